/*
 * Fetches one consult reply for this hospital from the refer web service and copies it into the
 * local refer database. When the first GetConsult row names this hospital in refer_hospcode, it
 * replaces the referout_consult_reply row for that refer number. Only if that insert affects a row
 * are the diagnosis, vital sign, drug, treatment, lab and x-ray lists fetched, and each one
 * replaces its own reply table by a delete followed by inserts. Each section reports failure into
 * detailsSaved, and UpdateConsult is sent only when all of them succeeded. Attachments are then
 * fetched and a sound is played.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Net;
using System.IO;
using System.Net.Sockets;
using System.Management;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Data.OleDb;
using System.Data.OracleClient;
using MySql.Data.MySqlClient;
using Npgsql;
using FirebirdSql.Data.FirebirdClient;
using System.Media;
using Newtonsoft.Json;

namespace ThaiReferSync
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Only row 0 of the downloaded consult table is ever read, so each call handles at most
        /// one consult.
        /// </summary>
        private void Download_ReferOut_Consult_DW()
        {
            // Starts empty, so if every attempt throws, the row check after the loop is false and
            // nothing else runs.
            DataTable dt_temps = new DataTable();
            // One WebClient serves every download in the method: the retry loop, each detail list
            // and UpdateConsult.
            WebClient dClient = new WebClient();
            byte[] dData;
            System.IO.Stream dStream;
            StreamReader dReader;
            string dJson = "";
            // Counts unsuccessful attempts. An empty table and an exception each count one, so the
            // service is asked at most five times. For example, three empty replies and then a
            // filled one make four requests.
            int i1 = 0;

            while (i1 < 5)
            {
                try
                {
                    // The URL is the configured service address, then /GetConsult/, the hospital
                    // code and the passcode from settings.
                    dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetConsult/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + "/" + ThaiReferSync.Properties.Settings.Default.Passcode);
                    dStream = new MemoryStream(dData);
                    dReader = new StreamReader(dStream);
                    dJson = dReader.ReadToEnd();
                    // The reply must be a JSON array that Json.NET can load as a DataTable. A
                    // malformed reply throws and counts as one attempt.
                    dt_temps = JsonConvert.DeserializeObject<DataTable>(dJson);

                    // A non-empty table ends the loop at once, and an empty one is retried the
                    // same way as a failure.
                    if (dt_temps.Rows.Count != 0)
                    {
                        break;
                    }
                    else
                    {
                        i1 += 1;
                    }
                }
                catch (Exception ex)
                {
                    i1 += 1;
                }
            }

            // After five unsuccessful attempts dt_temps holds either the last empty reply or the
            // starting empty table, so the method ends here.
            if (dt_temps.Rows.Count != 0)
            {
                string strReferOutConsult = "";
                string c_referout_date, c_expire_date, c_app_date, c_app_time, c_save_date, c_load_time, c_showdata_date;
                string c_conscious, c_ev, c_v, c_m, c_evmtotal, c_pupilr, c_pupill, c_t, c_p, c_r, c_bp, c_spo2, c_send_spclty;
                string c_clinicgroup, c_clinicsub;

                strReferOutConsult = "";
                // A consult whose refer_hospcode is not this hospital's code is skipped entirely.
                if (dt_temps.Rows[0]["refer_hospcode"].ToString() == ThaiReferSync.Properties.Settings.Default.Self_Hospcode)// Send referout
                {
                    // save_date and app_date stay blank unless the source row has them further
                    // down.
                    c_referout_date = "";
                    c_expire_date = "";
                    c_app_date = "";
                    c_save_date = "";
                    // Convert.ToDateTime throws on a blank or unparsable refer_date or
                    // expire_date. This part has no try around it, so such a row ends the method
                    // with an exception. The parsed date is formatted by iClass.GetFormatDate for
                    // the self DB type.
                    c_referout_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["refer_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    c_expire_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["expire_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    // showdata_date is today's date on this machine, not a value from the service.
                    c_showdata_date = iClass.GetFormatDate(DateTime.Now, false, ConfigDB.GetSelfDBType());

                    c_app_time = "";
                    // The current time of day in 24-hour form, for example 14:05:09. Despite its
                    // name, it fills the showdata_time column in the insert below.
                    c_app_time = DateTime.Now.ToString("HH:mm:ss").Replace("AM", "");
                    c_app_time = c_app_time.Replace("PM", "");
                    c_conscious = dt_temps.Rows[0]["conscious"].ToString();
                    c_ev = dt_temps.Rows[0]["e"].ToString();
                    c_v = dt_temps.Rows[0]["v"].ToString();
                    c_m = dt_temps.Rows[0]["m"].ToString();
                    c_evmtotal = dt_temps.Rows[0]["evmtotal"].ToString();
                    c_pupilr = dt_temps.Rows[0]["pupilr"].ToString();
                    c_pupill = dt_temps.Rows[0]["pupill"].ToString();
                    c_t = dt_temps.Rows[0]["t"].ToString();
                    c_p = dt_temps.Rows[0]["p"].ToString();
                    c_r = dt_temps.Rows[0]["r"].ToString();
                    c_bp = dt_temps.Rows[0]["bp"].ToString();
                    c_spo2 = dt_temps.Rows[0]["spo2"].ToString();
                    c_send_spclty = dt_temps.Rows[0]["Send_spclty_id"].ToString();
                    c_clinicgroup = dt_temps.Rows[0]["ClinicGroup"].ToString();
                    c_clinicsub = dt_temps.Rows[0]["ClinicSub"].ToString();
                    c_load_time = dt_temps.Rows[0]["Load_time"].ToString();

                    // DataRow values of DBNull turn into "" through ToString, so these checks
                    // catch missing fields. Only conscious is changed, to null, so Param gets null
                    // for it; the other fields keep the empty string.
                    if (dt_temps.Rows[0]["conscious"].ToString() == null || dt_temps.Rows[0]["conscious"].ToString() == "")
                    {
                        c_conscious = null;
                    }
                    if (dt_temps.Rows[0]["e"].ToString() == null || dt_temps.Rows[0]["e"].ToString() == "")
                    {
                        c_ev = "";
                    }
                    if (dt_temps.Rows[0]["v"].ToString() == null || dt_temps.Rows[0]["v"].ToString() == "")
                    {
                        c_v = "";
                    }
                    if (dt_temps.Rows[0]["m"].ToString() == null || dt_temps.Rows[0]["m"].ToString() == "")
                    {
                        c_m = "";
                    }
                    if (dt_temps.Rows[0]["evmtotal"].ToString() == null || dt_temps.Rows[0]["evmtotal"].ToString() == "")
                    {
                        c_evmtotal = "";
                    }
                    if (dt_temps.Rows[0]["pupilr"].ToString() == null || dt_temps.Rows[0]["pupilr"].ToString() == "")
                    {
                        c_pupilr = "";
                    }
                    if (dt_temps.Rows[0]["pupill"].ToString() == null || dt_temps.Rows[0]["pupill"].ToString() == "")
                    {
                        c_pupill = "";
                    }
                    if (dt_temps.Rows[0]["t"].ToString() == null || dt_temps.Rows[0]["t"].ToString() == "")
                    {
                        c_t = "";
                    }
                    if (dt_temps.Rows[0]["p"].ToString() == null || dt_temps.Rows[0]["p"].ToString() == "")
                    {
                        c_p = "";
                    }
                    if (dt_temps.Rows[0]["r"].ToString() == null || dt_temps.Rows[0]["r"].ToString() == "")
                    {
                        c_r = "";
                    }
                    if (dt_temps.Rows[0]["bp"].ToString() == null || dt_temps.Rows[0]["bp"].ToString() == "")
                    {
                        c_bp = "";
                    }
                    if (dt_temps.Rows[0]["spo2"].ToString() == null || dt_temps.Rows[0]["spo2"].ToString() == "")
                    {
                        c_spo2 = "";
                    }
                    if (dt_temps.Rows[0]["Send_spclty_id"].ToString() == null || dt_temps.Rows[0]["Send_spclty_id"].ToString() == "")
                    {
                        c_send_spclty = "";
                    }
                    if (dt_temps.Rows[0]["ClinicGroup"].ToString() == null || dt_temps.Rows[0]["ClinicGroup"].ToString() == "")
                    {
                        c_clinicgroup = "";
                    }
                    if (dt_temps.Rows[0]["ClinicSub"].ToString() == null || dt_temps.Rows[0]["ClinicSub"].ToString() == "")
                    {
                        c_clinicsub = "";
                    }
                    if (dt_temps.Rows[0]["Load_time"].ToString() == null || dt_temps.Rows[0]["Load_time"].ToString() == "")
                    {
                        c_load_time = "";
                    }

                    // Deleting first lets a consult downloaded again replace its earlier copy
                    // instead of adding a second row. This delete matches referout_no only, while
                    // the detail tables below also match hcode.
                    strReferOutConsult = "delete from referout_consult_reply where referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString()) + " ";
                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    // The column list and the values list are built side by side and must keep the
                    // same order and length. Every column named here needs its value at the same
                    // position further down.
                    strReferOutConsult = "insert into referout_consult_reply";
                    strReferOutConsult += " (hcode, referout_no, refertype_id, referout_date, referout_time, station_id, station_name, location_id, location_name, ";
                    strReferOutConsult += " cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, amppart, chwpart, pttype_id, pttype_name, ";
                    strReferOutConsult += " pttypeno, hospmain, hospsub, typept_id, strength_id, doctor_id, doctor_name, refer_hospcode, cause_referout_id, ";
                    strReferOutConsult += " expire_date, loads_id, is_coordinate_doctor, is_coordinate_nurse, coordinate_id, memo, memodiag, drugallergy,cc,vn,user_save, ";
                    strReferOutConsult += " conscious, e, v, m, evm_total, pupil_right, pupil_left,t,p,r,bp,spo2,father,mother,Send_spclty_id,load_time,clinicgroup,clinicsub, ";

                    // save_date and save_time, and app_date, are included only when the source has
                    // them, and the values part tests the same fields in the same order. For
                    // example, a set save_date with a blank app_date adds the columns save_date
                    // and save_time and their two values, and no app_date column.
                    if (dt_temps.Rows[0]["save_date"].ToString() != "")
                    {
                        strReferOutConsult += "save_date,save_time, ";
                        c_save_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["save_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    }
                    if (dt_temps.Rows[0]["app_date"].ToString() != "")
                    {
                        strReferOutConsult += " app_date, ";
                        c_app_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["app_date"].ToString()), false, ConfigDB.GetSelfDBType());

                    }

                    // These last eight columns take the final eight values, written after the
                    // optional ones.
                    strReferOutConsult += " showdata_date, showdata_time,warfarin_note,ett_no,ett_mark,sync_memo,refer_no_his,level_acute) ";
                    // Every value goes through Param rather than into the SQL text, and
                    // TakeParams() is handed to ExecuteQuery with the statement.
                    strReferOutConsult += " values(" + Param(dt_temps.Rows[0]["hcode"].ToString()) + "," + Param(dt_temps.Rows[0]["refer_no"].ToString()) + "," + Param(dt_temps.Rows[0]["refertype_id"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(c_referout_date) + "," + Param(dt_temps.Rows[0]["refer_time"].ToString()) + "," + Param(dt_temps.Rows[0]["station_id"].ToString()) + ", " + Param(dt_temps.Rows[0]["station_name"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["location_id"].ToString()) + "," + Param(dt_temps.Rows[0]["location_name"].ToString()) + "," + Param(dt_temps.Rows[0]["cid"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["hn"].ToString()) + "," + Param(dt_temps.Rows[0]["pname"].ToString()) + "," + Param(dt_temps.Rows[0]["fname"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["lname"].ToString()) + "," + Param(dt_temps.Rows[0]["age"].ToString()) + "," + Param(dt_temps.Rows[0]["sex"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["addrpart"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["moopart"].ToString()) + "," + Param(dt_temps.Rows[0]["tmbpart"].ToString()) + "," + Param(dt_temps.Rows[0]["amppart"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["chwpart"].ToString()) + "," + Param(dt_temps.Rows[0]["pttype_id"].ToString()) + "," + Param(dt_temps.Rows[0]["pttype_name"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["pttypeno"].ToString()) + "," + Param(dt_temps.Rows[0]["hospmain"].ToString()) + "," + Param(dt_temps.Rows[0]["hospsub"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["typept_id"].ToString()) + "," + Param(dt_temps.Rows[0]["strength_id"].ToString()) + "," + Param(dt_temps.Rows[0]["doctor_id"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["doctor_name"].ToString()) + "," + Param(dt_temps.Rows[0]["refer_hospcode"].ToString()) + "," + Param(dt_temps.Rows[0]["cause_referout_id"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(c_expire_date) + "," + Param(dt_temps.Rows[0]["loads_id"].ToString()) + "," + Param(dt_temps.Rows[0]["is_coordinate_doctor"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["is_coordinate_nurse"].ToString()) + "," + Param(dt_temps.Rows[0]["coordinate_id"].ToString()) + "," + Param(dt_temps.Rows[0]["memo"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["memodiag"].ToString()) + ", " + Param(dt_temps.Rows[0]["drugallergy"].ToString()) + ", " + Param(dt_temps.Rows[0]["cc"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["vn"].ToString()) + ", " + Param(dt_temps.Rows[0]["user_save"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(c_conscious) + "," + Param(c_ev) + "," + Param(c_v) + ", ";
                    strReferOutConsult += " " + Param(c_m) + "," + Param(c_evmtotal) + "," + Param(c_pupilr) + ", ";
                    strReferOutConsult += " " + Param(c_pupill) + "," + Param(c_t) + "," + Param(c_p) + ", ";
                    // The source columns Father and Mother fill the father and mother columns.
                    // DataRow lookup by name falls back to a case-insensitive match.
                    strReferOutConsult += " " + Param(c_r) + "," + Param(c_bp) + "," + Param(c_spo2) + "," + Param(dt_temps.Rows[0]["Father"].ToString()) + "," + Param(dt_temps.Rows[0]["Mother"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(c_send_spclty) + "," + Param(c_load_time) + "," + Param(c_clinicgroup) + ", ";
                    strReferOutConsult += " " + Param(c_clinicsub) + ", ";

                    if (dt_temps.Rows[0]["save_date"].ToString() != "")
                    {
                        strReferOutConsult += " " + Param(c_save_date) + "," + Param(dt_temps.Rows[0]["save_time"].ToString()) + ", ";

                    }
                    if (dt_temps.Rows[0]["app_date"].ToString() != "")
                    {
                        strReferOutConsult += " " + Param(c_app_date) + ", ";
                    }
                    strReferOutConsult += " " + Param(c_showdata_date) + "," + Param(c_app_time) + "," + Param(dt_temps.Rows[0]["warfarin_note"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["ett_no"].ToString()) + "," + Param(dt_temps.Rows[0]["ett_mark"].ToString()) + "," + Param(dt_temps.Rows[0]["sync_memo"].ToString()) + ", ";
                    strReferOutConsult += " " + Param(dt_temps.Rows[0]["refer_no_his"].ToString()) + "," + Param(dt_temps.Rows[0]["level_acute"].ToString()) + ") ";

                    // The return value is taken as the number of affected rows. With zero, no
                    // details are fetched, nothing is marked and no sound plays.
                    Int32 iinsert = iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    if (iinsert > 0)
                    {

                        // The consult is marked received only once its details are saved; else the
                        // next cycle downloads it again.
                        bool detailsSaved = true;

                        //***********************GetRefer Diag********************************
                        try
                        {
                            // Each detail section follows one pattern: download the list for this
                            // hcode and refer_no, delete the local rows for the same pair, then
                            // insert every downloaded row.
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDiag/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_tempDiags = JsonConvert.DeserializeObject<DataTable>(dJson);

                            // The delete runs only after the download and parse succeeded, so a
                            // failed download leaves the earlier diagnosis rows in place.
                            strReferOutConsult = "delete from referout_reply_diag where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            for (int i = 0; i < dt_tempDiags.Rows.Count; i++)
                            {
                                try
                                {
                                    strReferOutConsult = "insert into referout_reply_diag (hcode, rec_no, referout_no, icd10, diagtype_id) "
                                    + " values(" + Param(dt_tempDiags.Rows[i]["hcode"].ToString()) + ",  " + Param(dt_tempDiags.Rows[i]["rec_no"].ToString()) + ",  " + Param(dt_tempDiags.Rows[i]["refer_no"].ToString()) + ",  " + Param(dt_tempDiags.Rows[i]["icd10"].ToString())
                                    + ",  " + Param(dt_tempDiags.Rows[i]["diagtype_id"].ToString()) + ")";

                                    // For diagnoses, a row that inserts nothing or throws clears
                                    // detailsSaved, but the loop goes on with the remaining rows.
                                    if (iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams()) == 0) { detailsSaved = false; }
                                }
                                catch (Exception eX)
                                {
                                    detailsSaved = false;
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        //***********************GetRefer VitalSign********************************
                        try
                        {
                            // Vital signs use the same download, delete and insert pattern, from
                            // /GetVitalSign/.
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetVitalSign/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_tempVitals = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_vitalsign where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            // Vital sign inserts are not counted. Their results only overwrite
                            // iinsert, which no longer matters because its check has already
                            // passed. An exception in any row leaves the loop early and clears
                            // detailsSaved through the outer catch.
                            for (int i = 0; i < dt_tempVitals.Rows.Count; i++)
                            {
                                // Four sets of readings, with suffixes 1 to 4, are flattened into
                                // one row. Every suffixed column must exist in the downloaded
                                // table, or the indexer throws.
                                strReferOutConsult = "insert into referout_reply_vitalsign(hcode, referout_no, ";
                                strReferOutConsult += "vital_time1,e1,v1,m1,pupil_r1,pupil_l1,t1,pr1,rr1,bp1,spo21, ";
                                strReferOutConsult += "vital_time2,e2,v2,m2,pupil_r2,pupil_l2,t2,pr2,rr2,bp2,spo22, ";
                                strReferOutConsult += "vital_time3,e3,v3,m3,pupil_r3,pupil_l3,t3,pr3,rr3,bp3,spo23, ";
                                strReferOutConsult += "vital_time4,e4,v4,m4,pupil_r4,pupil_l4,t4,pr4,rr4,bp4,spo24) ";
                                strReferOutConsult += "values(" + Param(dt_tempVitals.Rows[i]["hcode"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["refer_no"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["vital_time1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["e1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["v1"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["m1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_r1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_l1"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["t1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pr1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["rr1"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["bp1"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["spo21"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["vital_time2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["e2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["v2"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["m2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_r2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_l2"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["t2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pr2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["rr2"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["bp2"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["spo22"].ToString()) + ", ";

                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["vital_time3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["e3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["v3"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["m3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_r3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_l3"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["t3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pr3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["rr3"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["bp3"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["spo23"].ToString()) + ", ";

                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["vital_time4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["e4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["v4"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["m4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_r4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pupil_l4"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["t4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["pr4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["rr4"].ToString()) + ", ";
                                strReferOutConsult += Param(dt_tempVitals.Rows[i]["bp4"].ToString()) + ", " + Param(dt_tempVitals.Rows[i]["spo24"].ToString()) + ") ";
                                iinsert = iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        //***********************GetReferDrug********************************
                        try
                        {
                            // Drugs come from /GetReferOutDrug/ for the same hcode and refer_no.
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDrug/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_drug where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            // In the drug, treatment, lab and x-ray loops, a failing row is
                            // skipped by its empty catch without clearing detailsSaved. Only a
                            // failed download, parse or delete clears it.
                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    // A blank or unparsable makedate throws here, which skips only
                                    // this drug row.
                                    string MakeDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["makedate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_drug (hcode, referout_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) "
                                    + " values(" + Param(dt_temp.Rows[i]["hcode"].ToString()) + ", " + Param(dt_temp.Rows[i]["refer_no"].ToString())
                                    + ",  " + Param(dt_temp.Rows[i]["hn"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["subsuffix"].ToString())
                                    + ", " + Param(MakeDate)
                                    + ", " + Param(dt_temp.Rows[i]["stockname"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["touse"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["toorder"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["memo1"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["memo2"].ToString()) + ")";

                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        //***********************wsGetData_ReferOut_Treat********************************
                        try
                        {
                            // Treatments come from the wsServiceClient SOAP call instead of a JSON
                            // URL. The result is copied into a list before the local rows are
                            // deleted.
                            List<ThaiReferSync.ws.DB_ReferOut_Treat> consultTreats = new List<ThaiReferSync.ws.DB_ReferOut_Treat>(wsServiceClient.wsGetData_ReferOut_Treat(dt_temps.Rows[0]["hcode"].ToString(), dt_temps.Rows[0]["refer_no"].ToString()));

                            strReferOutConsult = "delete from referout_reply_treat where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            foreach (ThaiReferSync.ws.DB_ReferOut_Treat treat in consultTreats)
                            {
                                try
                                {
                                    // makedate is nullable. Value throws for a treatment without a
                                    // date, and that row is skipped.
                                    string MakeDate = iClass.GetFormatDate(treat.makedate.Value, false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_treat (hcode, referout_no, hn, subsuffix, makedate, stockname) "
                                    + " values(" + Param(treat.hcode) + ", " + Param(treat.refer_no) + ",  " + Param(treat.hn) + ", " + Param(treat.subsuffix) + ", " + Param(MakeDate) + ", " + Param(treat.stockname) + ")";

                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        //***********************GetReferLab********************************
                        try
                        {
                            // Labs follow the same pattern from /GetReferOutLab/.
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutLab/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_lab where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    // Like the drug makedate, resdate is parsed and reformatted
                                    // for the self DB type, and a row whose date fails is skipped.
                                    string ResDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_lab (hcode, referout_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) "
                                    + " values(" + Param(dt_temp.Rows[i]["hcode"].ToString()) + ", " + Param(dt_temp.Rows[i]["refer_no"].ToString())
                                    + ",  " + Param(dt_temp.Rows[i]["hn"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["labroom"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["reqno"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["labname"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["resvalue"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["norvalue"].ToString())
                                    + ", " + Param(ResDate)
                                    + ")";
                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        //***********************GetReferXray********************************
                        try
                        {
                            // X-rays follow the same pattern from /GetReferOutXray/. Their rows
                            // have a room, request number, result and date, but no test name.
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutXray/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_xray where hcode = " + Param(dt_temps.Rows[0]["hcode"].ToString()) + " and referout_no = " + Param(dt_temps.Rows[0]["refer_no"].ToString());
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    string ResDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_xray (hcode, referout_no, hn, xrayroom, reqno, resvalue, resdate) "
                                    + " values(" + Param(dt_temp.Rows[i]["hcode"].ToString()) + ", " + Param(dt_temp.Rows[i]["refer_no"].ToString())
                                    + ",  " + Param(dt_temp.Rows[i]["hn"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["xrayroom"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["reqno"].ToString())
                                    + ", " + Param(dt_temp.Rows[i]["resvalue"].ToString())
                                    + ", " + Param(ResDate)
                                    + ")";
                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                            detailsSaved = false;
                        }

                        // When any section failed, UpdateConsult is not sent and the whole
                        // consult, details included, is fetched and replaced again on a later
                        // call. The call below has no try around it, so a network or parse failure
                        // there ends the method before the attachments and the sound.
                        if (detailsSaved)
                        {
                            //***********************UpdateReferOut********************************
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpdateConsult/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            bool bUpdate = JsonConvert.DeserializeObject<bool>(dJson);
                        }

                        #region"Download_AttachFile"
                        try
                        {
                            // Attachments are fetched whether or not detailsSaved held, and any
                            // failure in them is ignored.
                            DownloadAttechImage(dt_temps.Rows[0]["refer_no"].ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        // Plays only after a consult reply row was inserted, and only if the file
                        // at _file exists.
                        if (File.Exists(_file))
                        {
                            SoundPlayer player = new SoundPlayer(_file);
                            // SoundPlayer.Play loads and plays on another thread, so the method
                            // returns without waiting for the sound to end.
                            player.Play();
                        }
                    }
                }
            }
        }
    }
}
