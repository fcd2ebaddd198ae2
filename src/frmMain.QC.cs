/*
 * Fetches one referout_qc record for this hospital from an HTTP JSON service, stores it locally
 * and then calls the service back with that refer_no. The shared iClass field supplies the service
 * address and the query helpers.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Data;

namespace ThaiReferSync
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// One iClass instance, named like its type, is used by the form's methods in every
        /// partial-class file.
        /// </summary>
        iClass iClass = new iClass();



        /// <summary>
        /// No retry here: a network or JSON error goes straight to the caller. The URL joins the
        /// configured service_address, /GetReferOutQC/, the hospital code and the passcode.
        /// </summary>
        private void Download_QC_DW()
        {
            WebClient wc = new WebClient();
            byte[] raw = wc.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/GetReferOutQC/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + @"/" + ThaiReferSync.Properties.Settings.Default.Passcode);
            Stream stream = new MemoryStream(raw);
            StreamReader reader = new StreamReader(stream);
            var html = reader.ReadToEnd();
            // Only row 0 is saved even when the table holds more; the JSON column bleed is written
            // to the bleeding column.
            System.Data.DataTable dt = (System.Data.DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(html, (typeof(System.Data.DataTable)));
            if (dt.Rows.Count != 0)
            {
                string sql = "";
                sql = "insert into referout_qc(referout_no,airway,breath,fluid,ekg,spo2,bleeding,spine,extrem,pelvic,qc_problem,qc_fix,arrive_time,hn_tohosp,admit_ward,doctor,nurse) values(" + Param(dt.Rows[0]["refer_no"].ToString()) + "," + Param(dt.Rows[0]["airway"].ToString()) + "," + Param(dt.Rows[0]["breath"].ToString()) + "," + Param(dt.Rows[0]["fluid"].ToString()) + "," + Param(dt.Rows[0]["ekg"].ToString()) + "," + Param(dt.Rows[0]["spo2"].ToString()) + "," + Param(dt.Rows[0]["bleed"].ToString()) + "," + Param(dt.Rows[0]["spine"].ToString()) + "," + Param(dt.Rows[0]["extrem"].ToString()) + "," + Param(dt.Rows[0]["pelvic"].ToString()) + "," + Param(dt.Rows[0]["qc_problem"].ToString()) + "," + Param(dt.Rows[0]["qc_fix"].ToString()) + "," + Param(dt.Rows[0]["arrive_time"].ToString()) + "," + Param(dt.Rows[0]["hn_tohosp"].ToString()) + "," + Param(dt.Rows[0]["admit_ward"].ToString()) + "," + Param(dt.Rows[0]["doctor"].ToString()) + "," + Param(dt.Rows[0]["nurse"].ToString()) + ")";
                int add = iClass.ExecuteQuery(sql, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                // When the insert reports affected rows, a second GET to /UpOutQC/ with the
                // hospital code and refer_no is sent; its response body is read but not used.
                if (add > 0)
                {
                    WebClient wc2 = new WebClient();
                    byte[] raw2 = wc2.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutQC/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + @"/" + dt.Rows[0]["refer_no"].ToString());
                    Stream stream2 = new MemoryStream(raw2);
                    StreamReader reader2 = new StreamReader(stream2);
                    var html2 = reader2.ReadToEnd();
                }

            }
        }
    }

}
