/*
 * Answers requests that other sites send for this hospital's patient history. ChkHistReq reads one
 * pending request from the central histlog table and checks its key. It then finds the patient by
 * cid in the local HIS database and copies demographics, allergy text and recent drug, lab, x-ray
 * and treatment records to the central side. The request's status moves from 'req' to 'confirm'
 * and then to 'res', or to 'cancel' or 'notfound', and it goes back to 'req' when gathering or
 * saving throws. Column names and extra queries depend on ConfigDB.GetHisType(). Demographics,
 * x-rays and treatments are written with SQL on the central connection string, while drugs and
 * labs go through the service client with histReq as their header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using csBiz.Utils;
using csBiz.Extension;

namespace ThaiReferSync
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The one service client used for every status change and for the drug and lab saves in
        /// ChkHistReq, so all of a request's calls go through the same instance.
        /// </summary>
        ws.ServiceClient wsServiceClient = new ws.ServiceClient();
        ws.DB_ReferOut _db_referoutDW = new ws.DB_ReferOut();
        ws.DB_Req_Info _db_req_info = new ws.DB_Req_Info();
        // The central database, which the "wcf" path reaches through the referral service.
        string _connstring = Properties.Settings.Default.Central_ConnectionString;
        // The alert sound played when new referrals arrive.
        string _file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "alert.wav");

        /// <summary>
        /// Builds the form's controls through the designer-generated InitializeComponent and does
        /// no other setup.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        // Values of the statement being built: Param puts one in and gives its placeholder, and the
        // ExecuteQuery or GetDataTable call that runs the statement takes them with TakeParams.
        List<object> _params = new List<object>();

        private string Param(object value)
        {
            _params.Add(value);
            return "@v" + (_params.Count - 1);
        }

        private object[] TakeParams()
        {
            object[] values = _params.ToArray();
            _params.Clear();
            return values;
        }

        /// <summary>
        /// Handles at most one pending history request per call. It reads the request, checks its
        /// key and marks it 'confirm'. It then loads the patient and related records from the HIS,
        /// rewrites the central hist_* rows and sends drugs and labs to the service, and finally
        /// marks the request 'res'. Every status change goes through
        /// wsServiceClient.wsUpdateReq_status with the request's req_no.
        /// </summary>
        private void ChkHistReq()
        {
            // Header object for the service saves: it gets only hcode and refer_no once hist_info
            // is written, and is then passed with both the drug array and the lab array.
            ws.DB_ReferOut histReq = new ws.DB_ReferOut();

            // Selects only requests addressed to this hospital's Self_Hospcode that are still in
            // status 'req', so requests already confirmed, answered, cancelled or not found are
            // not picked up again.
            string sql = "select * from histlog where to_hos = '" + Properties.Settings.Default.Self_Hospcode + "' and status = 'req'";
            DataTable dt = iClass.GetDataTable(_connstring, sql, "SQL Server", "wcf");
            // With no pending row the method does nothing, makes no service call and changes no
            // status.
            if (dt.Rows.Count > 0)
            {
                // Only the first returned row is handled. Any other pending rows keep status 'req'
                // and are left for a later call.
                string frm_hcode = dt.Rows[0]["From_hos"].ToString();
                string req_no = dt.Rows[0]["req_no"].ToString();
                string cid = dt.Rows[0]["cid"].ToString();
                string keycode = dt.Rows[0]["keycode"].ToString();
                // A request whose keycode differs from the configured Reqkey is marked 'cancel'
                // and the method returns before any HIS lookup, so nothing is written for it.
                if (keycode != Properties.Settings.Default.Reqkey)
                {
                    wsServiceClient.wsUpdateReq_status(req_no, "cancel");
                    return;
                }

                // Every field starts as an empty string, so any field that the chosen HIS branch
                // does not fill goes into hist_info as ''. No branch fills every field; for
                // example shospsub is set in only two branches.
                string hn = "";
                string sfname = "";
                string slname = "";
                string sage = "";

                string spname = "";
                string ssex = "";
                string scid = "";
                string saddr = "";
                string smoo = "";
                string spttype = "";
                string sposit = "";
                string stambon = "";
                string sdist = "";
                string sprov = "";
                string sright_no = "";
                string sright_name = "";
                string shospmain = "";
                string shospsub = "";

                string sallergic = "";
                string sfather = "";
                string smather = "";

                // These tables stay null for HIS types that do not run the matching query, and the
                // null checks before each save then skip that part. The drug and lab tables are
                // queried for every HIS type, while x-ray and treatment queries run only in some
                // branches.
                DataTable dtDxOut = null;
                DataTable dtLabOut = null;
                DataTable dtDrugOut = null;
                DataTable dtXray = null;

                    // The request is marked 'confirm' before the patient lookup. This call and the
                    // lookup on the next lines sit outside the try below, so an exception from
                    // them does not reach the catch that resets the status to 'req'.
                    wsServiceClient.wsUpdateReq_status(req_no, "confirm");

                    // Looks up the patient by the request's cid on the HIS connection. It uses the
                    // HIS_DB_Type setting and the "conntype" refer config value, as most later HIS
                    // queries do.
                    sql = iClass.GetCIDstringDataOPD(cid);
                    DataTable dt1 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                    // Only the first patient row is used. When no row comes back, the else branch
                    // marks the request 'notfound' and nothing is written centrally.
                    if (dt1.Rows.Count > 0)
                    {
                        // Everything from reading patient columns to the final 'res' update is
                        // covered by one catch. A missing column, a bad date or a failed insert
                        // anywhere in it aborts the rest and puts the request back to 'req'.
                        try
                        {
                            // Lower bound for the x-ray, treatment and lab queries: three months
                            // before the current time. The drug queries below compute their own
                            // three-month bound a moment later rather than reusing this value.
                            DateTime cutdate3 = DateTime.Now.AddMonths(-3);

                            hn = dt1.Rows[0]["hn"].ToString();
                            // ConfigDB.GetHisType() is read again in each condition, and the first
                            // matching string picks the branch. A type that matches none of them
                            // reads no patient fields except hn, but drug and lab records are
                            // still queried by hn further down.
                            if (ConfigDB.GetHisType() == "SSB")
                            {
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();

                                // In this branch the birth date is not part of the patient row, so
                                // it is read from patient_info by hn.
                                sql = "select birthdatetime from patient_info where hn = '" + dt1.Rows[0]["hn"].ToString() + "' ";
                                DataTable dtBdate = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                // If patient_info has no row for the hn, sage stays empty. That
                                // empty value then drives the title fallback below to its adult
                                // case.
                                if (dtBdate.Rows.Count > 0)
                                {
                                    DateTime birthday = Convert.ToDateTime(dtBdate.Rows[0]["birthdatetime"]);
                                    clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                    sage = age.ToString();
                                }

                                spname = dt1.Rows[0]["pname"].ToString();
                                // A non-empty pname here is a code, which is swapped for text from
                                // sysconfig rows with ctrlcode '10121' and a matching code.
                                if (spname != "")
                                {
                                    // SUBSTRING from position 2 drops the first character of
                                    // THAINAME and keeps the rest, because SQL Server positions
                                    // start at 1.
                                    sql = "select SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS pname  from sysconfig  where (ctrlcode = '10121') and (code = '" + dt1.Rows[0]["pname"] + "') ";
                                    DataTable dtpname = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                                    // When the code has no sysconfig row, the title becomes empty
                                    // rather than keeping the raw code.
                                    spname = dtpname.Rows.Count > 0 ? dtpname.Rows[0]["pname"].ToString() : "";
                                }
                                else
                                {
                                    // With no stored title, age decides between fixed strings. The
                                    // first three characters of sage are parsed as years, and an
                                    // empty sage counts as 15. Example: a sage starting "007"
                                    // gives 7, which is under 15, so the title is picked by sex;
                                    // one starting "042" gives 42 and gets the third string. A
                                    // sage shorter than three characters, or one not starting with
                                    // digits, throws and is handled by the outer catch.
                                    short iage = sage == "" ? (short)15 : Convert.ToInt16(sage.Substring(0, 3));
                                    // Ages under 15 get one of two fixed titles chosen by the sex
                                    // column, "1" against any other value. 15 and over get a
                                    // single title that ignores sex.
                                    if (iage < 15)
                                    {
                                        string sxex = dt1.Rows[0]["sex"].ToString();
                                        if (sxex == "1")
                                            spname = "\u0e14.\u0e0a.";
                                        else
                                            spname = "\u0e14.\u0e0d.";
                                    }
                                    else
                                        spname = "\u0e04\u0e38\u0e13";
                                }

                                // Sex "1" gives one fixed string and every other value, including
                                // empty, gives the other. The same two strings are used in every
                                // branch.
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString();
                                sdist = dt1.Rows[0]["amphoecode"].ToString();
                                stambon = dt1.Rows[0]["tamboncode"].ToString();

                                spttype = dt1.Rows[0]["pttype"].ToString();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // Allergy text comes from the PATIENT_MSG memo with SUFFIX '8' for
                                // this hn. Only the first memo is used, with single quotes
                                // stripped.
                                sql = "SELECT MEMO FROM PATIENT_MSG WHERE (SUFFIX = '8') AND (HN = '" + dt1.Rows[0]["hn"].ToString() + "') ";
                                DataTable dt3 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                if (dt3.Rows.Count > 0)
                                {
                                    sallergic = dt3.Rows[0]["MEMO"].ToString().Replace("'", "");
                                }

                                // Only this branch and one later branch load both x-ray and
                                // treatment history, each limited by cutdate3 and keyed by hn.
                                sql = iClass.GetXrayString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                sql = iClass.GetTreatString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtDxOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }
                            else if (ConfigDB.GetHisType() == "HOSxP" || ConfigDB.GetHisType() == "HOSxP PCU")
                            {
                                // This branch takes the title, names and age directly from patient
                                // columns, so no birth-date query or age calculation is done.
                                spname = dt1.Rows[0]["pname"].ToString();
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                // Each age part is zero-padded to a fixed width and joined with
                                // dashes. For example, age_y 7, age_m 3 and age_d 12 give
                                // "007-03-12", the layout whose first three characters are read as
                                // years above.
                                sage = dt1.Rows[0]["age_y"].ToString().PadLeft(3, '0').Right(3) + "-" + dt1.Rows[0]["age_m"].ToString().PadLeft(2, '0').Right(2) + "-" + dt1.Rows[0]["age_d"].ToString().PadLeft(2, '0').Right(2);
                                scid = dt1.Rows[0]["cid"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                // Address parts come from the addrpart, moopart, chwpart, amppart
                                // and tmbpart columns instead of the ADDRESS, MOO and code columns
                                // the other branches read.
                                saddr = dt1.Rows[0]["addrpart"].ToString();
                                smoo = dt1.Rows[0]["moopart"].ToString();
                                sprov = dt1.Rows[0]["chwpart"].ToString();
                                sdist = dt1.Rows[0]["amppart"].ToString();
                                stambon = dt1.Rows[0]["tmbpart"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();
                                // hospsub is filled only here and in the branch that mirrors this
                                // one. For every other HIS type it is inserted as an empty string.
                                shospsub = dt1.Rows[0]["hospsub"].ToString();
                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // The query returns the patient's drugallergy only when it is
                                // neither null nor empty, so an empty value leaves sallergic at
                                // ''.
                                sql = "SELECT drugallergy FROM patient p  where (hn = '" + dt1.Rows[0]["hn"].ToString() + "') and (drugallergy is not null) and (drugallergy <> '') ";
                                DataTable dt3 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                if (dt3.Rows.Count > 0)
                                {
                                    sallergic = dt3.Rows[0]["drugallergy"].ToString().Replace("'", "");
                                }
                            }
                            else if (ConfigDB.GetHisType() == "Hom C")
                            {
                                // In this branch the birth date is in the patient row's
                                // birthdatetime column. A null there makes Convert.ToDateTime
                                // throw, which sends the request back to 'req'.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthdatetime"]);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString();
                                sdist = dt1.Rows[0]["amphoecode"].ToString();
                                stambon = dt1.Rows[0]["tamboncode"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // Allergy notes come from medalery rows for the hn whose delFlag
                                // is null, joined to Med_inv by medicine code. Only the first note
                                // is kept.
                                sql = "select alergyNote from medalery md  (NOLOCK) left join Med_inv mv  (NOLOCK) ON (md.medCode = mv.code) where hn = '" + dt1.Rows[0]["hn"].ToString() + "' and delFlag IS NULL ";
                                DataTable dt3 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                if (dt3.Rows.Count > 0)
                                {
                                    // Unlike the other allergy reads in this method, the note
                                    // keeps its single quotes here, and it reaches SQL only
                                    // through SqlQuote in the insert.
                                    sallergic = dt3.Rows[0]["alergyNote"].ToString();
                                }

                                // This branch loads x-ray history but no treatment history, so
                                // dtDxOut stays null and no hist_treat rows are written.
                                sql = iClass.GetXrayString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }
                            else if (ConfigDB.GetHisType() == "PMK")
                            {
                                // This branch computes age from the birthday column and reads
                                // every other field, allergy included, from the patient row, so it
                                // runs no extra HIS query.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);
                                sage = age.ToString();
                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString();
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString();
                                sdist = dt1.Rows[0]["amphoecode"].ToString();
                                stambon = dt1.Rows[0]["tamboncode"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // The allergy text is the alergyNote column of the patient row
                                // itself, taken as it is, with quotes kept.
                                sallergic = dt1.Rows[0]["alergyNote"].ToString();
                            }
                            else if (ConfigDB.GetHisType() == "Hos OS")
                            {
                                // This branch keys its allergy query by t_patient_id and cuts the
                                // address codes by position.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                // The province, district and subdistrict codes are slices taken at
                                // fixed positions of their own columns. For example, if each
                                // column held "501203", sprov would be "50", sdist "12" and
                                // stambon "03". A column shorter than the slice throws, and the
                                // outer catch puts the request back to 'req'.
                                sprov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                sdist = dt1.Rows[0]["amphoecode"].ToString().Substring(2, 2);
                                stambon = dt1.Rows[0]["tamboncode"].ToString().Substring(4, 2);
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // Builds each allergy line as common name, " - ", then symptom,
                                // using the SQL || operator. Only the first allergy row is kept.
                                sql = "select patient_drug_allergy_common_name || ' - ' || patient_drug_allergy_symptom as alergyNote from t_patient_drug_allergy where t_patient_id = '" + dt1.Rows[0]["t_patient_id"].ToString() + "' ";
                                DataTable dt3 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                if (dt3.Rows.Count != 0)
                                {
                                    sallergic = dt3.Rows[0]["alergyNote"].ToString();
                                }

                                // This branch, like the first one, loads both treatment and x-ray
                                // history by hn from cutdate3.
                                sql = iClass.GetTreatString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtDxOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                                sql = iClass.GetXrayString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }
                            else if (ConfigDB.GetHisType() == "JHCIS")
                            {
                                // This branch reads the allergy text from the patient row's
                                // allergic column and runs no x-ray or treatment query.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString();
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString();
                                sdist = dt1.Rows[0]["amphoecode"].ToString();
                                stambon = dt1.Rows[0]["tamboncode"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                sallergic = dt1.Rows[0]["allergic"].ToString();
                            }
                            else if (ConfigDB.GetHisType() == "Mrecord")
                            {
                                // This branch takes the allergy text from the patient row's
                                // drug_note column and loads neither x-rays nor treatments.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString();
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString();
                                sdist = dt1.Rows[0]["amphoecode"].ToString();
                                stambon = dt1.Rows[0]["tamboncode"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                sallergic = dt1.Rows[0]["drug_note"].ToString();
                            }
                            else if (ConfigDB.GetHisType() == "IMED")
                            {
                                // This branch identifies the patient by patient_id rather than hn
                                // for its allergy, x-ray, drug and lab queries.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                // The stored birthday is moved forward 543 years before the age is
                                // computed. For example, 1990-05-01 becomes 2533-05-01.
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]).AddYears(543);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                // Here all three area codes are the first two characters of their
                                // columns, unlike the positional slices of the earlier branch. A
                                // value shorter than two characters throws.
                                sprov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                sdist = dt1.Rows[0]["amphoecode"].ToString().Substring(0, 2);
                                stambon = dt1.Rows[0]["tamboncode"].ToString().Substring(0, 2);
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // The allergy query runs with ConfigDB.GetHisDBType() as its
                                // database type instead of the HIS_DB_Type setting that the
                                // earlier branches pass.
                                sql = "select ";
                                sql += "generic_name ";
                                sql += "from drug_allergy ";
                                sql += "where patient_id = '" + dt1.Rows[0]["patient_id"].ToString() + "' ";
                                DataTable dtd = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                                // The first generic_name found is used. When there is none,
                                // sallergic is set to a fixed string instead of being left empty.
                                if (dtd.Rows.Count != 0)
                                {
                                    sallergic = dtd.Rows[0]["generic_name"].ToString();
                                }
                                else
                                {
                                    sallergic = "\u0e44\u0e21\u0e48\u0e21\u0e35\u0e1b\u0e23\u0e30\u0e27\u0e31\u0e15\u0e34\u0e41\u0e1e\u0e49\u0e22\u0e32";
                                }

                                // X-ray history is requested with patient_id in place of hn, from
                                // the same cutdate3 bound.
                                sql = iClass.GetXrayString(dt1.Rows[0]["patient_id"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                            }
                            else if (ConfigDB.GetHisType() == "BUDHOSP")
                            {
                                // This branch computes age from birthday shifted 543 years
                                // forward, takes the first two characters of each area code, and
                                // reads allergy text from the refer_adr table.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["birthday"]).AddYears(543);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                sdist = dt1.Rows[0]["amphoecode"].ToString().Substring(0, 2);
                                stambon = dt1.Rows[0]["tamboncode"].ToString().Substring(0, 2);
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                // Selects every refer_adr column for the hn, and only the first
                                // row's "mean" column is used below.
                                sql = "select * ";
                                sql += "from refer_adr ";
                                sql += "where hn = '" + dt1.Rows[0]["hn"].ToString() + "' ";
                                DataTable dtd = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                                if (dtd.Rows.Count != 0)
                                {
                                    // With no refer_adr row, sallergic gets the same fixed string
                                    // the previous branch uses.
                                    sallergic = dtd.Rows[0]["mean"].ToString();
                                }
                                else
                                {
                                    sallergic = "\u0e44\u0e21\u0e48\u0e21\u0e35\u0e1b\u0e23\u0e30\u0e27\u0e31\u0e15\u0e34\u0e41\u0e1e\u0e49\u0e22\u0e32";
                                }

                                // X-ray history is keyed by hn and runs with the database type
                                // from ConfigDB.GetHisDBType().
                                sql = iClass.GetXrayString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                            }
                            else if (ConfigDB.GetHisType() == "Suanprung")
                            {
                                // This branch computes age from DOB shifted 543 years forward and
                                // reads no allergy, x-ray or treatment data, so sallergic stays
                                // empty and only drugs and labs are added below.
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                DateTime birthday = Convert.ToDateTime(dt1.Rows[0]["DOB"]).AddYears(543);
                                clsCalAge age = new clsCalAge(DateTime.Now, birthday);

                                sage = age.ToString();

                                spname = dt1.Rows[0]["pname"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                string prov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                string dist = dt1.Rows[0]["amphoecode"].ToString();
                                string tombon = dt1.Rows[0]["tamboncode"].ToString();
                                scid = dt1.Rows[0]["cid"].ToString();
                                saddr = dt1.Rows[0]["ADDRESS"].ToString();
                                smoo = dt1.Rows[0]["MOO"].ToString();
                                sprov = dt1.Rows[0]["provincecode"].ToString().Substring(0, 2);
                                sdist = dt1.Rows[0]["amphoecode"].ToString().Substring(0, 2);
                                stambon = dt1.Rows[0]["tamboncode"].ToString().Substring(0, 2);
                                spttype = dt1.Rows[0]["pttype"].ToString().Trim();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();
                            }
                            else if (ConfigDB.GetHisType() == "Songkla-HIS")
                            {
                                // This branch matches the one that builds age from age_y, age_m
                                // and age_d, including hospsub and the drugallergy query, and also
                                // loads x-ray history.
                                spname = dt1.Rows[0]["pname"].ToString();
                                sfname = dt1.Rows[0]["fname"].ToString();
                                slname = dt1.Rows[0]["lname"].ToString();
                                sage = dt1.Rows[0]["age_y"].ToString().PadLeft(3, '0').Right(3) + "-" + dt1.Rows[0]["age_m"].ToString().PadLeft(2, '0').Right(2) + "-" + dt1.Rows[0]["age_d"].ToString().PadLeft(2, '0').Right(2);
                                scid = dt1.Rows[0]["cid"].ToString();
                                if (dt1.Rows[0]["sex"].ToString() == "1")
                                    ssex = "\u0e0a\u0e32\u0e22";
                                else
                                    ssex = "\u0e2b\u0e0d\u0e34\u0e07";
                                saddr = dt1.Rows[0]["addrpart"].ToString();
                                smoo = dt1.Rows[0]["moopart"].ToString();
                                sprov = dt1.Rows[0]["chwpart"].ToString();
                                sdist = dt1.Rows[0]["amppart"].ToString();
                                stambon = dt1.Rows[0]["tmbpart"].ToString();
                                spttype = dt1.Rows[0]["pttype"].ToString();
                                sright_no = dt1.Rows[0]["pttypeno"].ToString();
                                sright_name = dt1.Rows[0]["pttype_name"].ToString();
                                shospmain = dt1.Rows[0]["hospmain"].ToString();
                                shospsub = dt1.Rows[0]["hospsub"].ToString();

                                sfather = dt1.Rows[0]["fathername"].ToString();
                                smather = dt1.Rows[0]["mathername"].ToString();

                                sql = "SELECT drugallergy FROM patient p  where (hn = '" + dt1.Rows[0]["hn"].ToString() + "') and (drugallergy is not null) and (drugallergy <> '') ";
                                DataTable dt3 = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                if (dt3.Rows.Count > 0)
                                {
                                    sallergic = dt3.Rows[0]["drugallergy"].ToString().Replace("'", "");
                                }

                                sql = iClass.GetXrayString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtXray = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }


                            //ระบบ His ของแต่ละรพ.ต่างกันงับ เริ่มแยกเป็นต่างคำสั่งเลย

                            if (ConfigDB.GetHisType() == "IMED")
                            {
                                // Drug and lab history are loaded for every HIS type, including
                                // unmatched ones. Only this type keys them by patient_id; the rest
                                // use hn. The drug bound is a new three-months-ago value, while
                                // labs use cutdate3.
                                sql = iClass.GetDrugStringOPD(dt1.Rows[0]["patient_id"].ToString(), DateTime.Now.AddMonths(-3));
                                dtDrugOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                sql = iClass.GetLabString(dt1.Rows[0]["patient_id"].ToString(), cutdate3);
                                dtLabOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }
                            else
                            {
                                sql = iClass.GetDrugStringOPD(dt1.Rows[0]["hn"].ToString(), DateTime.Now.AddMonths(-3));
                                dtDrugOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                sql = iClass.GetLabString(dt1.Rows[0]["hn"].ToString(), cutdate3);
                                dtLabOut = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            }

                            // A request put back to 'req' after a failure is answered anew, without what its
                            // first try left (drugs and labs are replaced by the service itself).
                            foreach (string table in new[] { "hist_info where req_no", "hist_xray where req_no", "hist_treat where refer_no" })
                            {
                                // Each entry holds the table plus its key column, so the first
                                // delete reads "delete from hist_info where req_no = @v0 and hcode
                                // = @v1". The values are req_no and Self_Hospcode, passed in that
                                // order. hist_treat is matched on refer_no instead of req_no.
                                iClass.ExecuteQuery("delete from " + table + " = @v0 and hcode = @v1", _connstring, "SQL Server", "wcf", req_no, Properties.Settings.Default.Self_Hospcode);
                            }

                            // The values follow the column list position by position: stambon goes
                            // to tmbpart, sdist to amppart, sprov to chwpart, spttype to pttype_id
                            // and sposit to user_save. Each value passes through SqlQuote before
                            // it is put between quotes.
                            sql = "insert into hist_info";
                            sql += "(hcode, req_no, cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, ";
                            sql += " amppart, chwpart, pttype_id, pttype_name, pttypeno, hospmain, hospsub, ";
                            sql += " drugallergy, user_save, father, mother) ";
                            sql += " values('" + SqlQuote(Properties.Settings.Default.Self_Hospcode) + "','" + SqlQuote(req_no) + "','" + SqlQuote(scid) + "','" + SqlQuote(hn) + "', ";
                            sql += " '" + SqlQuote(spname) + "','" + SqlQuote(sfname) + "','" + SqlQuote(slname) + "','" + SqlQuote(sage) + "','" + SqlQuote(ssex) + "','" + SqlQuote(saddr) + "', ";
                            sql += " '" + SqlQuote(smoo) + "','" + SqlQuote(stambon) + "','" + SqlQuote(sdist) + "','" + SqlQuote(sprov) + "','" + SqlQuote(spttype) + "', ";
                            sql += " '" + SqlQuote(sright_name) + "','" + SqlQuote(sright_no) + "','" + SqlQuote(shospmain) + "','" + SqlQuote(shospsub) + "','" + SqlQuote(sallergic) + "', ";
                            sql += " '" + SqlQuote(sposit) + "','" + SqlQuote(sfather) + "','" + SqlQuote(smather) + "')";

                            // Drugs, labs, x-rays and treatments are sent only when the insert
                            // reports at least one affected row. A count of zero sends none of
                            // them, throws nothing, and leaves the request at 'confirm'.
                            int iSave = iClass.ExecuteQuery(sql, _connstring, "SQL Server", "wcf");
                            if (iSave > 0)
                            {
                                // The header carries this hospital's code as hcode and the request
                                // number as refer_no, the same values the central inserts use.
                                histReq.hcode = Properties.Settings.Default.Self_Hospcode;
                                histReq.refer_no = req_no;

                                // The drug list is built from every row of dtDrugOut and sent in
                                // one service call.
                                if (dtDrugOut != null)
                                {
                                    List<ws.DB_ReferOut_Drug> ListDb_ReferOut_Drug = new List<ws.DB_ReferOut_Drug>();
                                    // i numbers the drugs from 1 by row position and is
                                    // incremented even for rows that fail. For example, if the
                                    // second of three rows has a bad makedate, the list holds
                                    // subsuffix "1" and "3".
                                    long i = 1;
                                    for (int j = 0; j < dtDrugOut.Rows.Count; j++)
                                    {
                                        try
                                        {
                                            // A makedate that cannot be converted throws here.
                                            // Only this row is dropped, and the message box below
                                            // reports it.
                                            DateTime makedate = Convert.ToDateTime(dtDrugOut.Rows[j]["makedate"].ToString());

                                            ListDb_ReferOut_Drug.Add(new ws.DB_ReferOut_Drug()
                                                {
                                                    hcode = Properties.Settings.Default.Self_Hospcode,                                        
                                                    refer_no = req_no,
                                                    hn = hn,
                                                    subsuffix = i.ToString(),
                                                    makedate = makedate,
                                                    stockname = dtDrugOut.Rows[j]["stockname"].ToString().Replace("'", ""),
                                                    touse = dtDrugOut.Rows[j]["touse"].ToString().Replace("'", ""),
                                                    toorder = dtDrugOut.Rows[j]["toorder"].ToString().Replace("'", ""),
                                                    memo1 = dtDrugOut.Rows[j]["memo1"].ToString().Replace("'", ""),
                                                    memo2 = dtDrugOut.Rows[j]["memo2"].ToString().Replace("'", ""),
                                                });
                                        }
                                        catch (Exception excp)
                                        {
                                            // The error is reported for each failed row and the
                                            // loop continues, so one bad drug row does not abort
                                            // the request.
                                            csUtilsMsg.MsgBox_Error("เกิดข้อมูลระหว่างการเตรียมข้อมูล 'โรค' โปรดตรวจสอบ" + Environment.NewLine + excp, "Error");
                                        }
                                        i = i + 1;                                      
                                    }

                                    // The array is sent even when it is empty, which happens when
                                    // the HIS returned no drugs or every row failed to convert.
                                    wsServiceClient.wsSaveReq_With_Drug(histReq,ListDb_ReferOut_Drug.ToArray());
                                }

                               

                                // Lab rows are collected into one list and saved with the same
                                // header as the drugs.
                                if (dtLabOut != null)
                                {
                                    List<ws.DB_ReferOut_Lab> ListDB_ReferOut_Lab = new List<ws.DB_ReferOut_Lab>();
                                    for (int i = 0; i < dtLabOut.Rows.Count; i++)
                                    {
                                        // Rows with an empty labname are skipped entirely.
                                        string itemname = dtLabOut.Rows[i]["labname"].ToString();
                                        if (itemname.Length > 0)
                                        {
                                            // Unlike the drug loop, a bad resdate here is not
                                            // caught per row. It aborts the whole request through
                                            // the outer catch after the drugs have already been
                                            // sent.
                                            DateTime labdate = Convert.ToDateTime(dtLabOut.Rows[i]["resdate"].ToString());

                                            ListDB_ReferOut_Lab.Add(new ws.DB_ReferOut_Lab()
                                            {
                                                hcode = Properties.Settings.Default.Self_Hospcode,
                                                refer_no = req_no,
                                                hn = hn,
                                                labroom = dtLabOut.Rows[i]["labroom"].ToString(),
                                                reqno = dtLabOut.Rows[i]["reqno"].ToString(),
                                                labname = dtLabOut.Rows[i]["labname"].ToString().Replace("'", ""),
                                                resvalue = dtLabOut.Rows[i]["resvalue"].ToString().Replace("'", ""),
                                                norvalue = dtLabOut.Rows[i]["norvalue"].ToString().Replace("'", ""),
                                                resdate = labdate,
                                            });
                                        }
                                    }
                                    // The lab array is sent even when no rows qualified.
                                    wsServiceClient.wsSaveReq_With_Lab(histReq, ListDB_ReferOut_Lab.ToArray());
                                }

                                

                                // X-ray rows are written straight into hist_xray on the central
                                // connection, one insert per row, instead of through the service
                                // client.
                                if (dtXray != null)
                                {
                                    for (int i = 0; i < dtXray.Rows.Count; i++)
                                    {
                                        // Rows with an empty reqno are skipped. A row with a reqno
                                        // but an unconvertible resdate throws and sends the
                                        // request back to 'req'.
                                        string itemname = dtXray.Rows[i]["reqno"].ToString();
                                        if (itemname.Length > 0)
                                        {
                                            DateTime xraydate = Convert.ToDateTime(dtXray.Rows[i]["resdate"].ToString());
                                            // The date is formatted by iClass.GetFormatDate for
                                            // the database type that ConfigDB.GetSelfDBType()
                                            // returns, and it goes into the SQL without SqlQuote.
                                            string sxraydate = iClass.GetFormatDate(xraydate, true, ConfigDB.GetSelfDBType());

                                            // Each row's resvalue has its single quotes removed
                                            // before it also passes through SqlQuote.
                                            sql = "insert into hist_xray(hcode, req_no, hn, xrayroom, reqno, resvalue, resdate) values('";
                                            sql += SqlQuote(Properties.Settings.Default.Self_Hospcode) + "','" + SqlQuote(req_no) + "', '" + SqlQuote(hn) + "', ";
                                            sql += "'" + SqlQuote(dtXray.Rows[i]["xrayroom"].ToString()) + "', '" + SqlQuote(dtXray.Rows[i]["reqno"].ToString()) + "', ";
                                            sql += "'" + SqlQuote(dtXray.Rows[i]["resvalue"].ToString().Replace("'", "")) + "', '" + sxraydate + "') ";
                                            // Each row is inserted on its own, so rows already
                                            // written stay in place if a later row throws. The
                                            // delete at the start of the next attempt then clears
                                            // them.
                                            iClass.ExecuteQuery(sql, _connstring, "SQL Server", "wcf");
                                        }
                                    }
                                }

                                // Treatment rows are written straight into hist_treat, keyed by
                                // refer_no, in the same row-by-row way as the x-rays.
                                if (dtDxOut != null)
                                {
                                    for (int i = 0; i < dtDxOut.Rows.Count; i++)
                                    {
                                        // Rows with an empty stockname are skipped, and only the
                                        // date and stockname of each kept row are written besides
                                        // the keys.
                                        string itemname = dtDxOut.Rows[i]["stockname"].ToString();
                                        if (itemname.Length > 0)
                                        {
                                            DateTime treatdate = Convert.ToDateTime(dtDxOut.Rows[i]["makedate"].ToString());
                                            string streatdate = iClass.GetFormatDate(treatdate, true, ConfigDB.GetSelfDBType());

                                            sql = "insert into hist_treat(hcode, refer_no, hn, subsuffix, makedate, stockname) values('";
                                            sql += SqlQuote(Properties.Settings.Default.Self_Hospcode) + "','" + SqlQuote(req_no) + "', '" + SqlQuote(hn) + "', ";
                                            // subsuffix is copied from the HIS row itself, unlike
                                            // the drug list, where it is numbered by position.
                                            sql += "'" + SqlQuote(dtDxOut.Rows[i]["subsuffix"].ToString()) + "', '" + streatdate + "', '" + SqlQuote(dtDxOut.Rows[i]["stockname"].ToString().Replace("'", "")) + "') ";
                                            iClass.ExecuteQuery(sql, _connstring, "SQL Server", "wcf");
                                        }
                                    }
                                }
                                // 'res' is set only after hist_info, drugs, labs, x-rays and
                                // treatments have all been written without an exception.
                                wsServiceClient.wsUpdateReq_status(req_no, "res");
                            }
                        }
                        catch (Exception excp)
                        {
                            // Putting the status back to 'req' lets the histlog query at the start
                            // of this method pick the request up again on a later call.
                            wsServiceClient.wsUpdateReq_status(req_no, "req");
                            // Only the exception's message is shown, not its stack trace, and the
                            // request number is not included.
                            MessageBox.Show(excp.Message);
                        }
                    }
                    else
                    {
                        // A cid with no patient row in the HIS ends the request as 'notfound',
                        // after it had already been marked 'confirm'.
                        wsServiceClient.wsUpdateReq_status(req_no, "notfound");
                    }

            }
        }
    }
}
