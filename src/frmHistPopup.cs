/*
 * Handles one incoming request from another hospital for a patient's treatment history, picked out
 * by the static request fields. On load it marks the histlog row 'wait', then either sends at
 * once, when hist_link pairs this hospital with the requester, or asks the user to accept or
 * refuse. Sending reads the patient by citizen ID from the local HIS and branches on the
 * configured HIS type for column names, age and allergy notes. It then clears earlier rows and
 * writes hist_info, hist_drug, hist_lab, hist_xray and hist_treat to the central database. The
 * status moves through 'confirm' to 'res' or 'notfound', back to 'req' on any exception, or to
 * 'cancel' on refusal.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using csBiz.Extension;

namespace ThaiReferSync
{
    public partial class frmHistPopup : Form
    {
        /// <summary>
        /// Helper instance used for every query and statement here; each call passes the SQL, a
        /// connection, a database type and a connection kind.
        /// </summary>
        iClass iClass = new iClass();
        /// <summary>
        /// Central connection: histlog, hist_link and every hist_* target table go through it,
        /// while patient data is read from the HIS connection.
        /// </summary>
        string Strconn = Properties.Settings.Default.Central_ConnectionString;

        /// <summary>
        /// Static, so one set of values is shared by every instance. Load and SendData read them,
        /// so they must hold the current request before the form loads. _From_hosname is used only
        /// in the alert text.
        /// </summary>
        public static string _From_hos, _From_hosname;
        /// <summary>
        /// _req_no, _From_hos and _keycode together select the histlog row in every status update.
        /// _cid picks the patient in the HIS, and _fname and _lname are only shown.
        /// </summary>
        public static string _req_no, _cid, _keycode, _fname, _lname;
        /// <summary>
        /// Responder written as res_id and res_name on confirm. Load fills them from hist_link for
        /// automatic sends, and SendData goes on only when both differ from an empty string.
        /// </summary>
        public static string user_id, user_name;
        

        public frmHistPopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside an SQL string literal by doubling single quotes, so O'Brien
        /// becomes O''Brien. Null gives an empty string, and other values go through ToString
        /// first.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Refuse button: sets the request's status to 'cancel' and closes without reading any
        /// patient data.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            string sql;

            // All three request keys are matched, so only this exact request's row changes.
            sql = "update histlog set status = 'cancel' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                   SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
            iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");

            this.Close();
        }

        /// <summary>
        /// Runs when the form is shown. It looks for a hist_link row pairing this hospital
        /// (hos_home) with the requester (hos_sub), and in both cases sets the request to 'wait'.
        /// </summary>
        private void frmHistPopup_Load(object sender, EventArgs e)
        {
            string sql;
            DataTable ds;

            sql = "select hos_home,hos_sub,user_id,user_name from hist_link ";
            sql += "where (hos_home = '" + SqlText(Properties.Settings.Default.Self_Hospcode) + "') and (hos_sub = '" +
                SqlText(_From_hos) + "')";
            ds = iClass.GetDataTable(Strconn, sql, "SQL Server", "wcf");
            // With a link the send is automatic. Only the first matching row's user is taken, and
            // the OK button is hidden because no confirmation is asked.
            if (ds.Rows.Count > 0)
            {
                lbAlert.Text = "[" + _From_hosname + "] ต้องการขอประวัติการรักษาของผู้ป่วย..." + Environment.NewLine +
                                            "- ชื่อ : " + _fname + "  " + _lname + Environment.NewLine +
                                            "- เลขบัตรประชาชน : " + _cid + Environment.NewLine + "กำลังดำเนินการส่งข้อมูล";
                simpleButton1.Visible = false;

                user_id = ds.Rows[0]["user_id"].ToString();
                user_name = ds.Rows[0]["user_name"].ToString();

                // 'wait' is written before SendData, which moves it on to 'confirm' and then to a
                // final status.
                sql = "update histlog set status = 'wait' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                   SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");

                // ByPass true skips the login dialog. SendData closes the form, so the form closes
                // during its own Load.
                SendData(true);
            }
            else
            {
                // Without a link the user decides: OK calls SendData with the login step, and
                // refuse cancels.
                lbAlert.Text = "[" + _From_hosname + "] ต้องการขอประวัติการรักษาของผู้ป่วย..." + Environment.NewLine +
                                            "- ชื่อ : " + _fname + "  " + _lname + Environment.NewLine +
                                            "- เลขบัตรประชาชน : " + _cid + Environment.NewLine + "ดำเนินการต่อหรือไม่...?";
                sql = "update histlog set status = 'wait' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                   SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
            }
        }
        
        /// <summary>
        /// Reads the patient from the HIS and writes the history rows to the central database; with
        /// ByPass false a login dialog comes first. The order is: confirm status, patient lookup by
        /// _cid, type-specific fields and allergy, drug and lab queries for all types, clearing of
        /// old rows, the hist_info insert, then detail rows and 'res' only if that insert reported
        /// a row.
        /// </summary>
        private void SendData(Boolean ByPass)
        {
            DataTable dh, dl, dd;
            // Only some HIS branches fill the x-ray and treatment tables. The null start keeps
            // their insert loops from running for the other types.
            DataTable dx = null, dt = null;
            DataTable dho;
            DataTable di, dms;

            string sql;
            // Every field starts empty. A HIS type that matches no branch still inserts a
            // hist_info row with only hcode, req_no, hn and these empties.
            string hn = "", age = "", dfname = "", dlname = "", dpname = "";
            string sex = "", cid = "", Address = "", xMoopart = "", xTmbpart = "", xAmppart = "", xChwpart = "", xFathername = "";
            string xMothername = "";
            string xPttype = "", xPttypeno = "", xPttype_name = "", AllergicMemo = "";
            string xhospmain = "", xhospsub = "";
            string xUserSave = "";

            int nRec = 0;
            long nItem;

            if (!ByPass)
            {
                //---------- Check User login ---------//
                this.TopMost = false;
                // TopMost is switched off just above so the modal login dialog is not held behind
                // this always-on-top popup. The check below reads user_id and user_name once the
                // dialog has closed.
                var FrmLogin = new frmLogin();
                frmLogin.ChkForm = "yes";
                FrmLogin.ShowDialog();
                //---------- Check User login ---------//
            }

            // When either value is empty nothing is written and the form stays open, so the user
            // can press OK again or refuse.
            if ((user_id != "") && (user_name != ""))
            {
                // The responder is recorded before any patient data is read. A later failure
                // resets only the status, so res_id and res_name stay on the row.
                sql = "update histlog set status = 'confirm', res_id = '" + SqlText(user_id) + "', res_name = '" + SqlText(user_name) + "' ";
                sql += "where req_no = '" + SqlText(_req_no) + "' and from_hos = '" + SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");

                // The patient lookup by citizen ID runs on the HIS connection with the configured
                // HIS database type. Only the first returned row is used.
                sql = iClass.GetCIDstringDataOPD(_cid);
                dh = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                    sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                if (dh.Rows.Count > 0)
                {
                    try
                    {
                        hn = dh.Rows[0]["hn"].ToString();
                        // Three months before now. It is the start date for the lab, x-ray and
                        // treatment queries; the drug query computes the same offset separately in
                        // its own call.
                        var YearDate = DateTime.Now.AddMonths(-3);

                        // Each branch maps this HIS type's column names into the common fields.
                        // The branches differ in how age is made, where the allergy note comes
                        // from and which extra history tables they read.
                        if (ConfigDB.GetHisType() == "SSB")
                        {
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString();

                            // In this branch the birth date comes from a second table. dl is
                            // reused here and is later overwritten with the lab results.
                            sql = "select birthdatetime from patient_info where hn = '" + SqlText(dh.Rows[0]["hn"]) + "' ";
                            dl = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type,
                                iClass.GetReferConfig("conntype"));
                            // With no birth row, age stays empty, and the title choice below
                            // treats that as an adult.
                            if (dl.Rows.Count > 0)
                            {
                                DateTime dtBirth; clsCalAge p;
                                dtBirth = Convert.ToDateTime(dl.Rows[0]["birthdatetime"]);
                                p = new clsCalAge(System.DateTime.Now, dtBirth);
                                age = p.ToString();
                            }

                            dpname = dh.Rows[0]["pname"].ToString();
                            // With a stored title code, the display title is looked up in
                            // sysconfig, with its first character removed by SUBSTRING. A code
                            // with no sysconfig row gives no title.
                            if (dpname != "")
                            {
                                sql = "select SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS pname  from sysconfig ";
                                sql += " where (ctrlcode = '10121') and (code = '" + SqlText(dh.Rows[0]["pname"]) + "') ";
                                dd = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                                dpname = dd.Rows.Count > 0 ? dd.Rows[0]["pname"].ToString() : "";
                            }
                            else
                            {
                                // With no stored title, one is chosen from the age. The first
                                // three characters of the age string are read as whole years, so
                                // "012-03-05" gives 12. With no age, the adult title is used.
                                int xchkage = age == "" ? 15 : Convert.ToInt16(age.Substring(0, 3));
                                // Example: an age starting "007" gives 7, which is under 15, so a
                                // child title is chosen by sex code. An age string shorter than
                                // three characters, or with non-digits there, throws, and the
                                // catch sends the request back to 'req'.
                                if (xchkage < 15)
                                {
                                    string xchksex;
                                    xchksex = dh.Rows[0]["sex"].ToString();
                                    // Sex code "1" picks the boy title; any other value, empty
                                    // included, picks the girl title.
                                    if (xchksex == "1") 
                                    {
                                        dpname = "ด.ช.";
                                    }
                                    else
                                    {
                                        dpname = "ด.ญ.";
                                    }
                                }
                                else
                                {
                                    dpname = "คุณ";
                                }
                            }

                            // Every branch uses the same mapping: "1" gives the male label and
                            // anything else the female label.
                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            cid = dh.Rows[0]["cid"].ToString(); 
                            Address = dh.Rows[0]["ADDRESS"].ToString();
                            xMoopart = dh.Rows[0]["MOO"].ToString();
                            xChwpart = dh.Rows[0]["provincecode"].ToString();
                            xAmppart = dh.Rows[0]["amphoecode"].ToString();
                            xTmbpart = dh.Rows[0]["tamboncode"].ToString();
                            xPttype = dh.Rows[0]["pttype"].ToString();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // The allergy note is the first PATIENT_MSG row with SUFFIX '8' for
                            // this hn, with its quotes removed.
                            sql = "SELECT MEMO FROM PATIENT_MSG WHERE (SUFFIX = '8') AND (HN = '" + SqlText(dh.Rows[0]["hn"]) + "') ";
                            di = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            if (di.Rows.Count > 0)
                            {
                                AllergicMemo = di.Rows[0]["MEMO"].ToString().Replace("'", "");
                            }
                            
                            // X-ray and treatment history from the three-month start onward, using
                            // query text built by iClass for this hn.
                            sql = iClass.GetXrayString(dh.Rows[0]["hn"].ToString(), YearDate);
                            dx = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                            sql = iClass.GetTreatString(dh.Rows[0]["hn"].ToString(), YearDate);
                            dt = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                        }
                        else if ((ConfigDB.GetHisType() == "HOSxP") || (ConfigDB.GetHisType() == "HOSxP PCU"))
                        {
                            // This branch takes the age from three separate columns instead of a
                            // birth date. It is also the only branch that fills xhospsub.
                            dpname = dh.Rows[0]["pname"].ToString();
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString();

                            // Each part is left-padded with zeros and cut by Right to 3, 2 and 2
                            // characters, so age_y 7, age_m 3 and age_d 15 give 007-03-15.
                            age = csExtString.Right(dh.Rows[0]["age_y"].ToString().PadLeft(3,  char.Parse("0")),  3) + "-" + 
                                  csExtString.Right(dh.Rows[0]["age_m"].ToString().PadLeft(2,  char.Parse("0")),  2) + "-" + 
                                  csExtString.Right(dh.Rows[0]["age_d"].ToString().PadLeft(2,  char.Parse("0")), 2);

                            cid = dh.Rows[0]["cid"].ToString();
                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            Address = dh.Rows[0]["addrpart"].ToString();
                            xMoopart = dh.Rows[0]["moopart"].ToString();
                            xChwpart = dh.Rows[0]["chwpart"].ToString();
                            xAmppart = dh.Rows[0]["amppart"].ToString();
                            xTmbpart = dh.Rows[0]["tmbpart"].ToString();
                            xPttype = dh.Rows[0]["pttype"].ToString();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xhospsub = dh.Rows[0]["hospsub"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // Only a non-null, non-empty drugallergy counts, and its quotes are
                            // removed.
                            sql = "SELECT drugallergy FROM patient p  where (hn = '" + SqlText(dh.Rows[0]["hn"]) + "') and (drugallergy is not null) and (drugallergy <> '') ";
                            di = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            if (di.Rows.Count > 0)
                            {
                                AllergicMemo = di.Rows[0]["drugallergy"].ToString().Replace("'", "");
                            }
                        }
                        else if (ConfigDB.GetHisType() == "Hom C")
                        {
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString();

                            DateTime dtBirth; clsCalAge p;
                            // The birth date is read straight from the patient row. A DBNull value
                            // makes Convert.ToDateTime throw, which sends the request back to
                            // 'req'.
                            dtBirth = Convert.ToDateTime(dh.Rows[0]["birthdatetime"]);
                            p = new clsCalAge(System.DateTime.Now, dtBirth);
                            age = p.ToString();

                            dpname = dh.Rows[0]["pname"].ToString();
                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            cid = dh.Rows[0]["cid"].ToString(); 
                            Address = dh.Rows[0]["ADDRESS"].ToString();
                            xMoopart = dh.Rows[0]["MOO"].ToString();
                            xChwpart = dh.Rows[0]["provincecode"].ToString();
                            xAmppart = dh.Rows[0]["amphoecode"].ToString();
                            xTmbpart = dh.Rows[0]["tamboncode"].ToString();
                            xPttype = dh.Rows[0]["pttype"].ToString().Trim();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // The allergy note is the first medalery row for the hn whose delFlag
                            // is null. Quotes are not stripped here; SqlText doubles them at
                            // insert.
                            sql = "select alergyNote from medalery md  (NOLOCK) left join Med_inv mv  (NOLOCK) ON (md.medCode = mv.code) where hn = '" + SqlText(dh.Rows[0]["hn"]) + "' and delFlag IS NULL ";
                            di = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            if (di.Rows.Count > 0)
                            {
                                AllergicMemo = di.Rows[0]["alergyNote"].ToString();
                            }

                            sql = iClass.GetXrayString(dh.Rows[0]["hn"].ToString(), YearDate);
                            dx = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                        }
                        else if (ConfigDB.GetHisType() == "PMK")
                        {
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString();

                            DateTime dtBirth; clsCalAge p;
                            dtBirth = Convert.ToDateTime(dh.Rows[0]["birthday"]);
                            p = new clsCalAge(System.DateTime.Now, dtBirth);
                            age = p.ToString();

                            dpname = dh.Rows[0]["pname"].ToString();

                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            cid = dh.Rows[0]["cid"].ToString(); 
                            Address = dh.Rows[0]["ADDRESS"].ToString();
                            xMoopart = dh.Rows[0]["MOO"].ToString();
                            xChwpart = dh.Rows[0]["provincecode"].ToString();
                            xAmppart = dh.Rows[0]["amphoecode"].ToString();
                            xTmbpart = dh.Rows[0]["tamboncode"].ToString();
                            xPttype = dh.Rows[0]["pttype"].ToString().Trim();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // The allergy note comes with the patient row itself, so no extra
                            // query runs. No x-ray or treatment data is read for this type.
                            AllergicMemo = dh.Rows[0]["alergyNote"].ToString();
                        }
                        else if (ConfigDB.GetHisType() == "Hos OS")
                        {
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString();

                            DateTime dtBirth; clsCalAge p;
                            dtBirth = Convert.ToDateTime(dh.Rows[0]["birthday"]);
                            p = new clsCalAge(System.DateTime.Now, dtBirth);
                            age = p.ToString();

                            dpname = dh.Rows[0]["pname"].ToString();

                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            cid = dh.Rows[0]["cid"].ToString(); 
                            Address = dh.Rows[0]["ADDRESS"].ToString();
                            xMoopart = dh.Rows[0]["MOO"].ToString();
                            // Codes are cut from fixed positions: characters 0-1 of provincecode,
                            // 2-3 of amphoecode and 4-5 of tamboncode, so a tamboncode of 100203
                            // gives 03. A code too short for its cut throws, and the request
                            // returns to 'req'.
                            xChwpart = dh.Rows[0]["provincecode"].ToString().Substring(0, 2);
                            xAmppart = dh.Rows[0]["amphoecode"].ToString().Substring(2, 2);
                            xTmbpart = dh.Rows[0]["tamboncode"].ToString().Substring(4, 2); 
                            xPttype = dh.Rows[0]["pttype"].ToString().Trim();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // The allergy text is joined in SQL with || as name, ' - ', then
                            // symptom. It is keyed by t_patient_id rather than hn, and only the
                            // first row is used.
                            sql = "select patient_drug_allergy_common_name || ' - ' || patient_drug_allergy_symptom as alergyNote from t_patient_drug_allergy where t_patient_id = '" + SqlText(dh.Rows[0]["t_patient_id"]) + "' ";
                            dms = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                            if (dms.Rows.Count > 0) 
                                AllergicMemo = dms.Rows[0]["alergyNote"].ToString();

                            sql = iClass.GetTreatString(dh.Rows[0]["hn"].ToString(), YearDate);
                            dt = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                            sql = iClass.GetXrayString(dh.Rows[0]["hn"].ToString(), YearDate);
                            dx = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));
                        }
                        else if (ConfigDB.GetHisType() == "JHCIS")
                        {
                            dfname = dh.Rows[0]["fname"].ToString();
                            dlname = dh.Rows[0]["lname"].ToString(); 

                            DateTime dtBirth; clsCalAge p;
                            dtBirth = Convert.ToDateTime(dh.Rows[0]["birthday"]);
                            p = new clsCalAge(System.DateTime.Now, dtBirth);
                            age = p.ToString();

                            dpname = dh.Rows[0]["pname"].ToString();

                            if (dh.Rows[0]["sex"].ToString() == "1")
                                sex = "ชาย";
                            else
                                sex = "หญิง";

                            cid = dh.Rows[0]["cid"].ToString(); 
                            Address = dh.Rows[0]["ADDRESS"].ToString();
                            xMoopart = dh.Rows[0]["MOO"].ToString();
                            xChwpart = dh.Rows[0]["provincecode"].ToString();
                            xAmppart = dh.Rows[0]["amphoecode"].ToString();
                            xTmbpart = dh.Rows[0]["tamboncode"].ToString();
                            xPttype = dh.Rows[0]["pttype"].ToString().Trim();
                            xPttypeno = dh.Rows[0]["pttypeno"].ToString();
                            xPttype_name = dh.Rows[0]["pttype_name"].ToString();
                            xhospmain = dh.Rows[0]["hospmain"].ToString();
                            xFathername = dh.Rows[0]["fathername"].ToString();
                            xMothername = dh.Rows[0]["mathername"].ToString();

                            // The allergy note comes from the allergic column of the patient row.
                            // No x-ray or treatment data is read for this type.
                            AllergicMemo = dh.Rows[0]["allergic"].ToString();
                        }
                        
                        // Drug and lab history are read for every HIS type, after the branch,
                        // using the hn from the lookup.
                        sql = iClass.GetDrugStringOPD(dh.Rows[0]["hn"].ToString(), DateTime.Now.AddMonths(-3));
                        dho = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                                sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                        sql = iClass.GetLabString(dh.Rows[0]["hn"].ToString(), YearDate);
                        dl = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""),
                            sql, Properties.Settings.Default.HIS_DB_Type, iClass.GetReferConfig("conntype"));

                        // xUserSave is never assigned in this method, so user_save is always
                        // stored as an empty string. xhospsub is filled only by the HOSxP
                        // branches.
                        // A request sent back to 'req' by a failure is answered anew, without what its
                        // first try left.
                        foreach (string table in new[] { "hist_info where req_no", "hist_drug where req_no", "hist_lab where req_no", "hist_xray where req_no", "hist_treat where refer_no" })
                        {
                            // Each entry carries its own key column, so the text becomes, for
                            // example, "delete from hist_treat where refer_no = @v0 and hcode =
                            // @v1". _req_no and this hospital's code are passed as the trailing
                            // values.
                            iClass.ExecuteQuery("delete from " + table + " = @v0 and hcode = @v1", Strconn, "SQL Server", "wcf", _req_no, Properties.Settings.Default.Self_Hospcode);
                        }

                        // One hist_info row per request. The values list follows the column order
                        // given here, with tmbpart before amppart and amppart before chwpart.
                        sql = "insert into hist_info";
                        sql += "(hcode, req_no, cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, ";
                        sql += " amppart, chwpart, pttype_id, pttype_name, pttypeno, hospmain, hospsub, ";
                        sql += " drugallergy, user_save, father, mother) ";
                        sql += " values('" + SqlText(Properties.Settings.Default.Self_Hospcode) + "','" + SqlText(_req_no) + "','" + SqlText(cid) + "','" + SqlText(hn) + "', ";
                        sql += " '" + SqlText(dpname) + "','" + SqlText(dfname) + "','" + SqlText(dlname) + "','" + SqlText(age) + "','" + SqlText(sex) + "','" + SqlText(Address) + "', ";
                        sql += " '" + SqlText(xMoopart) + "','" + SqlText(xTmbpart) + "','" + SqlText(xAmppart) + "','" + SqlText(xChwpart) + "','" + SqlText(xPttype) + "', ";
                        sql += " '" + SqlText(xPttype_name) + "','" + SqlText(xPttypeno) + "','" + SqlText(xhospmain) + "','" + SqlText(xhospsub) + "','" + SqlText(AllergicMemo) + "', ";
                        sql += " '" + SqlText(xUserSave) + "','" + SqlText(xFathername) + "','" + SqlText(xMothername) + "')";
                        // nRec is the count that ExecuteQuery returns. Only when it is positive
                        // are detail rows written and the status set to 'res'. With zero, the
                        // status stays 'confirm' and the form still closes.
                        nRec = iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");

                        if (nRec > 0)
                        {
                            if (dho != null)
                            {
                                // subsuffix numbers the drug rows from 1 in query order. nItem
                                // also grows for skipped rows, so the valid rows at positions 1
                                // and 3 get 1 and 3.
                                nItem = 1;
                                for (int nn = 0; nn < dho.Rows.Count; nn++)
                                {
                                    string stockname = dho.Rows[nn]["stockname"].ToString();
                                    if (stockname.Length > 0)
                                    {
                                        // makedate goes through ToString and is parsed back, then
                                        // GetFormatDate formats it for the central database type.
                                        // An empty or unparsable date throws and sends the request
                                        // to 'req'.
                                        var ddate = Convert.ToDateTime(dho.Rows[nn]["makedate"].ToString());
                                        var sdate = iClass.GetFormatDate(ddate, true, ConfigDB.GetSelfDBType());
                                        sql = "insert into hist_drug(hcode, req_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) values('" +
                                            SqlText(Properties.Settings.Default.Self_Hospcode) + "','" + SqlText(_req_no) + "', '" + SqlText(hn) +
                                            "', '" + nItem.ToString() + "', '" +
                                            sdate + "', '" + dho.Rows[nn]["stockname"].ToString().Replace("'", "") + "', '" +
                                            dho.Rows[nn]["touse"].ToString().Replace("'", "") + "', '" +
                                            dho.Rows[nn]["toorder"].ToString().Replace("'", "")+ "', '" +
                                            dho.Rows[nn]["memo1"].ToString().Replace("'", "") + "', '" +
                                            dho.Rows[nn]["memo2"].ToString().Replace("'", "") + "')";
                                        iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                                    }
                                    nItem = nItem + 1;
                                }
                            }

                            if (dl != null)
                            {
                                for (int nn = 0; nn < dl.Rows.Count; nn++)
                                {
                                    string labname = dl.Rows[nn]["labname"].ToString();
                                    if (labname.Length > 0)
                                    {
                                        var ddate = Convert.ToDateTime(dl.Rows[nn]["resdate"].ToString());
                                        var sdate = iClass.GetFormatDate(ddate, true, ConfigDB.GetSelfDBType());
                                        // Lab rows need a labname. labroom and reqno are quoted
                                        // with SqlText, while the text values lose their quotes
                                        // instead.
                                        sql = "insert into hist_lab(hcode, req_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) values('" +
                                            SqlText(Properties.Settings.Default.Self_Hospcode) + "','" + SqlText(_req_no) + "', '" + SqlText(hn) + "', '" +
                                            SqlText(dl.Rows[nn]["labroom"]) + "', '" +
                                            SqlText(dl.Rows[nn]["reqno"]) + "', '" +
                                            dl.Rows[nn]["labname"].ToString().Replace("'", "") + "', '" +
                                            dl.Rows[nn]["resvalue"].ToString().Replace("'", "")+ "', '" +
                                            dl.Rows[nn]["norvalue"].ToString().Replace("'", "") + "', '" +
                                            sdate + "') ";
                                        iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                                    }
                                }
                            }


                            if (dx != null)
                            {
                                for (int nn = 0; nn < dx.Rows.Count; nn++)
                                {
                                    // X-ray rows are kept only when reqno is non-empty.
                                    string reqno = dx.Rows[nn]["reqno"].ToString();
                                    if (reqno.Length > 0)
                                    {
                                        var ddate = Convert.ToDateTime(dx.Rows[nn]["resdate"].ToString());
                                        var sdate = iClass.GetFormatDate(ddate, true, ConfigDB.GetSelfDBType());
                                        sql = "insert into hist_xray(hcode, req_no, hn, xrayroom, reqno, resvalue, resdate) values('" +
                                            SqlText(Properties.Settings.Default.Self_Hospcode) + "','" + SqlText(_req_no) + "', '" + SqlText(hn) + "', '" +
                                            SqlText(dx.Rows[nn]["xrayroom"]) + "', '" +
                                            SqlText(dx.Rows[nn]["reqno"]) + "', '" +
                                            dx.Rows[nn]["resvalue"].ToString().Replace("'", "") + "', '" +
                                            sdate + "') ";
                                        iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                                    }
                                }
                            }

                            if (dt != null)
                            {
                                for (int nn = 0; nn < dt.Rows.Count; nn++)
                                {
                                    string stockname = dt.Rows[nn]["stockname"].ToString();
                                    if (stockname.Length > 0)
                                    {
                                        var ddate = Convert.ToDateTime(dt.Rows[nn]["makedate"].ToString());
                                        var sdate = iClass.GetFormatDate(ddate, true, ConfigDB.GetSelfDBType());
                                        // Treatment rows are keyed by refer_no, which holds
                                        // _req_no. Their subsuffix comes from the query rather
                                        // than from a counter.
                                        sql = "insert into hist_treat(hcode, refer_no, hn, subsuffix, makedate, stockname) values('" +
                                            SqlText(Properties.Settings.Default.Self_Hospcode) + "','" + SqlText(_req_no) + "', '" + SqlText(hn) +
                                            "', '" + SqlText(dt.Rows[nn]["subsuffix"]) + "', '" +
                                            sdate + "', '" + dt.Rows[nn]["stockname"].ToString().Replace("'", "") + "') ";
                                        iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                                    }
                                }
                            }

                            // 'res' is set only after every detail insert has run without an
                            // exception.
                            sql = "update histlog set status = 'res' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                                  SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                            iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in reading or inserting sends the request back to 'req'.
                        // The next try removes the rows this one inserted.
                        sql = "update histlog set status = 'req' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                             SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                        iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                        // The message appears after the status reset, and the form then closes
                        // below.
                        MessageBox.Show(ex.Message);
                    } 

                }
                else
                {
                    // No patient matched _cid in the HIS. Nothing is written beyond 'confirm', and
                    // the status becomes 'notfound'.
                    sql = "update histlog set status = 'notfound' where req_no = '" + SqlText(_req_no) + "' and from_hos = '" +
                         SqlText(_From_hos) + "' and keycode = '" + SqlText(_keycode) + "' ";
                    iClass.ExecuteQuery(sql, Strconn, "SQL Server", "wcf");
                }
                // The form closes after success, not-found, a zero-row insert or a caught
                // exception alike.
                this.Close();
                
            }
        }

        /// <summary>
        /// OK button: sends with the login step first.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SendData(false);           
        }
    }
}
