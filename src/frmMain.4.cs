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
        private void Download_ReferOut_Consult_DW()
        {
            string tLocation = "AAA";
            DataTable dt_temps = new DataTable();
            WebClient dClient = new WebClient();
            byte[] dData;
            System.IO.Stream dStream;
            StreamReader dReader;
            string dJson = "";
            int i1 = 0;

            while (i1 < 5)
            {
                try
                {
                    dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetConsult/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + "/" + ThaiReferSync.Properties.Settings.Default.Passcode);
                    dStream = new MemoryStream(dData);
                    dReader = new StreamReader(dStream);
                    dJson = dReader.ReadToEnd();
                    dt_temps = JsonConvert.DeserializeObject<DataTable>(dJson);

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

            if (dt_temps.Rows.Count != 0)
            {
                tLocation = "BBB";
                string strReferOutConsult = "";
                string c_referout_date, c_expire_date, c_app_date, c_app_time, c_save_date, c_save_time, c_load_time, c_showdata_date;
                string c_conscious, c_ev, c_v, c_m, c_evmtotal, c_pupilr, c_pupill, c_t, c_p, c_r, c_bp, c_spo2, c_send_spclty;
                string c_clinicgroup, c_clinicsub;

                strReferOutConsult = "";
                if (dt_temps.Rows[0]["refer_hospcode"].ToString() == ThaiReferSync.Properties.Settings.Default.Self_Hospcode)// Send referout
                {
                    tLocation = "CCC";
                    c_referout_date = "";
                    c_expire_date = "";
                    c_app_date = "";
                    c_save_date = "";
                    c_referout_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["refer_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    c_expire_date = iClass.GetFormatDate(Convert.ToDateTime(dt_temps.Rows[0]["expire_date"].ToString()), false, ConfigDB.GetSelfDBType());
                    c_showdata_date = iClass.GetFormatDate(DateTime.Now, false, ConfigDB.GetSelfDBType());

                    c_app_time = "";
                    c_save_time = "";
                    c_app_time = DateTime.Now.ToLongTimeString().Replace("AM", "");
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

                    if (dt_temps.Rows[0]["conscious"].ToString() == null || dt_temps.Rows[0]["conscious"].ToString() == "")
                    {
                        c_conscious = "NULL";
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

                    strReferOutConsult = "delete from referout_consult_reply where referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "' ";
                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                    strReferOutConsult = "insert into referout_consult_reply";
                    strReferOutConsult += " (hcode, referout_no, refertype_id, referout_date, referout_time, station_id, station_name, location_id, location_name, ";
                    strReferOutConsult += " cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, amppart, chwpart, pttype_id, pttype_name, ";
                    strReferOutConsult += " pttypeno, hospmain, hospsub, typept_id, strength_id, doctor_id, doctor_name, refer_hospcode, cause_referout_id, ";
                    strReferOutConsult += " expire_date, loads_id, is_coordinate_doctor, is_coordinate_nurse, coordinate_id, memo, memodiag, drugallergy,cc,vn,user_save, ";
                    strReferOutConsult += " conscious, e, v, m, evm_total, pupil_right, pupil_left,t,p,r,bp,spo2,father,mother,Send_spclty_id,load_time,clinicgroup,clinicsub, ";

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

                    strReferOutConsult += " showdata_date, showdata_time,warfarin_note,ett_no,ett_mark,sync_memo,refer_no_his,level_acute) ";
                    strReferOutConsult += " values('" + dt_temps.Rows[0]["hcode"].ToString() + "','" + dt_temps.Rows[0]["refer_no"].ToString() + "','" + dt_temps.Rows[0]["refertype_id"].ToString() + "', ";
                    strReferOutConsult += " '" + c_referout_date + "','" + dt_temps.Rows[0]["refer_time"].ToString() + "','" + dt_temps.Rows[0]["station_id"].ToString() + "', '" + dt_temps.Rows[0]["station_name"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["location_id"].ToString() + "','" + dt_temps.Rows[0]["location_name"].ToString() + "','" + dt_temps.Rows[0]["cid"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["hn"].ToString() + "','" + dt_temps.Rows[0]["pname"].ToString() + "','" + dt_temps.Rows[0]["fname"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["lname"].ToString() + "','" + dt_temps.Rows[0]["age"].ToString() + "','" + dt_temps.Rows[0]["sex"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["addrpart"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["moopart"].ToString() + "','" + dt_temps.Rows[0]["tmbpart"].ToString() + "','" + dt_temps.Rows[0]["amppart"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["chwpart"].ToString() + "','" + dt_temps.Rows[0]["pttype_id"].ToString() + "','" + dt_temps.Rows[0]["pttype_name"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["pttypeno"].ToString() + "','" + dt_temps.Rows[0]["hospmain"].ToString() + "','" + dt_temps.Rows[0]["hospsub"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["typept_id"].ToString() + "','" + dt_temps.Rows[0]["strength_id"].ToString() + "','" + dt_temps.Rows[0]["doctor_id"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["doctor_name"].ToString() + "','" + dt_temps.Rows[0]["refer_hospcode"].ToString() + "','" + dt_temps.Rows[0]["cause_referout_id"].ToString() + "', ";
                    strReferOutConsult += " '" + c_expire_date + "','" + dt_temps.Rows[0]["loads_id"].ToString() + "','" + dt_temps.Rows[0]["is_coordinate_doctor"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["is_coordinate_nurse"].ToString() + "','" + dt_temps.Rows[0]["coordinate_id"].ToString() + "','" + dt_temps.Rows[0]["memo"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["memodiag"].ToString() + "', '" + dt_temps.Rows[0]["drugallergy"].ToString() + "', '" + dt_temps.Rows[0]["cc"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["vn"].ToString() + "', '" + dt_temps.Rows[0]["user_save"].ToString() + "', ";
                    strReferOutConsult += " '" + c_conscious + "','" + c_ev + "','" + c_v + "', ";
                    strReferOutConsult += " '" + c_m + "','" + c_evmtotal + "','" + c_pupilr + "', ";
                    strReferOutConsult += " '" + c_pupill + "','" + c_t + "','" + c_p + "', ";
                    strReferOutConsult += " '" + c_r + "','" + c_bp + "','" + c_spo2 + "','" + dt_temps.Rows[0]["Father"].ToString() + "','" + dt_temps.Rows[0]["Mother"].ToString() + "', ";
                    strReferOutConsult += " '" + c_send_spclty + "','" + c_load_time + "','" + c_clinicgroup + "', ";
                    strReferOutConsult += " '" + c_clinicsub + "', ";

                    if (dt_temps.Rows[0]["save_date"].ToString() != "")
                    {
                        strReferOutConsult += " '" + c_save_date + "','" + dt_temps.Rows[0]["save_time"].ToString() + "', ";

                    }
                    if (dt_temps.Rows[0]["app_date"].ToString() != "")
                    {
                        strReferOutConsult += " '" + c_app_date + "', ";
                    }
                    strReferOutConsult += " '" + c_showdata_date + "','" + c_app_time + "','" + dt_temps.Rows[0]["warfarin_note"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["ett_no"].ToString() + "','" + dt_temps.Rows[0]["ett_mark"].ToString() + "','" + dt_temps.Rows[0]["sync_memo"].ToString() + "', ";
                    strReferOutConsult += " '" + dt_temps.Rows[0]["refer_no_his"].ToString() + "','" + dt_temps.Rows[0]["level_acute"].ToString() + "') ";

                    tLocation = "EEE";
                    Int32 iinsert = iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                    tLocation = "FFF";
                    if (iinsert > 0)
                    {

                        //***********************UpdateReferOut********************************
                        dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/UpdateConsult/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                        dStream = new MemoryStream(dData);
                        dReader = new StreamReader(dStream);
                        dJson = dReader.ReadToEnd();
                        bool bUpdate = JsonConvert.DeserializeObject<bool>(dJson);

                        //***********************GetRefer Diag********************************
                        try
                        {
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDiag/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_templesDiags = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_diag where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            for (int i = 0; i < dt_templesDiags.Rows.Count; i++)
                            {
                                try
                                {
                                    strReferOutConsult = "insert into referout_reply_diag (hcode, rec_no, referout_no, icd10, diagtype_id) "
                                    + " values('" + dt_templesDiags.Rows[i]["hcode"].ToString() + "',  '" + dt_templesDiags.Rows[i]["rec_no"].ToString() + "',  '" + dt_templesDiags.Rows[i]["refer_no"].ToString() + "',  '" + dt_templesDiags.Rows[i]["icd10"].ToString()
                                    + "',  '" + dt_templesDiags.Rows[i]["diagtype_id"].ToString() + "')";

                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        //***********************GetRefer VitalSign********************************
                        try
                        {
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetVitalSign/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_templesVitals = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_vitalsign where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            for (int i = 0; i < dt_templesVitals.Rows.Count; i++)
                            {
                                strReferOutConsult = "insert into referout_reply_vitalsign(hcode, referout_no, ";
                                strReferOutConsult += "vital_time1,e1,v1,m1,pupil_r1,pupil_l1,t1,pr1,rr1,bp1,spo21, ";
                                strReferOutConsult += "vital_time2,e2,v2,m2,pupil_r2,pupil_l2,t2,pr2,rr2,bp2,spo22, ";
                                strReferOutConsult += "vital_time3,e3,v3,m3,pupil_r3,pupil_l3,t3,pr3,rr3,bp3,spo23, ";
                                strReferOutConsult += "vital_time4,e4,v4,m4,pupil_r4,pupil_l4,t4,pr4,rr4,bp4,spo24) ";
                                strReferOutConsult += "values('" + dt_templesVitals.Rows[i]["hcode"].ToString() + "', '" + dt_templesVitals.Rows[i]["refer_no"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["vital_time1"].ToString() + "', '" + dt_templesVitals.Rows[i]["e1"].ToString() + "', '" + dt_templesVitals.Rows[i]["v1"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["m1"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_r1"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_l1"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["t1"].ToString() + "', '" + dt_templesVitals.Rows[i]["pr1"].ToString() + "', '" + dt_templesVitals.Rows[i]["rr1"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["bp1"].ToString() + "', '" + dt_templesVitals.Rows[i]["spo21"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["vital_time2"].ToString() + "', '" + dt_templesVitals.Rows[i]["e2"].ToString() + "', '" + dt_templesVitals.Rows[i]["v2"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["m2"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_r2"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_l2"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["t2"].ToString() + "', '" + dt_templesVitals.Rows[i]["pr2"].ToString() + "', '" + dt_templesVitals.Rows[i]["rr2"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["bp2"].ToString() + "', '" + dt_templesVitals.Rows[i]["spo22"].ToString() + "', ";

                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["vital_time3"].ToString() + "', '" + dt_templesVitals.Rows[i]["e3"].ToString() + "', '" + dt_templesVitals.Rows[i]["v3"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["m3"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_r3"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_l3"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["t3"].ToString() + "', '" + dt_templesVitals.Rows[i]["pr3"].ToString() + "', '" + dt_templesVitals.Rows[i]["rr3"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["bp3"].ToString() + "', '" + dt_templesVitals.Rows[i]["spo23"].ToString() + "', ";

                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["vital_time4"].ToString() + "', '" + dt_templesVitals.Rows[i]["e4"].ToString() + "', '" + dt_templesVitals.Rows[i]["v4"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["m4"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_r4"].ToString() + "', '" + dt_templesVitals.Rows[i]["pupil_l4"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["t4"].ToString() + "', '" + dt_templesVitals.Rows[i]["pr4"].ToString() + "', '" + dt_templesVitals.Rows[i]["rr4"].ToString() + "', ";
                                strReferOutConsult += "'" + dt_templesVitals.Rows[i]["bp4"].ToString() + "', '" + dt_templesVitals.Rows[i]["spo24"].ToString() + "') ";
                                iinsert = iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        //***********************GetReferDrug********************************
                        try
                        {
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutDrug/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_drug where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    string MakeDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["makedate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_drug (hcode, referout_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) "
                                    + " values('" + dt_temp.Rows[i]["hcode"].ToString() + "', '" + dt_temp.Rows[i]["refer_no"].ToString()
                                    + "',  '" + dt_temp.Rows[i]["hn"].ToString()
                                    + "', '" + dt_temp.Rows[i]["subsuffix"].ToString()
                                    + "', '" + MakeDate
                                    + "', '" + dt_temp.Rows[i]["stockname"].ToString()
                                    + "', '" + dt_temp.Rows[i]["touse"].ToString()
                                    + "', '" + dt_temp.Rows[i]["toorder"].ToString()
                                    + "', '" + dt_temp.Rows[i]["memo1"].ToString()
                                    + "', '" + dt_temp.Rows[i]["memo2"].ToString() + "')";

                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        //***********************wsGetData_ReferOut_Treat********************************
                        try
                        {
                            List<ThaiReferSync.ws.DB_ReferOut_Treat> conss = new List<ThaiReferSync.ws.DB_ReferOut_Treat>(wsServiceClient.wsGetData_ReferOut_Treat(dt_temps.Rows[0]["hcode"].ToString(), dt_temps.Rows[0]["refer_no"].ToString()));

                            strReferOutConsult = "delete from referout_reply_treat where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            foreach (ThaiReferSync.ws.DB_ReferOut_Treat cons in conss)
                            {
                                try
                                {
                                    string MakeDate = iClass.GetFormatDate(cons.makedate.Value, false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_treat (hcode, referout_no, hn, subsuffix, makedate, stockname) "
                                    + " values('" + cons.hcode + "', '" + cons.refer_no + "',  '" + cons.hn + "', '" + cons.subsuffix + "', '" + MakeDate + "', '" + cons.stockname + "')";

                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        //***********************GetReferLab********************************
                        try
                        {
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutLab/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_lab where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    string ResDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_lab (hcode, referout_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) "
                                    + " values('" + dt_temp.Rows[i]["hcode"].ToString() + "', '" + dt_temp.Rows[i]["refer_no"].ToString()
                                    + "',  '" + dt_temp.Rows[i]["hn"].ToString()
                                    + "', '" + dt_temp.Rows[i]["labroom"].ToString()
                                    + "', '" + dt_temp.Rows[i]["reqno"].ToString()
                                    + "', '" + dt_temp.Rows[i]["labname"].ToString()
                                    + "', '" + dt_temp.Rows[i]["resvalue"].ToString()
                                    + "', '" + dt_temp.Rows[i]["norvalue"].ToString()
                                    + "', '" + ResDate
                                    + "')";
                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        //***********************GetReferXray********************************
                        try
                        {
                            dData = dClient.DownloadData(iClass.GetSysconfig("103", "service_address") + "/GetReferOutXray/" + dt_temps.Rows[0]["hcode"].ToString() + "/" + dt_temps.Rows[0]["refer_no"].ToString());
                            dStream = new MemoryStream(dData);
                            dReader = new StreamReader(dStream);
                            dJson = dReader.ReadToEnd();
                            DataTable dt_temp = JsonConvert.DeserializeObject<DataTable>(dJson);

                            strReferOutConsult = "delete from referout_reply_xray where hcode = '" + dt_temps.Rows[0]["hcode"].ToString() + "' and referout_no = '" + dt_temps.Rows[0]["refer_no"].ToString() + "'";
                            iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

                            for (int i = 0; i < dt_temp.Rows.Count; i++)
                            {
                                try
                                {
                                    string ResDate = iClass.GetFormatDate(Convert.ToDateTime(dt_temp.Rows[i]["resdate"].ToString()), false, ConfigDB.GetSelfDBType());

                                    strReferOutConsult = "insert into referout_reply_xray (hcode, referout_no, hn, xrayroom, reqno, resvalue, resdate) "
                                    + " values('" + dt_temp.Rows[i]["hcode"].ToString() + "', '" + dt_temp.Rows[i]["refer_no"].ToString()
                                    + "',  '" + dt_temp.Rows[i]["hn"].ToString()
                                    + "', '" + dt_temp.Rows[i]["xrayroom"].ToString()
                                    + "', '" + dt_temp.Rows[i]["reqno"].ToString()
                                    + "', '" + dt_temp.Rows[i]["resvalue"].ToString()
                                    + "', '" + ResDate
                                    + "')";
                                    iClass.ExecuteQuery(strReferOutConsult, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
                                }
                                catch (Exception eX)
                                {
                                }
                            }
                        }
                        catch (Exception eX)
                        {
                        }

                        #region"Download_AttachFile"
                        try
                        {
                            DownloadAttechImage(dt_temps.Rows[0]["refer_no"].ToString());
                        }
                        catch (Exception ex)
                        {
                        }
                        #endregion

                        if (File.Exists(_file))
                        {
                            SoundPlayer player = new SoundPlayer(_file);
                            player.Play();
                        }
                    }
                }
            }
        }
    }
}
