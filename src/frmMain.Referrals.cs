/*
 * Pulls one pending outgoing referral from the referral web service into the local database, along
 * with its child records, and reports receiving-side results back to the service.
 * Download_ReferOut_DW polls GetReferOut up to five times. It then checks referout_reply to see
 * whether that referral already has a receive_no. A new referral is inserted and acknowledged on
 * the server, then its diagnoses, vital signs, drugs, treatments, labs, X-rays and one
 * refertype-specific record set are refreshed by delete-then-insert. An already received referral
 * instead has its local row touched up, and its receiving details are pushed back to the service
 * one field per request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Media;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;

using System.Collections;//hashtable
using System.Data.OleDb;//olddb
using System.Data.Odbc;//odds

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using System.Net;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Npgsql;

namespace ThaiReferSync
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles at most one referral per call: only dtRoot.Rows[0] is read, so other rows in the
        /// GetReferOut response wait for a later call. The WebClient wb, the buffer recj and the
        /// stream, reader and json variables are shared by every request in the method, and each
        /// request overwrites the previous values. Outside the try blocks nothing is caught.
        /// Exceptions from parsing the first row's dates, the server acknowledgement, case "09" or
        /// the push requests of the update branch reach the caller.
        /// </summary>
        private void Download_ReferOut_DW()
        {
            // Starts as an empty table. If every attempt throws, the Rows.Count check after the
            // loop sees zero rows and the method ends without writing anything.
            DataTable dtRoot = new DataTable();
            // One WebClient serves the polling and all child-record downloads of the insert
            // branch; the update branch creates its own.
            WebClient wb = new WebClient();
            Byte[] recj = null;
            Stream stream;
            StreamReader sr;
            var json = "";
            // Attempt counter. An attempt that throws or returns no rows adds one. A non-empty
            // result jumps it straight to 5, so the loop makes between one and five requests, with
            // no pause between them.
            int retryCount = 0;
            while (retryCount < 5)
            {
                try
                {
                    // The request path is the configured service address, then /GetReferOut/, this
                    // hospital's Self_Hospcode and the Passcode from application settings. The
                    // JSON body is decoded into a DataTable whose column names are used as keys
                    // for the rest of the method.
                    recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOut/"
                        + Properties.Settings.Default.Self_Hospcode + "/" + Properties.Settings.Default.Passcode);

                    // The bytes are wrapped in a MemoryStream and read to a string by
                    // StreamReader. It honours a byte order mark if one is present and otherwise
                    // decodes as UTF-8.
                    stream = new MemoryStream(recj);
                    sr = new StreamReader(stream);
                    json = sr.ReadToEnd();
                    dtRoot = JsonConvert.DeserializeObject<DataTable>(json);

                    // Only a non-empty table ends the loop early. An empty JSON array counts like
                    // a failed attempt and is requested again.
                    if (dtRoot.Rows.Count != 0)
                    {
                        // Setting the counter to 5 is the loop exit; the rows just received stay
                        // in dtRoot for the code below.
                        retryCount = 5;
                    }
                    else
                    {
                        retryCount++;
                    }
                }
                catch (Exception ee)
                {
                    // Network, HTTP and JSON errors are swallowed and counted as one attempt.
                    // dtRoot keeps whatever it held before, either the initial empty table or an
                    // earlier empty result.
                    retryCount++;
                }
            }
            // Zero rows here means nothing was pending or every attempt failed, and the method
            // returns without touching the local database.
            if (dtRoot.Rows.Count != 0)
            {
                string strSQL = "";
                // Guard: the first row must be addressed to this hospital. When refer_hospcode
                // differs from Self_Hospcode, the method returns before any read or write of
                // referout_reply.
                if (dtRoot.Rows[0]["refer_hospcode"].ToString() != Properties.Settings.Default.Self_Hospcode) return;

                // save_chk and app_chk stay empty unless the insert branch finds a save_date or
                // app_date. app_chk later decides whether SendToSSB runs.
                string save_chk = "", app_chk = "";
                // refer_date and expire_date are parsed with Convert.ToDateTime under the current
                // culture, then reformatted by iClass.GetFormatDate for the local database type.
                // An empty or unparseable value throws here, outside any try, so the method exits
                // before writing anything.
                string referout_chk = iClass.GetFormatDate(Convert.ToDateTime(dtRoot.Rows[0]["refer_date"].ToString()), false, ConfigDB.GetSelfDBType());
                string expire_chk = iClass.GetFormatDate(Convert.ToDateTime(dtRoot.Rows[0]["expire_date"].ToString()), false, ConfigDB.GetSelfDBType());
                // download_chk (today) and save_time_chk (now) are stored as showdata_date and
                // showdata_time in the inserted row. They record when this client stored the
                // referral, not a time sent by the service.
                string download_chk = iClass.GetFormatDate(DateTime.Now, false, ConfigDB.GetSelfDBType());
                string save_time_reply = "", app_date_reply = ""; 
                // HH is the 24-hour clock, so a quarter past two in the afternoon is written as
                // 14:15:00.
                string save_time_chk = DateTime.Now.ToString("HH:mm:ss").Replace("AM", "");
                save_time_chk = save_time_chk.Replace("PM", "");
                // Working copies of the optional clinical fields: conscious, e, v, m, evmtotal,
                // pupils, t, p, r, bp, spo2, specialty, clinic group and subgroup, and load time.
                // The insert uses them, and the update branch also reuses loadtime_chk.
                string conscious_chk = dtRoot.Rows[0]["conscious"].ToString();
                string e_chk = dtRoot.Rows[0]["e"].ToString();
                string v_chk = dtRoot.Rows[0]["v"].ToString();
                string m_chk = dtRoot.Rows[0]["m"].ToString();
                string evm_total_chk = dtRoot.Rows[0]["evmtotal"].ToString();
                string pupil_right_chk = dtRoot.Rows[0]["pupilr"].ToString();
                string pupil_left_chk = dtRoot.Rows[0]["pupill"].ToString();
                string t_chk = dtRoot.Rows[0]["t"].ToString();
                string p_chk = dtRoot.Rows[0]["p"].ToString();
                string r_chk = dtRoot.Rows[0]["r"].ToString();
                string bp_chk = dtRoot.Rows[0]["bp"].ToString();
                string spo2_chk = dtRoot.Rows[0]["spo2"].ToString();
                string spclty_chk = dtRoot.Rows[0]["Send_spclty_id"].ToString();
                string clinicgroup_chk = dtRoot.Rows[0]["ClinicGroup"].ToString();
                string clinicsub_chk = dtRoot.Rows[0]["ClinicSub"].ToString();
                string loadtime_chk = dtRoot.Rows[0]["Load_time"].ToString();
                // Normalisation of empty values: conscious becomes null, while every other field
                // becomes an empty string. Param therefore receives null for conscious alone, and
                // values that are present are left exactly as read.
                if (dtRoot.Rows[0]["conscious"].ToString() == null || dtRoot.Rows[0]["conscious"].ToString() == "") { conscious_chk = null; }
                if (dtRoot.Rows[0]["e"].ToString() == null || dtRoot.Rows[0]["e"].ToString() == "") { e_chk = ""; }
                if (dtRoot.Rows[0]["v"].ToString() == null || dtRoot.Rows[0]["v"].ToString() == "") { v_chk = ""; }
                if (dtRoot.Rows[0]["m"].ToString() == null || dtRoot.Rows[0]["m"].ToString() == "") { m_chk = ""; }
                if (dtRoot.Rows[0]["evmtotal"].ToString() == null || dtRoot.Rows[0]["evmtotal"].ToString() == "") { evm_total_chk = ""; }
                if (dtRoot.Rows[0]["pupilr"].ToString() == null || dtRoot.Rows[0]["pupilr"].ToString() == "") { pupil_right_chk = ""; }
                if (dtRoot.Rows[0]["pupill"].ToString() == null || dtRoot.Rows[0]["pupill"].ToString() == "") { pupil_left_chk = ""; }
                if (dtRoot.Rows[0]["t"].ToString() == null || dtRoot.Rows[0]["t"].ToString() == "") { t_chk = ""; }
                if (dtRoot.Rows[0]["p"].ToString() == null || dtRoot.Rows[0]["p"].ToString() == "") { p_chk = ""; }
                if (dtRoot.Rows[0]["r"].ToString() == null || dtRoot.Rows[0]["r"].ToString() == "") { r_chk = ""; }
                if (dtRoot.Rows[0]["bp"].ToString() == null || dtRoot.Rows[0]["bp"].ToString() == "") { bp_chk = ""; }
                if (dtRoot.Rows[0]["spo2"].ToString() == null || dtRoot.Rows[0]["spo2"].ToString() == "") { spo2_chk = ""; }
                if (dtRoot.Rows[0]["Send_spclty_id"].ToString() == null || dtRoot.Rows[0]["Send_spclty_id"].ToString() == "") { spclty_chk = ""; }
                if (dtRoot.Rows[0]["ClinicGroup"].ToString() == null || dtRoot.Rows[0]["ClinicGroup"].ToString() == "") { clinicgroup_chk = ""; }
                if (dtRoot.Rows[0]["ClinicSub"].ToString() == null || dtRoot.Rows[0]["ClinicSub"].ToString() == "") { clinicsub_chk = ""; }
                if (dtRoot.Rows[0]["Load_time"].ToString() == null || dtRoot.Rows[0]["Load_time"].ToString() == "") { loadtime_chk = ""; }
                // Existence test. A referout_reply row for this refer_no that already carries a
                // receive_no selects the update branch. A row without receive_no counts as not
                // present and is replaced by the insert branch.
                strSQL = " select * from referout_reply ";
                strSQL += " where referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                strSQL += " and receive_no is not null ";

                // Runs against the local database that ConfigDB selects, with the conntype from
                // the refer configuration, like every ExecuteQuery in this method. dt is read once
                // here and its values are reused by the update branch.
                DataTable dt = iClass.GetDataTable(ConfigDB.GetConnectionString(), strSQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                //ถ้ายังไม่เคยมีข้อมูล ให้เพิ่ม

                if (dt.Rows.Count == 0)
                {
                    // Removes any earlier row for this refer_no that has no receive_no, so the
                    // insert below does not add a second row for the same referral.
                    strSQL = "delete from referout_reply where referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    //เพิ่มข้อมูลใบ Refer
                    strSQL = "insert into referout_reply";
                    // The column list and the value list are built separately and must line up one
                    // for one. There are 61 fixed columns ending at clinicsub, then the optional
                    // save_date/save_time and app_date, then 8 closing columns. Adding or moving a
                    // column means editing both lists at the same position.
                    strSQL += " (hcode, referout_no, refertype_id, referout_date, referout_time, station_id, station_name, location_id, location_name, ";
                    strSQL += " cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, amppart, chwpart, pttype_id, pttype_name, ";
                    strSQL += " pttypeno, hospmain, hospsub, typept_id, strength_id, doctor_id, doctor_name, refer_hospcode, cause_referout_id, ";
                    strSQL += " expire_date, loads_id, is_coordinate_doctor, is_coordinate_nurse, coordinate_id, memo, memodiag, drugallergy,cc,vn,user_save, ";
                    strSQL += " conscious, e, v, m, evm_total, pupil_right, pupil_left,t,p,r,bp,spo2,father,mother,Send_spclty_id,load_time,clinicgroup,clinicsub, "; 
                    // When save_date is present, two columns are added and save_time_reply is
                    // prepared. It holds the reformatted save date, not a time, and is stored in
                    // save_date, while save_time is later copied raw from the row.
                    if (dtRoot.Rows[0]["save_date"].ToString() != "")
                    {
                        save_chk = dtRoot.Rows[0]["save_date"].ToString();
                        strSQL += "save_date,save_time, ";
                        save_time_reply = iClass.GetFormatDate(Convert.ToDateTime(dtRoot.Rows[0]["save_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    }
                    // When app_date is present, one column is added. app_chk keeps the unformatted
                    // text for SendToSSB, and app_date_reply is the database-formatted copy used
                    // in the insert.
                    if (dtRoot.Rows[0]["app_date"].ToString() != "")
                    {
                        app_chk = dtRoot.Rows[0]["app_date"].ToString();
                        strSQL += " app_date, ";
                        app_date_reply = iClass.GetFormatDate(Convert.ToDateTime(dtRoot.Rows[0]["app_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    }
                    // Closing columns. Each optional group above ends with a comma, so this text
                    // always follows a comma whichever groups were added.
                    strSQL += " showdata_date, showdata_time,warfarin_note,ett_no,ett_mark,sync_memo,refer_no_his,level_acute) ";
                    // Values follow the column order exactly. They are read straight from the
                    // downloaded row, except referout_date and expire_date, which use the strings
                    // reformatted earlier.
                    strSQL += " values(" + Param(dtRoot.Rows[0]["hcode"].ToString()) + "," + Param(dtRoot.Rows[0]["refer_no"].ToString()) + ",";
                    strSQL += Param(dtRoot.Rows[0]["refertype_id"].ToString()) + ", ";
                    strSQL += " " + Param(referout_chk) + "," + Param(dtRoot.Rows[0]["refer_time"].ToString()) + "," + Param(dtRoot.Rows[0]["station_id"].ToString()) + ", " + Param(dtRoot.Rows[0]["station_name"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["location_id"].ToString()) + "," + Param(dtRoot.Rows[0]["location_name"].ToString()) + "," + Param(dtRoot.Rows[0]["cid"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["hn"].ToString()) + "," + Param(dtRoot.Rows[0]["pname"].ToString()) + "," + Param(dtRoot.Rows[0]["fname"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["lname"].ToString()) + "," + Param(dtRoot.Rows[0]["age"].ToString()) + "," + Param(dtRoot.Rows[0]["sex"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["addrpart"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["moopart"].ToString()) + "," + Param(dtRoot.Rows[0]["tmbpart"].ToString()) + "," + Param(dtRoot.Rows[0]["amppart"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["chwpart"].ToString()) + "," + Param(dtRoot.Rows[0]["pttype_id"].ToString()) + "," + Param(dtRoot.Rows[0]["pttype_name"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["pttypeno"].ToString()) + "," + Param(dtRoot.Rows[0]["hospmain"].ToString()) + "," + Param(dtRoot.Rows[0]["hospsub"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["typept_id"].ToString()) + "," + Param(dtRoot.Rows[0]["strength_id"].ToString()) + "," + Param(dtRoot.Rows[0]["doctor_id"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["doctor_name"].ToString()) + "," + Param(dtRoot.Rows[0]["refer_hospcode"].ToString()) + "," + Param(dtRoot.Rows[0]["cause_referout_id"].ToString()) + ", ";
                    strSQL += " " + Param(expire_chk) + "," + Param(dtRoot.Rows[0]["loads_id"].ToString()) + "," + Param(dtRoot.Rows[0]["is_coordinate_doctor"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["is_coordinate_nurse"].ToString()) + "," + Param(dtRoot.Rows[0]["coordinate_id"].ToString()) + "," + Param(dtRoot.Rows[0]["memo"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["memodiag"].ToString()) + ", " + Param(dtRoot.Rows[0]["drugallergy"].ToString()) + ", " + Param(dtRoot.Rows[0]["cc"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["vn"].ToString()) + ", " + Param(dtRoot.Rows[0]["user_save"].ToString()) + ", "; 
                    // The normalised copies are used here instead of the raw row. This is where an
                    // empty conscious is sent as null.
                    strSQL += " " + Param(conscious_chk) + "," + Param(e_chk) + "," + Param(v_chk) + ", ";
                    strSQL += " " + Param(m_chk) + "," + Param(evm_total_chk) + "," + Param(pupil_right_chk) + ", ";
                    strSQL += " " + Param(pupil_left_chk) + "," + Param(t_chk) + "," + Param(p_chk) + ", ";
                    // Father and Mother are looked up with capital letters. DataRow lookup by name
                    // falls back to a case-insensitive match, so the JSON column names need only
                    // match when case is ignored.
                    strSQL += " " + Param(r_chk) + "," + Param(bp_chk) + "," + Param(spo2_chk) + ", " + Param(dtRoot.Rows[0]["Father"].ToString()) + ", " + Param(dtRoot.Rows[0]["Mother"].ToString()) + ", ";
                    strSQL += " " + Param(spclty_chk) + "," + Param(loadtime_chk) + ", " + Param(clinicgroup_chk) + ", " + Param(clinicsub_chk) + ", ";
                    // These tests repeat the column tests on the same row, so the optional values
                    // land in the same positions as their columns. For example, with only app_date
                    // set, column 62 is app_date and value 62 is app_date_reply.
                    if (dtRoot.Rows[0]["save_date"].ToString() != "")
                    {
                        strSQL += " " + Param(save_time_reply) + "," + Param(dtRoot.Rows[0]["save_time"].ToString()) + ", ";
                    }
                    if (dtRoot.Rows[0]["app_date"].ToString() != "")
                    {
                        strSQL += " " + Param(app_date_reply) + ", ";
                    }
                    // The closing eight values start with this client's date and time, followed by
                    // six fields from the downloaded row.
                    strSQL += " " + Param(download_chk) + "," + Param(save_time_chk) + ", " + Param(dtRoot.Rows[0]["warfarin_note"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["ett_no"].ToString()) + ", " + Param(dtRoot.Rows[0]["ett_mark"].ToString()) + ", " + Param(dtRoot.Rows[0]["sync_memo"].ToString()) + ", ";
                    strSQL += " " + Param(dtRoot.Rows[0]["refer_no_his"].ToString()) + ", " + Param(dtRoot.Rows[0]["level_acute"].ToString()) + ") ";
                    // chk is the affected-row count from ExecuteQuery. Everything below, including
                    // the server acknowledgement and every child-record download, runs only when
                    // it is above zero, so an insert that affects no rows leaves nothing
                    // acknowledged and no child records fetched.
                    int chk = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                    if (chk > 0)
                    {
                        //START 20200916 ติดเชื้อทางเดินหายใจ ที่กลับไป - UPDATE TO REFER_OUT
                        if (Properties.Settings.Default.Self_Hospcode == "10672")
                        {
                            if (string.Compare(dtRoot.Rows[0]["Send_spclty_id"].ToString(), "01", true) == 0)
                            {
                                if (string.Compare(dtRoot.Rows[0]["strength_id"].ToString(), "05", true) == 0) {

                                    UpdateDatabaseNonUrgency(dtRoot.Rows[0]["refer_no"].ToString(), dtRoot.Rows[0]["cid"].ToString(), dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["memodiag"].ToString(), "05");
                                } else if (string.Compare(dtRoot.Rows[0]["strength_id"].ToString(), "04", true) == 0) {

                                    UpdateDatabaseNonUrgency(dtRoot.Rows[0]["refer_no"].ToString(), dtRoot.Rows[0]["cid"].ToString(), dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["memodiag"].ToString(), "04");
                                }
                            }
                        }//END

                        // A second hospcode with the same specialty test, but only strength "05"
                        // triggers the call here; "04" does nothing for this site.
                        if (Properties.Settings.Default.Self_Hospcode == "10663")
                        {
                            if (string.Compare(dtRoot.Rows[0]["Send_spclty_id"].ToString(), "01", true) == 0)
                            {
                                if (string.Compare(dtRoot.Rows[0]["strength_id"].ToString(), "05", true) == 0)
                                {
                                    UpdateDatabaseNonUrgency(dtRoot.Rows[0]["refer_no"].ToString(), dtRoot.Rows[0]["cid"].ToString(), dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["memodiag"].ToString(), "05");
                                } 
                            }
                        }//END

                        // An appointment that came with the referral is booked in an SSB HIS.
                        if (app_chk != "" && ConfigDB.GetHisType() == "SSB")
                        {
                            // Passes the raw app_date text (app_chk) rather than the reformatted
                            // one, together with the normalised clinic group and subgroup.
                            SendToSSB(dtRoot.Rows[0]["cid"].ToString(), app_chk, dtRoot.Rows[0]["hcode"].ToString(), clinicgroup_chk, clinicsub_chk);
                        }

                        //update IsSave=true ที่ refer server
                        bool issave = wsServiceClient.UpdateReferOut_IsSave_DW_to_Client(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());
                        if (issave)
                        {
                        }
                        else
                        {
                            Update_Status_ReferOut_IsDownload_DW_to_Client();
                        }
                        //เพิ่มข้อมูลรายการ Diagnosis ใน referout_reply_diag
                        try
                        {
                            // Every child section follows one pattern: download by hcode and
                            // refer_no, delete the local rows for that referral, then insert each
                            // downloaded row. The delete runs only after the download and JSON
                            // decoding succeed, so a network or parse failure leaves the existing
                            // local rows in place.
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDiag/"
                                + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                            DataTable dx = JsonConvert.DeserializeObject<DataTable>(json);

                            // Local rows are removed by hcode and referout_no. The values inserted
                            // next come from each diagnosis row's own hcode and refer_no fields.
                            strSQL = "delete from referout_reply_diag where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            for (int i = 0; i < dx.Rows.Count; i++)
                            {
                                // Per-row try: a failing insert skips only that diagnosis, and the
                                // loop moves on to the next one.
                                try
                                {
                                    strSQL = "insert into referout_reply_diag (hcode, rec_no, referout_no, icd10, diagtype_id) "
                                        + " values(" + Param(dx.Rows[i]["hcode"].ToString()) + ", "
                                        + " " + Param(dx.Rows[i]["rec_no"].ToString()) + ", "
                                        + " " + Param(dx.Rows[i]["refer_no"].ToString()) + ", "
                                        + " " + Param(dx.Rows[i]["icd10"].ToString()) + ", "
                                        + " " + Param(dx.Rows[i]["diagtype_id"].ToString()) + ")";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }
                            }

                        }
                        catch (Exception ee)
                        {

                        }

                        // Vital signs. Each downloaded row carries up to four timed readings, with
                        // suffixes 1 to 4, stored side by side in one wide local row.
                        try
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetVitalSign/"
                                + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                            DataTable dz = JsonConvert.DeserializeObject<DataTable>(json);

                            strSQL = "delete from referout_reply_vitalsign where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            // This loop has no per-row try. The first failing insert jumps to the
                            // outer catch, so later rows of the same response are not stored,
                            // while rows already inserted remain.
                            for (int i = 0; i < dz.Rows.Count; i++)
                            {
                                // Each of the four reading groups lists time, e, v, m, pupils, t,
                                // pr, rr, bp and spo2 in that order, matching the Param calls
                                // below.
                                strSQL = "insert into referout_reply_vitalsign(hcode, referout_no, ";
                                strSQL += "vital_time1,e1,v1,m1,pupil_r1,pupil_l1,t1,pr1,rr1,bp1,spo21, ";
                                strSQL += "vital_time2,e2,v2,m2,pupil_r2,pupil_l2,t2,pr2,rr2,bp2,spo22, ";
                                strSQL += "vital_time3,e3,v3,m3,pupil_r3,pupil_l3,t3,pr3,rr3,bp3,spo23, ";
                                strSQL += "vital_time4,e4,v4,m4,pupil_r4,pupil_l4,t4,pr4,rr4,bp4,spo24) ";
                                strSQL += "values(" + Param(dz.Rows[i]["hcode"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["refer_no"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["vital_time1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["e1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["v1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["m1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_r1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_l1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["t1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pr1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["rr1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["bp1"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["spo21"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["vital_time2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["e2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["v2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["m2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_r2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_l2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["t2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pr2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["rr2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["bp2"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["spo22"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["vital_time3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["e3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["v3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["m3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_r3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_l3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["t3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pr3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["rr3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["bp3"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["spo23"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["vital_time4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["e4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["v4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["m4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_r4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pupil_l4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["t4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["pr4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["rr4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["bp4"].ToString()) + ", ";
                                strSQL += Param(dz.Rows[i]["spo24"].ToString()) + ") ";
                                int chk2 = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }
                        }
                        catch (Exception ee)
                        {

                        }

                        // Drugs. makedate is parsed per row inside the inner try, so a row with an
                        // empty or unparseable makedate is skipped without affecting the other
                        // drugs.
                        try
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDrug/"
                                + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                            // dy is declared inside each section's own block, so the drug, lab and
                            // X-ray sections never see each other's tables.
                            DataTable dy = JsonConvert.DeserializeObject<DataTable>(json);

                            strSQL = "delete from referout_reply_drug where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            for (int i = 0; i < dy.Rows.Count; i++)
                            {
                                try
                                {
                                    // Parsed with Convert.ToDateTime under the current culture and
                                    // reformatted for the local database type, the same treatment
                                    // as every other downloaded date.
                                    string makedate = iClass.GetFormatDate(Convert.ToDateTime(dy.Rows[i]["makedate"].ToString()), false, ConfigDB.GetSelfDBType());
                                    strSQL = "insert into referout_reply_drug (hcode, referout_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) "
                                        + " values(" + Param(dy.Rows[i]["hcode"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["refer_no"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["hn"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["subsuffix"].ToString()) + ", "
                                        + " " + Param(makedate) + ", "
                                        + " " + Param(dy.Rows[i]["stockname"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["touse"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["toorder"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["memo1"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["memo2"].ToString()) + ")";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }
                            }

                        }
                        catch (Exception ee)
                        {

                        }

                        // Treatments arrive through the service client as typed
                        // ws.DB_ReferOut_Treat objects instead of JSON. The returned collection is
                        // copied into a List before the delete and insert loop.
                        try
                        {
                            List<ws.DB_ReferOut_Treat> treatList = new List<ws.DB_ReferOut_Treat>
                            (
                                wsServiceClient.wsGetData_ReferOut_Treat
                                (
                                    dtRoot.Rows[0]["hcode"].ToString(),
                                    dtRoot.Rows[0]["refer_no"].ToString()
                                )
                            );

                            // Same delete key as the other child tables: hcode together with
                            // referout_no.
                            strSQL = "delete from referout_reply_treat where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            foreach (ws.DB_ReferOut_Treat item in treatList)
                            {
                                try
                                {
                                    // makedate is cast to DateTime before formatting. If it holds
                                    // no value the cast throws, and the inner catch skips that
                                    // treatment only.
                                    string chkmakedate = iClass.GetFormatDate((DateTime)(item.makedate), false, ConfigDB.GetSelfDBType());
                                    strSQL = "insert into referout_reply_treat (hcode, referout_no, hn, subsuffix, makedate, stockname) "
                                        + " values(" + Param(item.hcode) + ", "
                                        + " " + Param(item.refer_no) + ", "
                                        + " " + Param(item.hn) + ", "
                                        + " " + Param(item.subsuffix) + ", "
                                        + " " + Param(chkmakedate) + ", "
                                        + " " + Param(item.stockname) + ")";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {
                                }
                            }
                        }
                        catch (Exception ee)
                        {

                        }

                        // Lab results. resdate is parsed per row, so one bad date drops only that
                        // lab row. labname and norvalue are copied as text alongside the result
                        // value.
                        try
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutLab/"
                                + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                            DataTable dy = JsonConvert.DeserializeObject<DataTable>(json);

                            strSQL = "delete from referout_reply_lab where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            for (int i = 0; i < dy.Rows.Count; i++)
                            {
                                try
                                {
                                    // A row with an empty resdate throws at this conversion and is
                                    // skipped by the inner catch.
                                    string resdate = iClass.GetFormatDate(Convert.ToDateTime(dy.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());
                                    strSQL = "insert into referout_reply_lab (hcode, referout_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) "
                                        + " values(" + Param(dy.Rows[i]["hcode"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["refer_no"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["hn"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["labroom"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["reqno"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["labname"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["resvalue"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["norvalue"].ToString()) + ", "
                                        + " " + Param(resdate) + ")";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }
                            }
                        }
                        catch (Exception ee)
                        {

                        }
                        // X-ray results follow the lab pattern but store xrayroom instead of
                        // labroom and have no labname or norvalue columns.
                        try
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutXray/"
                                + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                            DataTable dy = JsonConvert.DeserializeObject<DataTable>(json);

                            strSQL = "delete from referout_reply_xray where hcode = " + Param(dtRoot.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            for (int i = 0; i < dy.Rows.Count; i++)
                            {
                                try
                                {
                                    // As with labs, a missing or unparseable resdate skips only
                                    // that X-ray row.
                                    string resdate = iClass.GetFormatDate(Convert.ToDateTime(dy.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());
                                    strSQL = "insert into referout_reply_xray (hcode, referout_no, hn, xrayroom, reqno, resvalue, resdate) "
                                        + " values(" + Param(dy.Rows[i]["hcode"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["refer_no"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["hn"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["xrayroom"].ToString()) + ", "  //เพิ่มแผนกรังสีวิทย์
                                        + " " + Param(dy.Rows[i]["reqno"].ToString()) + ", "
                                        + " " + Param(dy.Rows[i]["resvalue"].ToString()) + ", "
                                        + " " + Param(resdate) + ")";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }
                            }
                        }
                        catch (Exception ee)
                        {

                        }

                        // refertype_id picks one extra record set: "02" trauma, "03" stroke_new,
                        // "04" labour, "05" heart, "06" newborn, "07" sepsis, and "08" and "09"
                        // EKG consult. Any other value adds nothing beyond the common sections
                        // above.
                        switch (dtRoot.Rows[0]["refertype_id"].ToString())
                        {
                            case "02":
                                try
                                {
                                    // The trauma header and the trauma detail are fetched in
                                    // separate try blocks, so a failing header still lets the
                                    // detail rows load, and the reverse.
                                    ws.DB_Trauma dbTrauma = wsServiceClient.wsGetData_Trauma(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());

                                    // These case-specific tables are cleared by refer_no alone,
                                    // unlike the child tables above, which also match hcode. In
                                    // each header section the delete runs before the dates are
                                    // converted, so a conversion failure leaves the table with no
                                    // row for this referral.
                                    strSQL = "delete from trauma where refer_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                                    // Convert.ToDateTime on a null value gives DateTime.MinValue,
                                    // but the HasValue test sends null to the column instead of
                                    // that formatted minimum date.
                                    DateTime dt1 = Convert.ToDateTime(dbTrauma.acc_date);
                                    string acc_date = dbTrauma.acc_date.HasValue ? iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType()) : null;
                                    DateTime dt2 = Convert.ToDateTime(dbTrauma.sign_date);
                                    string sign_date = dbTrauma.sign_date.HasValue ? iClass.GetFormatDate(dt2, false, ConfigDB.GetSelfDBType()) : null;

                                    strSQL = "insert into trauma"
                                        + "(refer_no, symptoms, acc_date, acc_time, sign_date, sign_time, treat_et, treat_tt, "
                                        + " treat_o2, o2, treat_ng, treat_fc, treat_iv, iv_text, treat_other, other_text, assess_detail) "
                                        + "values(" + Param(dbTrauma.refer_no) + ", " + Param(dbTrauma.symptoms) + ", " + Param(acc_date) + ", "
                                        + " " + Param(dbTrauma.acc_time) + ", " + Param(sign_date) + ", " + Param(dbTrauma.sign_time) + ", " + Param(dbTrauma.treat_et) + ", "
                                        + " " + Param(dbTrauma.treat_tt) + ", " + Param(dbTrauma.treat_o2) + ", " + Param(dbTrauma.o2) + ", " + Param(dbTrauma.treat_ng) + ", "
                                        + " " + Param(dbTrauma.treat_fc) + ", " + Param(dbTrauma.treat_iv) + ", " + Param(dbTrauma.iv_text) + ", " + Param(dbTrauma.treat_other) + ", "
                                        + "  " + Param(dbTrauma.other_text) + ", " + Param(dbTrauma.assess_detail) + ") ";
                                    int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }

                                // Trauma detail rec_no is numbered here as 1, 2, 3 and so on, in
                                // the order the service returns the items. The labour, heart and
                                // newborn details take rec_no from the service instead.
                                int  TraumaRecNo = 1;
                
                                try
                                {
                                    List<ws.DB_Trauma_Detail> pa = new List<ws.DB_Trauma_Detail>
                                    (
                                        wsServiceClient.wsGetData_Trauma_Detail
                                        (
                                            dtRoot.Rows[0]["hcode"].ToString(),
                                            dtRoot.Rows[0]["refer_no"].ToString()
                                        )
                                    );

                                    strSQL = "delete from trauma_detail where refer_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    // ddate.Value throws when an item has no ddate. The outer
                                    // catch then ends the loop, so later items are not stored
                                    // while earlier ones remain.
                                    foreach (ws.DB_Trauma_Detail item in pa)
                                    {
                                        DateTime dt1 = Convert.ToDateTime(item.ddate.Value);
                                        string ddate = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());

                                        strSQL = "insert into trauma_detail"
                                            + "(rec_no, refer_no, ddate, dtime, conscious, e, v, m, "
                                            + " evm_total, pupil_right, pupil_left, t, p, r, bp) "
                                            + "values(" + TraumaRecNo.ToString() + ", " + Param(item.refer_no) + ", " + Param(ddate) + ", "
                                            + " " + Param(item.dtime) + ", " + Param(item.conscious) + ", " + Param(item.e) + ", " + Param(item.v) + ", "
                                            + " " + Param(item.m) + ", " + Param(item.evm_total) + ", " + Param(item.pupil_right) + ", "
                                            + " " + Param(item.pupil_left) + ", " + Param(item.t) + ", " + Param(item.p) + ", " + Param(item.r) + ", "
                                            + " " + Param(item.bp) + ") ";
                                        int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                        TraumaRecNo++;
                                    }
                                }
                                catch (Exception ee)
                                {

                                }

                                break;

                            // Stroke. Every row returned for the referral is inserted, each with
                            // its own onset_date and refer_date parsed. A parse or insert failure
                            // ends the loop through the catch and leaves the earlier rows stored.
                            case "03":
                                try
                                {
                                    recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetStroke/"
                                        + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                                    stream = new MemoryStream(recj);
                                    sr = new StreamReader(stream);
                                    json = sr.ReadToEnd();
                                    DataTable dtStroke = JsonConvert.DeserializeObject<DataTable>(json);

                                    strSQL = "delete from stroke_new where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString());
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    for (int j = 0; j < dtStroke.Rows.Count; j++)
                                    {
                                        DateTime dt1 = Convert.ToDateTime(dtStroke.Rows[j]["onset_date"].ToString());
                                        string onset_date = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());
                                        DateTime dt2 = Convert.ToDateTime(dtStroke.Rows[j]["refer_date"].ToString());
                                        string refer_date = iClass.GetFormatDate(dt2, false, ConfigDB.GetSelfDBType());

                                        // Column order here is mirrored by the Param sequence that
                                        // follows, ending with on_warfarin.
                                        strSQL = "insert into stroke_new(refer_no,age,dm,onset_date,onset_time,exclusion,wheelup_time,refer_date,refer_time,";
                                        strSQL += "ccpi,manage,diagnosis,doctor_id,doctor_name,on_warfarin) values(";
                                        strSQL += Param(dtStroke.Rows[j]["refer_no"].ToString()) + "," + Param(dtStroke.Rows[j]["age"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["dm"].ToString()) + "," + Param(onset_date) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["onset_time"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["exclusion"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["wheelup_time"].ToString()) + ",";
                                        strSQL += Param(refer_date) + "," + Param(dtStroke.Rows[j]["refer_time"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["ccpi"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["manage"].ToString()) + "," + Param(dtStroke.Rows[j]["diagnosis"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["doctor_id"].ToString()) + "," + Param(dtStroke.Rows[j]["doctor_name"].ToString()) + ",";
                                        strSQL += Param(dtStroke.Rows[j]["on_warfarin"].ToString()) + ")";
                                        iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    }
                                }
                                catch (Exception ee)
                                {

                                }
                                break;

                            case "04":
                                try
                                {
                                    // Labour header. Unlike trauma, labour_date and npo_date are
                                    // converted without a HasValue test before being formatted.
                                    ws.DB_Labour lb = wsServiceClient.wsGetData_Labour(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());

                                    strSQL = "delete from labour where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    DateTime dt1 = Convert.ToDateTime(lb.labour_date);
                                    string labour_date = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());
                                    DateTime dt2 = Convert.ToDateTime(lb.npo_date);
                                    string npo_date = iClass.GetFormatDate(dt2, false, ConfigDB.GetSelfDBType());

                                    strSQL = "insert into labour"
                                        + "(refer_no, symptoms, labour_date, labour_time, "
                                        + " deliver, sex, wight, apgarscore, npo_date, npo_time, risk_core, risk_pph, "
                                        + " risk_severe, risk_preterm, risk_fetal, risk_cpd, drug_oxytocin, drug_mgso4, "
                                        + " drug_dexamethasone, drug_ampicillin) "
                                        + "values(" + Param(lb.refer_no) + ", " + Param(lb.symptoms) + ", " + Param(labour_date) + ", "
                                        + " " + Param(lb.labour_time) + ", " + Param(lb.deliver) + ", " + Param(lb.sex) + ", "
                                        + " " + Param(lb.wight) + ", " + Param(lb.apgarscore) + ", " + Param(npo_date) + ", "
                                        + " " + Param(lb.npo_time) + ", " + Param(lb.risk_core) + ", " + Param(lb.risk_pph) + ", "
                                        + " " + Param(lb.risk_severe) + ", " + Param(lb.risk_preterm) + ", " + Param(lb.risk_fetal) + ", " + Param(lb.risk_cpd) + ", "
                                        + " " + Param(lb.drug_oxytocin) + ", " + Param(lb.drug_mgso4) + ", " + Param(lb.drug_dexamethasone) + ", "
                                        + " " + Param(lb.drug_ampicillin) + ") ";
                                    int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }

                                int LabourRecNo = 1;
                                try
                                {
                                    // Labour detail entries are copied from the service collection
                                    // into a List before the old rows are deleted.
                                    List<ws.DB_Labour_Detail> lb = new List<ws.DB_Labour_Detail>
                                    (
                                        wsServiceClient.wsGetData_Labour_Detail
                                        (
                                            dtRoot.Rows[0]["hcode"].ToString(),
                                            dtRoot.Rows[0]["refer_no"].ToString()
                                        )
                                    );

                                    strSQL = "delete from labour_detail where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    foreach (ws.DB_Labour_Detail item in lb)
                                    {
                                        DateTime dt1 = Convert.ToDateTime(item.ddate);
                                        string ddate = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());

                                        // Labour detail rows keep the rec_no supplied by the
                                        // service and add fhs after bp.
                                        strSQL = "insert into labour_detail"
                                            + "(rec_no, refer_no, ddate, dtime, conscious, "
                                            + " e, v, m, evm_total, pupil_right, pupil_left, t, p, r, bp, fhs) "
                                            + "values(" + Param(item.rec_no) + ", " + Param(item.refer_no) + ", " + Param(ddate) + ", " + Param(item.dtime) + ", "
                                            + " " + Param(item.conscious) + ", " + Param(item.e) + ", " + Param(item.v) + ", " + Param(item.m) + ", "
                                            + " " + Param(item.evm_total) + ", " + Param(item.pupil_right) + ", " + Param(item.pupil_left) + ", "
                                            + " " + Param(item.t) + ", " + Param(item.p) + ", " + Param(item.r) + ", " + Param(item.bp) + ", " + Param(item.fhs) + ") ";
                                        int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                        LabourRecNo++;
                                    }
                                }
                                catch (Exception ee)
                                {

                                }
                                break;

                            case "05":
                                try
                                {
                                    // Heart header: one record per referral holding symptom,
                                    // risk-factor and medication flags, deleted and reinserted by
                                    // refer_no.
                                    ws.DB_Heart ht = wsServiceClient.wsGetData_Heart(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());

                                    strSQL = "delete from heart where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    DateTime dt1 = Convert.ToDateTime(ht.heart_date);
                                    string heart_date = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());

                                    strSQL = "insert into heart"
                                        + "(refer_no, symptoms, heart_date, heart_time, angina_id, "
                                        + " dyspnea_id, syncope, cardiac_arrest, note_pi, dm, family, dyslipidemia, "
                                        + " prior_ptca, ht, smoking, prior_cabg, asa, heparin_lmwh, beta_blocker, apd_inhibitor, "
                                        + " gp_inhibitor, acei_arb, warfarin, direct_antithrombin, statin) "
                                        + "values(" + Param(ht.refer_no) + ", " + Param(ht.symptoms) + ", " + Param(heart_date) + ", "
                                        + " " + Param(ht.heart_time) + ", " + Param(ht.angina_id) + ", " + Param(ht.dyspnea_id) + ", "
                                        + " " + Param(ht.syncope) + ", " + Param(ht.cardiac_arrest) + ", "
                                        + " " + Param(ht.note_pi) + ", " + Param(ht.dm) + ", " + Param(ht.family) + ", " + Param(ht.dyslipidemia) + ", "
                                        + " " + Param(ht.prior_ptca) + ", " + Param(ht.ht) + ", " + Param(ht.smoking) + ", " + Param(ht.prior_cabg) + ", "
                                        + " " + Param(ht.asa) + ", " + Param(ht.heparin_lmwh) + ", " + Param(ht.beta_blocker) + ", " + Param(ht.apd_inhibitor) + ", "
                                        + " " + Param(ht.gp_inhibitor) + ", " + Param(ht.acei_arb) + ", " + Param(ht.warfarin) + ", " + Param(ht.direct_antithrombin) + ", "
                                        + " " + Param(ht.statin) + ") ";
                                    int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }

                                int HeartRecNo = 1;
                                try
                                {
                                    // Heart detail entries are fetched separately, so a failed
                                    // header does not prevent them from loading.
                                    List<ws.DB_Heart_Detail> dtHeartDetail = new List<ws.DB_Heart_Detail>
                                    (
                                        wsServiceClient.wsGetData_Heart_Detail
                                        (
                                            dtRoot.Rows[0]["hcode"].ToString(),
                                            dtRoot.Rows[0]["refer_no"].ToString()
                                        )
                                    );

                                    strSQL = "delete from heart_detail where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                                    foreach (ws.DB_Heart_Detail item in dtHeartDetail)
                                    {
                                        DateTime dt1 = Convert.ToDateTime(item.ddate);
                                        string ddate = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());

                                        // rec_no comes from the service item, as in the labour
                                        // detail.
                                        strSQL = "insert into heart_detail"
                                            + "(rec_no, refer_no, ddate, dtime, conscious, e, v, m, "
                                            + " evm_total, pupil_right, pupil_left, t, p, r, bp) "
                                            + "values(" + Param(item.rec_no) + ", " + Param(item.refer_no) + ", " + Param(ddate) + ", "
                                            + " " + Param(item.dtime) + ",  " + Param(item.conscious) + ", " + Param(item.e) + ", " + Param(item.v) + ", " + Param(item.m) + ",  "
                                            + " " + Param(item.evm_total) + ", " + Param(item.pupil_right) + ", " + Param(item.pupil_left) + ", "
                                            + " " + Param(item.t) + ", " + Param(item.p) + ", " + Param(item.r) + ", " + Param(item.bp) + ") ";
                                        int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                        HeartRecNo++;
                                    }
                                }
                                catch (Exception ee)
                                {

                                }
                                break;

                            case "06":
                                try
                                {
                                    // Newborn header. birth_date, vit_k, hbv and thyroid are all
                                    // converted to dates and formatted. A failing conversion skips
                                    // the insert through the catch after the delete has already
                                    // run.
                                    ws.DB_NewBorn nb = wsServiceClient.wsGetData_NewBorn(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());

                                    strSQL = "delete from newborn where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString());
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                                    DateTime dt1 = Convert.ToDateTime(nb.birth_date);
                                    string birth_date = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());
                                    // vit_k, hbv and thyroid are stored as dates, in vitk_date,
                                    // hbv_date and thyroid_date, under the columns of the same
                                    // names.
                                    DateTime dt2 = Convert.ToDateTime(nb.vit_k);
                                    string vitk_date = iClass.GetFormatDate(dt2, false, ConfigDB.GetSelfDBType());
                                    DateTime dt3 = Convert.ToDateTime(nb.hbv);
                                    string hbv_date = iClass.GetFormatDate(dt3, false, ConfigDB.GetSelfDBType());
                                    DateTime dt4 = Convert.ToDateTime(nb.thyroid);
                                    string thyroid_date = iClass.GetFormatDate(dt4, false, ConfigDB.GetSelfDBType());

                                    strSQL = "insert into newborn"
                                        + "(refer_no, symptoms, birth_date, birth_time, sex, age, weight, "
                                        + "apgarscore, vit_k, hbv, thyroid, treat_et, treat_et_value, treat_et_depth, "
                                        + "treat_o2, o2, treat_ng, treat_fc, treat_bg, treat_bg_value, treat_iv, iv_text, "
                                        + "assess_detail, mather_age, mather_week, mather_days, mather_g, mather_p, mather_a, mather_problem) "
                                        + "values(" + Param(nb.refer_no) + ", " + Param(nb.symptoms) + ", " + Param(birth_date) + ", "
                                        + " " + Param(nb.birth_time) + ", " + Param(nb.sex) + ", " + Param(nb.age) + ", " + nb.weight + "," + Param(nb.apgarscore) + ", "
                                        + " " + Param(vitk_date) + ", " + Param(hbv_date) + ", " + Param(thyroid_date) + ", " + Param(nb.treat_et) + ", "
                                        + " " + Param(nb.treat_et_value) + ", " + Param(nb.treat_et_depth) + ", " + Param(nb.treat_o2) + ", " + Param(nb.o2) + ", "
                                        + " " + Param(nb.treat_ng) + ", " + Param(nb.treat_fc) + ", " + Param(nb.treat_bg) + ", " + Param(nb.treat_bg_value) + ", "
                                        + " " + Param(nb.treat_iv) + ", " + Param(nb.iv_text) + ", " + Param(nb.assess_detail) + ", " + Param(nb.mather_age) + ", "
                                        + " " + Param(nb.mather_week) + ", " + Param(nb.mather_days) + ", " + Param(nb.mather_g) + ", " + Param(nb.mather_p) + ", "
                                        + " " + Param(nb.mather_a) + ", " + Param(nb.mather_problem) + ") ";
                                    int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception ee)
                                {

                                }

                                int NewBornRecNo = 1;
                                try
                                {
                                    // Newborn detail entries are requested by hcode and refer_no
                                    // like the other detail sets.
                                    List<ws.DB_NewBorn_Detail> nb = new List<ws.DB_NewBorn_Detail>
                                    (
                                        wsServiceClient.wsGetData_NewBorn_Detail
                                        (
                                            dtRoot.Rows[0]["hcode"].ToString(),
                                            dtRoot.Rows[0]["refer_no"].ToString()
                                        )
                                    );

                                    strSQL = "delete from newborn_detail where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    foreach (ws.DB_NewBorn_Detail item in nb)
                                    {
                                        DateTime dt1 = Convert.ToDateTime(item.ddate);
                                        string ddate = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());

                                        // newborn_detail stores meet_id together with t, p, r and
                                        // bp, instead of the conscious, e, v, m and pupil fields
                                        // of the other detail tables.
                                        strSQL = "insert into newborn_detail"
                                            + "(rec_no, refer_no, ddate, dtime, meet_id, t, p, r, bp) "
                                            + "values(" + Param(item.rec_no) + ", " + Param(item.refer_no) + ", " + Param(ddate) + ", "
                                            + " " + Param(item.dtime) + ", " + Param(item.meet_id) + ", " + Param(item.t) + ", " + Param(item.p) + ", " + Param(item.r) + ", "
                                            + " " + Param(item.bp) + ") ";
                                        int chk_detail = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                        NewBornRecNo++;
                                    }
                                }
                                catch (Exception ee)
                                {

                                }
                                break;

                            // Sepsis. Only the first returned row is used. The delete runs before
                            // Rows[0] is read, so an empty response clears the local sepsis row
                            // and then throws into the catch.
                            case "07":
                                try
                                {
                                    recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetSepsis/"
                                        + dtRoot.Rows[0]["hcode"].ToString() + "/" + dtRoot.Rows[0]["refer_no"].ToString());

                                    stream = new MemoryStream(recj);
                                    sr = new StreamReader(stream);
                                    json = sr.ReadToEnd();
                                    DataTable dtSepsis = JsonConvert.DeserializeObject<DataTable>(json);

                                    strSQL = "delete from sepsis where refer_no=" + Param(dtRoot.Rows[0]["refer_no"].ToString());
                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                    // Five dates are parsed from that row. An empty value in any
                                    // of them throws, and no sepsis row is inserted.
                                    DateTime dt1 = Convert.ToDateTime(dtSepsis.Rows[0]["diag_date"].ToString());
                                    string diag_date = iClass.GetFormatDate(dt1, false, ConfigDB.GetSelfDBType());
                                    DateTime dt2 = Convert.ToDateTime(dtSepsis.Rows[0]["anti1_date"].ToString());
                                    string anti1_date = iClass.GetFormatDate(dt2, false, ConfigDB.GetSelfDBType());
                                    DateTime dt3 = Convert.ToDateTime(dtSepsis.Rows[0]["anti2_date"].ToString());
                                    string anti2_date = iClass.GetFormatDate(dt3, false, ConfigDB.GetSelfDBType());
                                    DateTime dt4 = Convert.ToDateTime(dtSepsis.Rows[0]["central_date"].ToString());
                                    string central_date = iClass.GetFormatDate(dt4, false, ConfigDB.GetSelfDBType());
                                    DateTime dt5 = Convert.ToDateTime(dtSepsis.Rows[0]["wheelup_date"].ToString());
                                    string wheelup_date = iClass.GetFormatDate(dt5, false, ConfigDB.GetSelfDBType());

                                    // The local column names differ from the service names:
                                    // diag_date and diag_time fill diagnosis_date and
                                    // diagnosis_time, and ett fills chk_ett.
                                    strSQL = "insert into sepsis(refer_no,ccpi,syndrome,diagnosis,diagnosis_date,diagnosis_time,nacl,nacl_then, ";
                                    strSQL += "anti1,anti1_date,anti1_time,anti2,anti2_date,anti2_time,doctor_id,doctor_name,chk_ett,ett_no,ett_mark, ";
                                    strSQL += "management,central,central_date,central_time,wheelup_date,wheelup_time,sirs1,sirs2,sirs3,sirs4) values(";
                                    strSQL += Param(dtSepsis.Rows[0]["refer_no"].ToString()) + "," + Param(dtSepsis.Rows[0]["ccpi"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["syndrome"].ToString()) + "," + Param(dtSepsis.Rows[0]["diagnosis"].ToString()) + ",";
                                    strSQL += Param(diag_date) + "," + Param(dtSepsis.Rows[0]["diag_time"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["nacl"].ToString()) + "," + Param(dtSepsis.Rows[0]["nacl_then"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["anti1"].ToString()) + "," + Param(anti1_date) + "," + Param(dtSepsis.Rows[0]["anti1_time"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["anti2"].ToString()) + "," + Param(anti2_date) + "," + Param(dtSepsis.Rows[0]["anti2_time"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["doctor_id"].ToString()) + "," + Param(dtSepsis.Rows[0]["doctor_name"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["ett"].ToString()) + "," + Param(dtSepsis.Rows[0]["ett_no"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["ett_mark"].ToString()) + ","; 
                                    strSQL += Param(dtSepsis.Rows[0]["management"].ToString()) + "," + Param(dtSepsis.Rows[0]["central"].ToString()) + ",";
                                    strSQL += Param(central_date) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["central_time"].ToString()) + "," + Param(wheelup_date) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["wheelup_time"].ToString()) + ",";
                                    // sirs_temp, sirs_pulse, sirs_res and sirs_wbc fill sirs1 to
                                    // sirs4 in that order.
                                    strSQL += Param(dtSepsis.Rows[0]["sirs_temp"].ToString()) + "," + Param(dtSepsis.Rows[0]["sirs_pulse"].ToString()) + ",";
                                    strSQL += Param(dtSepsis.Rows[0]["sirs_res"].ToString()) + "," + Param(dtSepsis.Rows[0]["sirs_wbc"].ToString()) + ")";

                                    iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                                }
                                catch (Exception ee)
                                {

                                }
                                break;

                            case "08":
                                // Case "08" hands the referral's own refer_no to
                                // DownloadEKGConsult.
                                string rno = dtRoot.Rows[0]["refer_no"].ToString();
                                DownloadEKGConsult(rno);

                                break;

                            case "09":
                                // Case "09" first asks the service which refer_no holds the EKG
                                // consult for this referral; the response body is a JSON string.
                                // It then downloads that consult. This case has no try, so a
                                // failure propagates out of the method and the sound is not
                                // played.
                                recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetEKGReferno/"
                                    + dtRoot.Rows[0]["refer_no"].ToString());

                                stream = new MemoryStream(recj);
                                sr = new StreamReader(stream);
                                json = sr.ReadToEnd();

                                var referno = JsonConvert.DeserializeObject<string>(json);
                                DownloadEKGConsult(referno);
                                break;
                        }

                        // Plays the notification only when the file named by _file exists.
                        // SoundPlayer.Play returns at once and plays on another thread.
                        if (File.Exists(_file))
                        {
                            SoundPlayer simpleSound = new SoundPlayer(_file);
                            simpleSound.Play();
                        }
                    }
                }
                else
                {
                    // Update branch: the referral was already received locally, so only load_time
                    // and sync_memo are refreshed from the service, and receive_no is normalised.
                    strSQL = " update referout_reply set ";
                    strSQL = strSQL + " load_time = " + Param(loadtime_chk) + ", ";
                    strSQL = strSQL + " sync_memo = " + Param(dtRoot.Rows[0]["sync_memo"].ToString()) + ", ";
                    // The suffix is the current year plus 543, last two digits: 2024 gives 2567
                    // and "67". The inner REPLACE turns "6-67" into "-67", and the outer turns
                    // every "-67" into "6-67". So "123-67" becomes "1236-67", and "1236-67" stays
                    // "1236-67", which makes repeated runs harmless. A receive_no carrying another
                    // year's suffix is left unchanged.
                    strSQL = strSQL + " receive_no = REPLACE(REPLACE(receive_no, '6-" + Convert.ToString(DateTime.Now.Year + 543).Substring(2, 2) + "', '-" + Convert.ToString(DateTime.Now.Year + 543).Substring(2, 2) + "'), '-" + Convert.ToString(DateTime.Now.Year + 543).Substring(2, 2) + "', '6-" + Convert.ToString(DateTime.Now.Year + 543).Substring(2, 2) + "') ";
                    strSQL = strSQL + " where referout_no = " + Param(dtRoot.Rows[0]["refer_no"].ToString()) + " ";
                    int chk = iClass.ExecuteQuery(strSQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    // Same acknowledgement as the insert branch. It is sent again on every call
                    // that finds this referral already received.
                    bool issave = wsServiceClient.UpdateReferOut_IsSave_DW_to_Client(dtRoot.Rows[0]["hcode"].ToString(), dtRoot.Rows[0]["refer_no"].ToString());
                    if (issave)
                    {
                    }
                    else
                    {
                        Update_Status_ReferOut_IsDownload_DW_to_Client();
                    }


                    // hcode and referout_no come from the local row read before the update above,
                    // as do all the fields pushed below. The load_time sent is therefore the value
                    // from before this call's update.
                    string hcodeupdate = dt.Rows[0]["hcode"].ToString();
                    string noupdate = dt.Rows[0]["referout_no"].ToString();
                    // A new WebClient is used for the push requests. None of them is inside a try,
                    // so a failure propagates to the caller.
                    wb = new WebClient();
                    // UpOuttoDW gates the field pushes: only a body of exactly "1" continues, and
                    // anything else skips them and goes straight to the sound.
                    recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOuttoDW/" + hcodeupdate + "/" + noupdate);

                    stream = new MemoryStream(recj);
                    sr = new StreamReader(stream);
                    json = sr.ReadToEnd();


                    //Update to DW IMC
                    if (json == "1")
                    {
                        // Each receiving-side field goes in its own GET request with the value as
                        // the last path segment, and only when it is non-empty. The response
                        // bodies are read into json but not checked.
                        if (dt.Rows[0]["strength_id_end"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutStrengthtoDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["strength_id_end"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["typept_id_end"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutTypePtDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["typept_id_end"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["bed_id"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutbedDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["bed_id"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["load_time"].ToString() != "")
                        {
                            // Colons are stripped so the time fits a path segment: "08:30:00"
                            // becomes "083000".
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutLoadtimeDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["load_time"].ToString().Replace(":", ""));
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        string load_date = "";
                        // An empty load_date leaves the string empty, and the request below is
                        // skipped.
                        if (dt.Rows[0]["load_date"].ToString() != "")
                        {
                            DateTime dt_load = Convert.ToDateTime(dt.Rows[0]["load_date"].ToString());
                            // Sent as MMddyyyy, so 5 March 2024 becomes "03052024".
                            load_date = dt_load.Month.ToString("00") + dt_load.Day.ToString("00") + dt_load.Year.ToString("0000");
                        }
                        if (load_date != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutLoaddateDW/" + hcodeupdate + "/" + noupdate + "/" + load_date);
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["memodiag_end"].ToString() != "")
                        {
                            // memodiag is rewritten with text markers before URL encoding: "\r\n"
                            // becomes "-r-n", a space "-space", a backslash "-slash" and a slash
                            // "-bslash". For example, "A B/C" becomes "A-spaceB-bslashC". CRLF is
                            // handled first, so a lone "\r" or "\n" is left for
                            // Uri.EscapeDataString to percent-encode.
                            string memodiag = dt.Rows[0]["memodiag_end"].ToString().Replace("\r\n", "-r-n");
                            memodiag = memodiag.Replace(" ", "-space");
                            memodiag = memodiag.Replace("\\", "-slash");
                            memodiag = memodiag.Replace("/", "-bslash");
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutMemoDiagDW/" + hcodeupdate + "/" + noupdate + "/" + Uri.EscapeDataString(memodiag));
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        // The receiving specialty, the closing acute level and the bed type follow
                        // the same one-request-per-field pattern.
                        if (dt.Rows[0]["receive_spclty_id"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutReceiveSpcltyDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["receive_spclty_id"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["level_acute_end"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutReceiveLevelDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["level_acute_end"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }

                        if (dt.Rows[0]["bedtype"].ToString() != "")
                        {
                            recj = wb.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpOutReceiveBedTypeDW/" + hcodeupdate + "/" + noupdate + "/" + dt.Rows[0]["bedtype"].ToString());
                            stream = new MemoryStream(recj);
                            sr = new StreamReader(stream);
                            json = sr.ReadToEnd();
                        }
                    }
                    // The sound plays in the update branch too, whatever UpOuttoDW returned.
                    if (File.Exists(_file))
                    {
                        SoundPlayer simpleSound = new SoundPlayer(_file);
                        simpleSound.Play();
                    }
                }
            }
        }
    }
}
