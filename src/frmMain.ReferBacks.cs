/*
 * Downloads one refer-back reply for this hospital from the refer service and mirrors it into the
 * local referback_reply tables. Download_ReferBack_DW fetches the header as JSON over HTTP with up
 * to three attempts and checks that it is addressed to this hospital. It then replaces the stored
 * header by a delete followed by an insert. Only when that insert reports affected rows does it
 * refresh the diagnosis, medical, drug, treatment, lab and x-ray rows, each by fetching, deleting
 * the old rows and inserting the new ones. Last, it acknowledges the reply to the service and
 * plays the sound in _file if that file exists.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using ThaiReferSync.Properties;

namespace ThaiReferSync
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Processes only the first row of the returned table per call. Each retry loop jumps its
        /// counter to the limit on success, so the loop retries failures and stops after the first
        /// good read.
        /// </summary>
        private void Download_ReferBack_DW()
        {
            // Dt starts as an empty table, so if every attempt fails the Rows.Count check below
            // sees zero and the method does nothing.
            var Dt = new DataTable();

            int Cnt = 0;
            var webClient = new WebClient();
            byte[] resBytes;
            // The stream starts empty, so s is an empty string until a download succeeds; stream,
            // sr and s are reused by every JSON fetch below.
            Stream stream = new MemoryStream();
            StreamReader sr = new StreamReader(stream);
            String s = sr.ReadToEnd();
            // Each failure adds one to Cnt and success sets it to 3. For example, a timeout on the
            // first try and a good read on the second leaves Cnt at 3 after two passes.
            while (Cnt < 3)
            {
                try
                {
                    // The URL joins the configured service_address, /GetReferBack/, Self_Hospcode
                    // and Passcode; a download or JSON failure lands in the catch and counts as
                    // one attempt.
                    resBytes = webClient.DownloadData(this.iClass.GetSysconfig("103", "service_address") + "/GetReferBack/" + Settings.Default.Self_Hospcode + "/" + Settings.Default.Passcode);
                    stream = new MemoryStream(resBytes);
                    sr = new StreamReader(stream);
                    s = sr.ReadToEnd();
                    Dt = JsonConvert.DeserializeObject<DataTable>(s);
                    Cnt = 3;
                }
                catch (Exception ex)
                {
                    Cnt = Cnt + 1;
                }
            }

            // The count is zero both when the service sends an empty table and when all three
            // attempts failed.
            if (Dt.Rows.Count != 0)
            {
                // A reply whose refer_hospcode differs from Self_Hospcode is ignored; nothing is
                // written or acknowledged.
                if (Dt.Rows[0]["refer_hospcode"].ToString() != Settings.Default.Self_Hospcode) { return; }

                var telephone = Dt.Rows[0]["telephone"].ToString();
                var patient_move = Dt.Rows[0]["patient_move"].ToString();
                var O2 = Dt.Rows[0]["O2"].ToString();
                var patient_move_etc = Dt.Rows[0]["patient_move_etc"].ToString();
                var conscious = Dt.Rows[0]["conscious"].ToString();
                var e = Dt.Rows[0]["e"].ToString();
                var v = Dt.Rows[0]["v"].ToString();
                var m = Dt.Rows[0]["m"].ToString();
                var evmtotal = Dt.Rows[0]["evmtotal"].ToString();
                var pupilr = Dt.Rows[0]["pupilr"].ToString();
                var pupill = Dt.Rows[0]["pupill"].ToString();
                var t = Dt.Rows[0]["t"].ToString();
                var p = Dt.Rows[0]["p"].ToString();
                var r = Dt.Rows[0]["r"].ToString();
                var bp = Dt.Rows[0]["bp"].ToString();
                var spo2 = Dt.Rows[0]["spo2"].ToString();
                var load_detail = Dt.Rows[0]["load_detail"].ToString();
                var pick_drug = Dt.Rows[0]["pick_drug"].ToString();
                var get_drug = Dt.Rows[0]["get_drug"].ToString();
                var ward = Dt.Rows[0]["ward"].ToString();
                var rightname = Dt.Rows[0]["rightname"].ToString();
                var suction = Dt.Rows[0]["suction"].ToString();
                var respirator = Dt.Rows[0]["respirator"].ToString();
                var nurse = Dt.Rows[0]["nurse"].ToString();
                var doctor = Dt.Rows[0]["doctor"].ToString();
                var etc = Dt.Rows[0]["etc"].ToString();
                var referout_no = Dt.Rows[0]["referout_no"].ToString();
                var sex = Dt.Rows[0]["sex"].ToString();

                // ToString on a DataRow value turns DBNull into an empty string, so the null test
                // never matches and the empty test does the work. Empty values become null for
                // most fields, but bp, referout_no and sex become empty strings instead.
                if (Dt.Rows[0]["telephone"].ToString() == null || Dt.Rows[0]["telephone"].ToString() == "") { telephone = null; }
                if (Dt.Rows[0]["patient_move"].ToString() == null || Dt.Rows[0]["patient_move"].ToString() == "") { patient_move = null; }
                if (Dt.Rows[0]["O2"].ToString() == null || Dt.Rows[0]["O2"].ToString() == "") { O2 = null; }
                if (Dt.Rows[0]["patient_move_etc"].ToString() == null || Dt.Rows[0]["patient_move_etc"].ToString() == "") { patient_move_etc = null; }
                if (Dt.Rows[0]["conscious"].ToString() == null || Dt.Rows[0]["conscious"].ToString() == "") { conscious = null; }
                if (Dt.Rows[0]["e"].ToString() == null || Dt.Rows[0]["e"].ToString() == "") { e = null; }
                if (Dt.Rows[0]["v"].ToString() == null || Dt.Rows[0]["v"].ToString() == "") { v = null; }
                if (Dt.Rows[0]["m"].ToString() == null || Dt.Rows[0]["m"].ToString() == "") { m = null; }
                if (Dt.Rows[0]["evmtotal"].ToString() == null || Dt.Rows[0]["evmtotal"].ToString() == "") { evmtotal = null; }
                if (Dt.Rows[0]["pupilr"].ToString() == null || Dt.Rows[0]["pupilr"].ToString() == "") { pupilr = null; }
                if (Dt.Rows[0]["pupill"].ToString() == null || Dt.Rows[0]["pupill"].ToString() == "") { pupill = null; }
                if (Dt.Rows[0]["t"].ToString() == null || Dt.Rows[0]["t"].ToString() == "") { t = null; }
                if (Dt.Rows[0]["p"].ToString() == null || Dt.Rows[0]["p"].ToString() == "") { p = null; }
                if (Dt.Rows[0]["r"].ToString() == null || Dt.Rows[0]["r"].ToString() == "") { r = null; }
                if (Dt.Rows[0]["bp"].ToString() == null || Dt.Rows[0]["bp"].ToString() == "") { bp = ""; }
                if (Dt.Rows[0]["spo2"].ToString() == null || Dt.Rows[0]["spo2"].ToString() == "") { spo2 = null; }
                if (Dt.Rows[0]["load_detail"].ToString() == null || Dt.Rows[0]["load_detail"].ToString() == "") { load_detail = null; }
                if (Dt.Rows[0]["pick_drug"].ToString() == null || Dt.Rows[0]["pick_drug"].ToString() == "") { pick_drug = null; }
                if (Dt.Rows[0]["get_drug"].ToString() == null || Dt.Rows[0]["get_drug"].ToString() == "") { get_drug = null; }
                if (Dt.Rows[0]["ward"].ToString() == null || Dt.Rows[0]["ward"].ToString() == "") { ward = null; }
                if (Dt.Rows[0]["rightname"].ToString() == null || Dt.Rows[0]["rightname"].ToString() == "") { rightname = null; }

                if (Dt.Rows[0]["suction"].ToString() == null || Dt.Rows[0]["suction"].ToString() == "") { suction = null; }
                if (Dt.Rows[0]["respirator"].ToString() == null || Dt.Rows[0]["respirator"].ToString() == "") { respirator = null; }
                if (Dt.Rows[0]["nurse"].ToString() == null || Dt.Rows[0]["nurse"].ToString() == "") { nurse = null; }
                if (Dt.Rows[0]["doctor"].ToString() == null || Dt.Rows[0]["doctor"].ToString() == "") { doctor = null; }
                if (Dt.Rows[0]["etc"].ToString() == null || Dt.Rows[0]["etc"].ToString() == "") { etc = null; }
                if (Dt.Rows[0]["referout_no"].ToString() == null || Dt.Rows[0]["referout_no"].ToString() == "") { referout_no = ""; }
                if (Dt.Rows[0]["sex"].ToString() == null || Dt.Rows[0]["sex"].ToString() == "") { sex = ""; }

                // referback_reply - DB

                DateTime Convert_refer_date;
                // refer_date is required: a missing or unparsable value makes Convert.ToDateTime
                // throw, and with no try around this step the exception leaves the method before
                // anything is written.
                Convert_refer_date = Convert.ToDateTime(Dt.Rows[0]["refer_date"].ToString());
                var refer_date = this.iClass.GetFormatDate(Convert_refer_date, false, ConfigDB.GetSelfDBType());

                String request_dateadmit_dbconvert = "";
                String request_datedsc_dbconvert = "";
                // admitdate and dischdate are optional; they are converted only when non-empty,
                // and the same tests later decide whether the insert gets a formatted value or a
                // literal NULL.
                if (Dt.Rows[0]["admitdate"].ToString() != "")
                {
                    DateTime Convert_dateadmit;
                    Convert_dateadmit = Convert.ToDateTime(Dt.Rows[0]["admitdate"].ToString());
                    request_dateadmit_dbconvert = this.iClass.GetFormatDate(Convert_dateadmit, false, ConfigDB.GetSelfDBType());
                }
                if (Dt.Rows[0]["dischdate"].ToString() != "")
                {
                    DateTime Convert_datedsc;
                    Convert_datedsc = Convert.ToDateTime(Dt.Rows[0]["dischdate"].ToString());
                    request_datedsc_dbconvert = this.iClass.GetFormatDate(Convert_datedsc, false, ConfigDB.GetSelfDBType());
                }
                // savedatadate is formatted from this moment, while savedatatime comes from a
                // separate DateTime.Now.ToShortTimeString call whose text follows the current
                // culture.
                DateTime dateTime = DateTime.Now;
                var saveDateconvert = this.iClass.GetFormatDate(dateTime, false, ConfigDB.GetSelfDBType());

                string sqlQuery;

                // The stored header for this referback_no is deleted first so a repeated download
                // replaces it; this delete is keyed on refer_no alone, whereas the child-table
                // deletes below also match hcode.
                sqlQuery = "delete from referback_reply where referback_no = " + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                // Columns and values pair by position: refer_no fills referback_no, the JSON
                // fields from_hosp and to_hosp fill from_hospname and to_hospname, and the locals
                // normalised above take the place of the raw fields.
                sqlQuery = "insert into referback_reply (hcode, referback_no, referout_no, referback_date, referback_time, cid, " +
                    " pname, fname, lname, doctor_id, doctor_name, refer_hospcode, cause_referback_id, hhc_detail, age, sex, memo, memodiag, drugallergy, " +
                    " telephone,patient_move,O2,Suction,Respirator,nurse,doctor,etc,patient_move_etc,conscious,e,v,m,evm_total,pupil_right,pupil_left,t,p,r,bp, " +
                    " spo2,load_detail,pick_drug,get_drug,ward,rightname, hn,location_id,location_name,memofollowup, " +
                    " from_hospname,to_hospname,cause_referback_name,referback_patient_type,admitdate,dischdate,savedatadate,savedatatime,warfarin_note)" +
                    " values(" + Param(Dt.Rows[0]["hcode"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["refer_no"].ToString()) + ", " +
                    " " + Param(referout_no) + ", " +
                    " " + Param(refer_date) + ",  " +
                    " " + Param(Dt.Rows[0]["refer_time"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["cid"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["pname"].ToString()) + ",  " +
                    " " + Param(Dt.Rows[0]["fname"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["lname"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["doctor_id"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["doctor_name"].ToString()) + ",  " +
                    " " + Param(Dt.Rows[0]["refer_hospcode"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["cause_referback_id"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["hhc_detail"].ToString()) + ",  " +
                    " " + Param(Dt.Rows[0]["age"].ToString()) + "," +
                    Param(sex) + "," +
                    Param(Dt.Rows[0]["memo"].ToString()) + "," +
                    Param(Dt.Rows[0]["memodiag"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["drugallergy"].ToString()) + "," +
                    Param(telephone) + "," +
                    Param(patient_move) + "," +
                    Param(O2) + ", " +
                    " " + Param(suction) + "," +
                    Param(respirator) + "," +
                    Param(nurse) + "," +
                    Param(doctor) + "," +
                    " " + Param(etc) + ", " +
                    " " + Param(patient_move_etc) + "," +
                    Param(conscious) + "," +
                    Param(e) + "," +
                    Param(v) + ", " +
                    " " + Param(m) + "," +
                    Param(evmtotal) + "," +
                    Param(pupilr) + "," +
                    Param(pupill) + ", " +
                    " " + Param(t) + "," +
                    Param(p) + ", " +
                    " " + Param(r) + "," +
                    Param(bp) + "," +
                    Param(spo2) + "," +
                    Param(load_detail) + ", " +
                    " " + Param(pick_drug) + "," +
                    Param(get_drug) + "," +
                    Param(ward) + "," +
                    Param(rightname) + ", " +
                    " " + Param(Dt.Rows[0]["hn"].ToString()) + "," +
                    Param(Dt.Rows[0]["location_id"].ToString()) + "," +
                    Param(Dt.Rows[0]["location_name"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["memofollowup"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["from_hosp"].ToString()) + "," +
                    Param(Dt.Rows[0]["to_hosp"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["cause_referback_name"].ToString()) + ", " +
                    " " + Param(Dt.Rows[0]["referback_patient_type"].ToString()) + ", ";
                // A missing date is written into the SQL text as the literal NULL rather than
                // going through Param.
                if (Dt.Rows[0]["admitdate"].ToString() != "")
                {
                    sqlQuery = sqlQuery + Param(request_dateadmit_dbconvert) + ", ";
                }
                else { sqlQuery += "NULL, "; }
                if (Dt.Rows[0]["dischdate"].ToString() != "")
                {
                    sqlQuery = sqlQuery + Param(request_datedsc_dbconvert) + ", ";
                }
                else { sqlQuery += "NULL, "; }
                sqlQuery = sqlQuery +
                    Param(saveDateconvert) + ", " +
                    " " + Param(DateTime.Now.ToShortTimeString()) + "," +
                    Param(Dt.Rows[0]["warfarin_note"].ToString()) + ")";
                // row is the count returned for the insert; zero skips every child table, the
                // acknowledgement and the sound.
                int row = this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());


                if (row > 0)
                {
                    // Diagnoses get five attempts instead of three. Cnt_Diag is set to 5 right
                    // after the fetch and parse, before the delete, so a failing delete raises it
                    // to 6 and ends the loop instead of retrying the download.
                    int Cnt_Diag = 0;
                    while (Cnt_Diag < 5)
                    {
                        try
                        {
                            resBytes = webClient.DownloadData(this.iClass.GetSysconfig("103", "service_address") + "/GetReferBackDiag/" + Dt.Rows[0]["hcode"].ToString() + "/" + Dt.Rows[0]["refer_no"].ToString());
                            stream = new MemoryStream(resBytes);
                            sr = new StreamReader(stream);
                            s = sr.ReadToEnd();
                            var Dt_ReferBackDiag = JsonConvert.DeserializeObject<DataTable>(s);
                            Cnt_Diag = 5;
                            // Old diagnosis rows for this hcode and referback_no are removed
                            // before the new set is inserted; each insert has its own try, so one
                            // bad row does not stop the rest.
                            sqlQuery = "delete from referback_reply_diag where hcode=" + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no=" + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                            this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            for (int i = 0; i < Dt_ReferBackDiag.Rows.Count; i++)
                            {
                                try
                                {
                                    // Diagnosis values come from each fetched row's own hcode,
                                    // rec_no and refer_no, not from the header row.
                                    sqlQuery =
                                        "insert into referback_reply_diag (hcode, rec_no, referback_no, icd10, diagtype_id) " +
                                        " values(" +
                                        Param(Dt_ReferBackDiag.Rows[i]["hcode"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackDiag.Rows[i]["rec_no"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackDiag.Rows[i]["refer_no"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackDiag.Rows[i]["icd10"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackDiag.Rows[i]["diagtype_id"].ToString()) + ") ";
                                    this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                                }
                                catch (Exception exDiag) { }
                            }
                        }
                        catch (Exception ex)
                        {
                            Cnt_Diag = Cnt_Diag + 1;
                        }
                    }


                    // Medical Code
                    try
                    {
                        // Medical rows are fetched once through wsGetData_ReferBack_Medical, with
                        // no retry loop; a failure in the fetch or the delete skips this set, and
                        // the method goes on with drugs.
                        var dataSetJson_ReferBack_Medical = new List<ws.DB_ReferBack_Medical>(wsServiceClient.wsGetData_ReferBack_Medical(Dt.Rows[0]["hcode"].ToString(), Dt.Rows[0]["refer_no"].ToString()));

                        sqlQuery = "delete from referback_reply_medical where hcode=" + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no=" + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                        this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                        // Medical fields are passed as received, with no quote stripping or date
                        // conversion.
                        foreach (var d in dataSetJson_ReferBack_Medical)
                        {
                            try
                            {
                                sqlQuery =
                                    "insert into referback_reply_medical(hcode, referback_no, hn, suffix, treatdetail, treattype) " +
                                    " values(" +
                                    Param(d.hcode) + "," +
                                    Param(d.refer_no) + "," +
                                    Param(d.hn) + "," +
                                    Param(d.suffix) + "," +
                                    Param(d.treatdetail) + "," +
                                    Param(d.treattype) + ")";
                                int row_ReferBack_Medical = this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }



                    // Drug rows come from /GetReferBackDrug/ with hcode and refer_no in the path
                    // and get three attempts; as with diagnoses, the counter is set before the
                    // delete runs.
                    int Cnt_ReferOut_Drug = 0;
                    while (Cnt_ReferOut_Drug < 3)
                    {
                        // ReferBackDrug
                        try
                        {
                            resBytes = webClient.DownloadData(this.iClass.GetSysconfig("103", "service_address") + "/GetReferBackDrug/" + Dt.Rows[0]["hcode"].ToString() + "/" + Dt.Rows[0]["refer_no"].ToString());
                            stream = new MemoryStream(resBytes);
                            sr = new StreamReader(stream);
                            s = sr.ReadToEnd();
                            var Dt_ReferBackDrug = JsonConvert.DeserializeObject<DataTable>(s);

                            Cnt_ReferOut_Drug = 3; // Set Cnt = 3 for while exit    

                            // ลบ
                            sqlQuery = "delete from referback_reply_drug where hcode = " + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no = " + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                            this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            // เพิ่ม
                            for (int i = 0; i < Dt_ReferBackDrug.Rows.Count; i++)
                            {
                                try
                                {
                                    // makedate must parse as a date; a row that fails the
                                    // conversion is skipped by the inner catch, and later rows are
                                    // still inserted.
                                    var request_convertdatemake = Convert.ToDateTime(Dt_ReferBackDrug.Rows[i]["makedate"].ToString());
                                    var var_request_datemake = this.iClass.GetFormatDate(request_convertdatemake, false, ConfigDB.GetSelfDBType());
                                    sqlQuery =
                                            "insert into referback_reply_drug (hcode, referback_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) " +
                                            " values(" +
                                            Param(Dt_ReferBackDrug.Rows[i]["hcode"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["refer_no"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["hn"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["subsuffix"].ToString()) + ", " +
                                            " " + Param(var_request_datemake) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["stockname"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["touse"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["toorder"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["memo1"].ToString()) + ", " +
                                            " " + Param(Dt_ReferBackDrug.Rows[i]["memo2"].ToString()) + ")";
                                    this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                                }
                                catch (Exception ex) { }
                            }
                        }
                        catch (Exception ex)
                        {
                            Cnt_ReferOut_Drug = Cnt_ReferOut_Drug + 1;
                        }
                    }


                    // Treatment rows come from wsGetData_ReferBack_Treat. Here the counter is set
                    // to 3 only after the delete has run, so a failure in either the fetch or the
                    // delete repeats the whole step, up to three times.
                    int Cnt_data_ReferBack_Treat = 0;

                    // Treat
                    while (Cnt_data_ReferBack_Treat < 3)
                    {
                        try
                        {
                            var dataSetJson_ReferBack_Treat = new List<ws.DB_ReferOut_Treat>(wsServiceClient.wsGetData_ReferBack_Treat(Dt.Rows[0]["hcode"].ToString(), Dt.Rows[0]["refer_no"].ToString()));

                            // ลบ
                            sqlQuery = "delete from referback_reply_treat where hcode = " + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no = " + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                            this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            Cnt_data_ReferBack_Treat = 3; // Set Cnt = 3 for while exit    
                            // เพิ่ม
                            foreach (var d in dataSetJson_ReferBack_Treat)
                            {


                                try
                                {
                                    // makedate is nullable on the record; .Value throws for a
                                    // missing date, and the inner catch skips that row.
                                    var request_datemake = this.iClass.GetFormatDate(d.makedate.Value, false, ConfigDB.GetSelfDBType());

                                    sqlQuery =
                                        "insert into referback_reply_treat (hcode, referback_no, hn, subsuffix, makedate, stockname) " +
                                        " values(" +
                                        Param(d.hcode) + ", " +
                                        " " + Param(d.refer_no) + ", " +
                                        " " + Param(d.hn) + ", " +
                                        " " + Param(d.subsuffix) + ", " +
                                        " " + Param(request_datemake) + ", " +
                                        " " + Param(d.stockname) + ") ";
                                    this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ex1) { }
                            }
                        }
                        catch (Exception ex) { Cnt_data_ReferBack_Treat = Cnt_data_ReferBack_Treat + 1; }
                    }



                    // Lab rows come from /GetReferBackLab/ and follow the drug pattern: the
                    // counter is set before the delete, and resdate is parsed per row.
                    int Cnt_ReferBackLab = 0;
                    // ReferBackLab
                    while (Cnt_ReferBackLab < 3)
                    {
                        try
                        {
                            resBytes = webClient.DownloadData(this.iClass.GetSysconfig("103", "service_address") + "/GetReferBackLab/" + Dt.Rows[0]["hcode"].ToString() + "/" + Dt.Rows[0]["refer_no"].ToString());
                            stream = new MemoryStream(resBytes);
                            sr = new StreamReader(stream);
                            s = sr.ReadToEnd();
                            var Dt_ReferBackLab = JsonConvert.DeserializeObject<DataTable>(s);
                            Cnt_ReferBackLab = 3; // Set Cnt = 3 for while exit    

                            // ลบ
                            sqlQuery = "delete from referback_reply_lab where hcode = " + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no = " + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                            this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            // เพิ่ม
                            for (int i = 0; i < Dt_ReferBackLab.Rows.Count; i++)
                            {

                                try
                                {
                                    // A resdate that does not parse drops only its own row,
                                    // through the inner catch.
                                    var request_datelab = Convert.ToDateTime(Dt_ReferBackLab.Rows[i]["resdate"].ToString());
                                    var var_request_datelab = this.iClass.GetFormatDate(request_datelab, false, ConfigDB.GetSelfDBType());

                                    sqlQuery =
                                        "insert into referback_reply_lab (hcode, referback_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) " +
                                        " values(" +
                                        Param(Dt_ReferBackLab.Rows[i]["hcode"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["refer_no"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["hn"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["labroom"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["reqno"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["labname"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["resvalue"].ToString()) + ", " +
                                        " " + Param(Dt_ReferBackLab.Rows[i]["norvalue"].ToString()) + ", " +
                                        " " + Param(var_request_datelab) + ")";
                                    this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                                }
                                catch (Exception ex1)
                                { }
                            }
                        }
                        catch (Exception ex)
                        { Cnt_ReferBackLab = Cnt_ReferBackLab + 1; }
                    }

                    // X-ray rows come from wsGetData_ReferBack_Xray and follow the treatment
                    // pattern: the counter is set after the delete, and a null resdate skips its
                    // row.
                    int Cnt_ReferBack_Xray = 0;

                    while (Cnt_ReferBack_Xray < 3)
                    {
                        try
                        {
                            var data_Dt_ReferBackXray = new List<ws.DB_ReferOut_Xray>(wsServiceClient.wsGetData_ReferBack_Xray(Dt.Rows[0]["hcode"].ToString(), Dt.Rows[0]["refer_no"].ToString()));

                            // ลบ
                            sqlQuery = "delete from referback_reply_xray where hcode = " + Param(Dt.Rows[0]["hcode"].ToString()) + " and referback_no = " + Param(Dt.Rows[0]["refer_no"].ToString()) + " ";
                            this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());
                            Cnt_ReferBack_Xray = 3; // Set Cnt = 3 for while exit    

                            // เพิ่ม
                            foreach (var d in data_Dt_ReferBackXray)
                            {


                                try
                                {
                                    var request_Xray = this.iClass.GetFormatDate(d.resdate.Value, false, ConfigDB.GetSelfDBType());

                                    sqlQuery =
                                        "insert into referback_reply_xray (hcode, referback_no, hn, xrayroom, reqno, resvalue, resdate) " +
                                        " values(" +
                                        Param(d.hcode) + ", " +
                                        " " + Param(d.refer_no) + ", " +
                                        " " + Param(d.hn) + ", " +
                                        " " + Param(d.xrayroom) + ", " +
                                        " " + Param(d.reqno) + ", " +
                                        " " + Param(d.resvalue) + ", " +
                                        " " + Param(request_Xray) + ")";
                                    this.iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), this.iClass.GetReferConfig("conntype"), TakeParams());

                                }
                                catch (Exception ex1)
                                { }
                            }
                        }
                        catch (Exception ex)
                        { Cnt_ReferBack_Xray = Cnt_ReferBack_Xray + 1; }


                    }

                    // The acknowledgement is sent with the header's hcode and refer_no; a first
                    // failure leads to exactly one more call, and an exception from that second
                    // call leaves the method before the sound step.
                    try
                    {
                        wsServiceClient.UpdateReferBack_IsSave_DW_to_Client(Dt.Rows[0]["hcode"].ToString(), Dt.Rows[0]["refer_no"].ToString());
                    }
                    catch (Exception ex)
                    {
                        wsServiceClient.UpdateReferBack_IsSave_DW_to_Client(Dt.Rows[0]["hcode"].ToString(), Dt.Rows[0]["refer_no"].ToString());
                    }

                    // _file holds the path given to SoundPlayer; it is played only after the
                    // acknowledgement returned without error, and SoundPlayer.Play runs
                    // asynchronously, so the method does not wait for the sound.
                    if (System.IO.File.Exists(_file))
                    {
                        // Acknowledgement จาก รพ.ปลายทาง

                        System.Media.SoundPlayer player = new System.Media.SoundPlayer(_file);
                        player.Play();
                    }
                }

            }

        }
    }
}
