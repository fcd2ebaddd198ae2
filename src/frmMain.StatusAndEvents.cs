/*
 * Keeps the local refer database in step with a central data warehouse on timers, and also handles
 * the main form's menu, close and settings events. The download timer runs a fixed list of
 * download and status steps in order. Each status step picks at most one pending row per tick,
 * asks the warehouse for that row's state (through an HTTP path under sysconfig "103"
 * service_address, or through wsServiceClient) and writes the answer back locally. Both timers
 * stop themselves while a tick runs and restart afterwards, and most failures are swallowed so
 * that the next tick simply tries again. Further helpers push a received referral back to the
 * warehouse, copy EKG consult data into local tables, and book an appointment in the HIS database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Windows.Forms;
using ThaiReferSync.ws;
using csBiz.Extension;


namespace ThaiReferSync
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal; for
        /// example O'Neil becomes O''Neil. A null comes back as null, and string concatenation then
        /// treats it as an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Polls the warehouse for the download state of one referout row per call: the newest row
        /// whose is_download is neither 1 nor 3. If the reply is a non-zero integer, that value is
        /// written to the row. The URL carries this site's own hospcode, while the UPDATE matches
        /// on the row's from_hospcode and refer_no.
        /// </summary>
        private void Update_Status_ReferOut_IsDownload_DW_to_Client()
        {
            string SQL = "";

            // SQL Server needs TOP 1; every other configured type gets the LIMIT 1 form. Both
            // forms order by newest refer_date first and then by refer_time ascending within that
            // date.
            if (ConfigDB.GetSelfDBType() == "SQL Server")
            {
                SQL = "select top 1 from_hospcode,refer_no from referout where is_download not in(1, 3) order by refer_date desc,refer_time ";
            }
            else
            {
                SQL = "select from_hospcode,refer_no from referout where is_download not in(1, 3) order by refer_date desc,refer_time limit 1 ";
            }

            DataTable dt = iClass.GetDataTable(ConfigDB.GetConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

            foreach (DataRow row in dt.Rows)
            {
                
                string hcode = row["from_hospcode"].ToString();
                string rno = row["refer_no"].ToString();

                // A failed HTTP call or update is caught per row, so the row stays pending and is
                // retried on a later tick.
                try
                {
                    WebClient client = new WebClient();

                    // DownloadData throws on HTTP errors, which sends control to the catch below
                    // without changing the row.
                    Byte[] pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/ChkReferOutd/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + "/" + rno);
                    Stream responseStream = new MemoryStream(pageData);
                    StreamReader streamRead = new StreamReader(responseStream);

                    string replyText = streamRead.ReadToEnd();

                    // The reply arrives quoted like a JSON string, so for example "\"3\"" becomes
                    // "3" before it is checked.
                    string stateText = replyText.Replace("\"", "");

                    int downloadState;
                    // "0" means the warehouse has nothing new, so nothing is written. The TryParse
                    // check matters because stateText goes into the UPDATE unquoted, so only an
                    // integer may reach the SQL.
                    if (stateText != "0" && int.TryParse(stateText, out downloadState))
                    {
                        // The Param calls run while SQL is being built, so they are all evaluated
                        // before TakeParams() is evaluated as an argument of the ExecuteQuery call
                        // below.
                        SQL = "update referout set is_download= " + stateText + " where from_hospcode = " + Param(row["from_hospcode"].ToString()) + " and refer_no = " + Param(row["refer_no"].ToString()) + " ";

                        int ret = iClass.ExecuteQuery(SQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                        if (ret > 0)
                        {
                        }
                    }
                }
                catch (Exception ex1)
                {
                }
            }
        }

        /// <summary>
        /// Does the same as the referout version, but for referout_consult rows, using the
        /// ChkConsultd path. It likewise handles one newest pending row per call, and any integer
        /// state other than 0 is written back.
        /// </summary>
        private void Update_Status_Consult_IsDownload_DW_to_Client()
        {
            string SQL = "";

            if (ConfigDB.GetSelfDBType() == "SQL Server")
            {
                SQL = "select top 1 from_hospcode,refer_no from referout_consult where is_download not in(1, 3) order by refer_date desc,refer_time ";
            }
            else
            {
                SQL = "select from_hospcode,refer_no from referout_consult where is_download not in(1, 3) order by refer_date desc,refer_time limit 1 ";
            }

            DataTable dt = iClass.GetDataTable(ConfigDB.GetConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

            foreach (DataRow row in dt.Rows)
            {
                string rno = row["refer_no"].ToString();

                try
                {
                    WebClient client = new WebClient();

                    Byte[] pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/ChkConsultd/" + ThaiReferSync.Properties.Settings.Default.Self_Hospcode + "/" + rno);
                    Stream responseStream = new MemoryStream(pageData);
                    StreamReader streamRead = new StreamReader(responseStream);

                    string replyText = streamRead.ReadToEnd();

                    string stateText = replyText.Replace("\"", "");

                    int downloadState;
                    if (stateText != "0" && int.TryParse(stateText, out downloadState))
                    {
                        SQL = "update referout_consult set is_download= " + stateText + " where from_hospcode = " + Param(row["from_hospcode"].ToString()) + " and refer_no = " + Param(row["refer_no"].ToString()) + " ";

                        int ret = iClass.ExecuteQuery(SQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                        if (ret > 0)
                        {
                        }
                    }
                }
                catch (Exception ex1)
                {
                }
            }
        }
        /// <summary>
        /// Pulls forward status from the warehouse for one referout row: the newest row that has no
        /// forward_flag yet and whose is_download is not 0. After the local flag is written, the
        /// warehouse is told through wsUpdate_ReferOut_FW_Is_Download that the status has been
        /// taken, and that call is made only when the UPDATE changed at least one row.
        /// </summary>
        private void Update_Status_ReferOut_IsForward_DW_to_Client(string hcode, string fix_refer_no)
        {
            string SQL = "";
            string s = "";
            string rfh = "";
            string rno = "";

            if (ConfigDB.GetSelfDBType() == "SQL Server")
            {
                SQL = "select top 1 from_hospcode,refer_no from referout ";
                SQL += " where (forward_flag IS NULL) and (is_download <> 0) ";
                SQL += " order by refer_date desc, refer_time ";
            }
            else
            {
                SQL = "select from_hospcode,refer_no from referout ";
                SQL += " where (forward_flag IS NULL) and (is_download <> 0) ";
                SQL += " order by refer_date desc, refer_time limit 1 ";
            }


            DataTable dtPending = iClass.GetDataTable(ConfigDB.GetConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));
            
            if (dtPending.Rows.Count != 0)
            {
                // An empty reply means there is nothing to apply. Any other reply is parsed
                // positionally, outside the try, so a reply too short for the Substring calls
                // throws out of this method to the caller.
                string x = wsServiceClient.CheckReferOut_IsForward_DW_to_Client_NEW(dtPending.Rows[0]["from_hospcode"].ToString(), dtPending.Rows[0]["refer_no"].ToString());
                if (x != "")
                {
                    // The reply is split as follows: rfh is its first 5 characters, s is the
                    // single character after the first '|', and rno is everything after the second
                    // '|'. For example, "AAAAA|1|R-77" gives rfh "AAAAA", s "1" and rno "R-77".
                    rfh = x.Substring(0, 5);
                    s = x.Substring(x.IndexOf("|", 0) + 1, 1);
                    rno = x.Substring(x.IndexOf("|", x.IndexOf("|", 0) + 1) + 1, (x.Length - (x.IndexOf("|", x.IndexOf("|", 0) + 1) + 1)));

                    try
                    {
                        //update referout
                        SQL = "update referout set forward_flag= " + Param(s) + " ";
                        SQL += "where refer_no = " + Param(rno) + " and from_hospcode = " + Param(rfh) + " ";
                        int ret = iClass.ExecuteQuery(SQL, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                        if (ret > 0)
                        {
                            this.wsServiceClient.wsUpdate_ReferOut_FW_Is_Download(rfh, rno);
                        }
                    }
                    catch (Exception ex1)
                    {
                    }
                }

            }


        }

        /// <summary>
        /// Marks the newest referback row whose is_download is not 1 as downloaded, but only once
        /// the warehouse confirms it for this site's hospcode. Only that one row is checked per
        /// call, and the UPDATE matches on refer_no alone.
        /// </summary>
        private void Update_Status_ReferBack_IsDownload_DW_to_Client()
        {
            string SQL = "";

            if (ConfigDB.GetSelfDBType() == "SQL Server")
            {
                SQL = "select top 1 refer_no from referback where is_download <> 1 order by refer_date desc";
            }
            else
            {
                SQL = "select refer_no from referback where is_download <> 1 order by refer_date desc limit 1";
            }

            DataTable dt = iClass.GetDataTable(ConfigDB.GetConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"));

            if (dt.Rows.Count != 0 && wsServiceClient.CheckReferBack_IsDownload_DW_to_Client(Properties.Settings.Default.Self_Hospcode, dt.Rows[0]["refer_no"].ToString()))
            {
                try
                {
                    iClass.ExecuteQuery("update referback set is_download=1 where refer_no=" + Param(dt.Rows[0]["refer_no"].ToString()) + " ", ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Brings the form back from the tray or from a minimized state by showing it and restoring
        /// its normal window state.
        /// </summary>
        private void maximizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            WindowState = FormWindowState.Normal;
        }

        private void exitProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Closing the window by any means ends the whole application. Application.Exit raises
        /// FormClosing again with ApplicationExitCall, and the check on CloseReason keeps that
        /// second call from calling Exit once more.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }


        /// <summary>
        /// Checks for incoming history requests on each tick.
        /// </summary>
        private void tGetData_ReferIn_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while FindData_ReferIn runs, because it can open a modal popup.
            // The dialog's message loop would otherwise let further ticks fire and stack up more
            // popups.
            tGetData_ReferIn.Enabled = false;
            tGetData_ReferIn.Stop();

            try
            {
                // Settings are reloaded from storage on every tick, so changes saved by the
                // settings dialog, including Self_Active, take effect without a restart.
                Properties.Settings.Default.Reload();

                if (Properties.Settings.Default.Self_Active)
                {
                    FindData_ReferIn();
                }
            }
            catch (Exception ex) { }

            // Because the catch above swallows every exception, this restart is reached even when
            // the work fails.
            tGetData_ReferIn.Enabled = true;
            tGetData_ReferIn.Start();
        }

        private void tDownload_From_DW_Tick(object sender, EventArgs e)
        {
            // Same pattern as tGetData_ReferIn_Tick: no overlapping ticks, settings reloaded.
            tDownload_From_DW.Enabled = false;
            tDownload_From_DW.Stop();

            try
            {
                Properties.Settings.Default.Reload();

                if (Properties.Settings.Default.Self_Active)
                {
                    // The array order is the execution order: the six downloads from the warehouse
                    // run first, then the four status updates. The forward step is wrapped in a
                    // lambda because it takes arguments.
                    Action[] steps = {
                        Download_ReferOut_DW, Download_ReferOut_Consult_DW, Download_ReferBack_DW, Download_QC_DW,
                        Download_referOut_FW_DW, DownloadHistRes,
                        Update_Status_ReferOut_IsDownload_DW_to_Client, Update_Status_Consult_IsDownload_DW_to_Client,
                        () => Update_Status_ReferOut_IsForward_DW_to_Client(Properties.Settings.Default.Self_Hospcode, ""),
                        Update_Status_ReferBack_IsDownload_DW_to_Client };
                    // Each step runs on its own, so one that fails does not stop the others.
                    foreach (Action step in steps)
                    {
                        try { step(); }
                        catch (Exception ex) { }
                    }
                }
            }
            catch (Exception ex) { }

            tDownload_From_DW.Enabled = true;
            tDownload_From_DW.Start();
        }

        /// <summary>
        /// Handles one pending history request addressed to this site. When Reqkey is empty, the
        /// first 'req' row from histlog for this site's hospcode is shown in a modal popup. That
        /// query always runs on _connstring as SQL Server over "wcf", whatever the self DB type is.
        /// </summary>
        private void FindData_ReferIn()
        {
            // With a request key configured, requests are answered without asking anyone.
            if (Properties.Settings.Default.Reqkey != "")
            {
                ChkHistReq();
                return;
            }

            // The hospcode is placed inside a quoted literal, so it goes through SqlQuote first.
            string sql = "select * from histlog where to_hos = '" + SqlQuote(Properties.Settings.Default.Self_Hospcode) + "' and status = 'req'";
            DataTable dt = iClass.GetDataTable(_connstring, sql, "SQL Server", "wcf");
            if (dt.Rows.Count > 0)
            {
                // Only the first matching row is handled per tick. Its values reach frmHistPopup
                // through static fields, which are all assigned before the dialog is created and
                // opened.
                DataRow row = dt.Rows[0];
                frmHistPopup._From_hos = row["from_hos"].ToString();
                frmHistPopup._From_hosname = row["from_hosname"].ToString();
                frmHistPopup._req_no = row["req_no"].ToString();
                frmHistPopup._cid = row["cid"].ToString();
                frmHistPopup._keycode = row["keycode"].ToString();
                frmHistPopup._fname = row["fname"].ToString();
                frmHistPopup._lname = row["lname"].ToString();
                using (frmHistPopup popup = new frmHistPopup())
                {
                    popup.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Runs one download tick at once on the UI thread, so the form is busy until every step
        /// has finished. The handler then re-enables the timer, which starts its interval over.
        /// </summary>
        private void Synchronize_DW_Click(object sender, EventArgs e)
        {
            tDownload_From_DW_Tick(null, null);
        }

        /// <summary>
        /// The download timer is paused while the settings dialog is open, so no sync runs against
        /// half-edited settings. The next tick reloads whatever the dialog saved.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tDownload_From_DW.Enabled = false;
            tDownload_From_DW.Stop();

            frmConfigDB_Self _frmConfigDB_Self = new frmConfigDB_Self();
            _frmConfigDB_Self.ShowDialog(this);

            tDownload_From_DW.Enabled = true;
            tDownload_From_DW.Start();
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Does the same as the settings menu item: it pauses the download timer around the
        /// settings dialog.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            tDownload_From_DW.Enabled = false;
            tDownload_From_DW.Stop();

            frmConfigDB_Self _frmConfigDB_Self = new frmConfigDB_Self();
            _frmConfigDB_Self.ShowDialog(this);

            tDownload_From_DW.Enabled = true;
            tDownload_From_DW.Start();
        }

        // consult

        private void DownloadEKGConsult(string refer_no)
        {
            // Fetches one referral's EKG consult record from the consult web service and stores it
            // locally. It writes a single EKGConsult row and then one EKGConsultImages row for
            // each base64 image. The inserts are not wrapped in a transaction, so a failure part
            // way through leaves the rows already written in place.
            using (ThaiReferSync.ServiceEKGConsult.WebService1SoapClient wse = new ServiceEKGConsult.WebService1SoapClient())
            {
                // The endpoint is set at run time as EKGConsult_Address + Service_Zone +
                // "/WebService1.asmx". Address and ListenUri are both set to this URL.
                string URLAuthority = Properties.Settings.Default.EKGConsult_Address + Properties.Settings.Default.Service_Zone + "/WebService1.asmx";

                System.ServiceModel.EndpointAddress remoteAddress = new System.ServiceModel.EndpointAddress(URLAuthority);
                wse.Endpoint.Address = remoteAddress;
                Uri EndpointUri = new Uri(URLAuthority);
                wse.Endpoint.ListenUri = EndpointUri;

                ThaiReferSync.ServiceEKGConsult.EKGConsultAll x = new ServiceEKGConsult.EKGConsultAll();

                x = wse.DownloadConsultImage(refer_no);

                // Convert.ToDateTime throws if consultTimeToSent cannot be parsed. In that case
                // nothing is inserted, and the exception leaves the method.
                DateTime sT = Convert.ToDateTime(x.consultTimeToSent);
                string xConSendTime = iClass.GetFormatDate(sT, true, ConfigDB.GetSelfDBType());

                string connSelf = ConfigDB.GetConnectionString();
                string SQL = "";

                // Only "SQL Server" and "My Sql" are handled. For any other Self_DB_Type the
                // record is downloaded but not stored.
                if (string.Compare(Properties.Settings.Default.Self_DB_Type, "SQL Server") == 0)
                {
                    using (SqlConnection conn = new SqlConnection(connSelf))
                    {
                        SqlCommand command = conn.CreateCommand();

                        conn.Open();

                        SQL = "INSERT INTO EKGConsult(hcode,refer_no,consultNote,consultMail,consultTimeToSent,consultDoctorID,consultDoctorName,consultRecall,hn)VALUES(@hcode,@refer_no,@note,@mail,@sendtime,@docid,@docname,@recall,@hn)";

                        command.CommandText = SQL;
                        // The ?? "" fallbacks keep null service fields from being passed to
                        // AddWithValue, so every column gets a value.
                        command.Parameters.AddWithValue("@hcode", x.hcode ?? "");
                        command.Parameters.AddWithValue("@refer_no", x.refer_no ?? "");
                        command.Parameters.AddWithValue("@note", x.consultNote ?? "");
                        command.Parameters.AddWithValue("@mail", x.consultMail ?? "");
                        command.Parameters.AddWithValue("@sendtime", xConSendTime ?? "");
                        command.Parameters.AddWithValue("@docid", x.consultDoctorID ?? "");
                        command.Parameters.AddWithValue("@docname", x.consultDoctorName ?? "");
                        command.Parameters.AddWithValue("@recall", x.consultRecall ?? "");
                        command.Parameters.AddWithValue("@hn", x.hn ?? "");
                        command.ExecuteNonQuery();

                        // The same command object is reused for each insert, so its parameters are
                        // cleared each time to stop the names from being added twice.
                        command.Parameters.Clear();

                        // Each image string is base64-decoded, and FromBase64String throws on
                        // malformed input, which ends the loop with the earlier rows kept.
                        for (int i = 0; i <= x.consultImage.Length - 1; i++)
                        {
                            string base64Data = x.consultImage[i].ToString();
                            byte[] bData = Convert.FromBase64String(base64Data);

                            SQL = "INSERT INTO EKGConsultImages(refer_no,consultImage)VALUES(@cid,@pic)";
                            command.CommandText = SQL;
                            command.Parameters.AddWithValue("@cid", x.refer_no);
                            command.Parameters.AddWithValue("@pic", bData);
                            command.ExecuteNonQuery();

                            command.Parameters.Clear();
                        }

                        conn.Close();
                    }

                }
                else if (string.Compare(Properties.Settings.Default.Self_DB_Type, "My Sql") == 0)
                {
                    // The MySQL branch follows the same order of steps, but it uses ?name
                    // placeholders.
                    using (MySql.Data.MySqlClient.MySqlConnection conn = new MySql.Data.MySqlClient.MySqlConnection(connSelf))
                    {
                        MySql.Data.MySqlClient.MySqlCommand command = conn.CreateCommand();

                        conn.Open();
                        SQL = "INSERT INTO EKGConsult(hcode,refer_no,consultNote,consultMail,consultTimeToSent,consultDoctorID,consultDoctorName,consultRecall,hn)VALUES(?hcode,?refer_no,?note,?mail,?sendtime,?docid,?docname,?recall,?hn)";

                        command.CommandText = SQL;
                        command.Parameters.AddWithValue("?hcode", x.hcode ?? "");
                        command.Parameters.AddWithValue("?refer_no", x.refer_no ?? "");
                        command.Parameters.AddWithValue("?note", x.consultNote ?? "");
                        command.Parameters.AddWithValue("?mail", x.consultMail ?? "");
                        command.Parameters.AddWithValue("?sendtime", xConSendTime ?? "");
                        command.Parameters.AddWithValue("?docid", x.consultDoctorID ?? "");
                        command.Parameters.AddWithValue("?docname", x.consultDoctorName ?? "");
                        command.Parameters.AddWithValue("?recall", x.consultRecall ?? "");
                        command.Parameters.AddWithValue("?hn", x.hn ?? "");
                        command.ExecuteNonQuery();

                        command.Parameters.Clear();

                        foreach (string im in x.consultImage)
                        {
                            string base64Data = im;
                            byte[] bData = Convert.FromBase64String(base64Data);

                            SQL = "INSERT INTO EKGConsultImages(refer_no,consultImage)VALUES(?cid,?pic)";
                            command.CommandText = SQL;

                            command.Parameters.AddWithValue("?cid", x.refer_no ?? "");
                            // The image is bound as a MediumBlob whose size is set to the decoded
                            // byte length.
                            MySql.Data.MySqlClient.MySqlParameter AIMG = new MySql.Data.MySqlClient.MySqlParameter("?pic", MySql.Data.MySqlClient.MySqlDbType.MediumBlob, bData.Length);
                            AIMG.Value = bData;
                            command.Parameters.Add(AIMG);
                            command.ExecuteNonQuery();

                            command.Parameters.Clear();
                        }

                        conn.Close();
                    }

                }
            }
        }




        /// <summary>
        /// Records a referral as received without urgency, first in local referout_reply and then
        /// in the warehouse. The warehouse calls are plain HTTP GETs with values in the path, and
        /// none of them is inside a try here, so any HTTP failure reaches the caller.
        /// </summary>
        private void UpdateDatabaseNonUrgency(string referout_no, string Cid, string hcode, string memoDiag, string strength_id)
        {
            //update referout
            DateTime ReceiveDate2 = System.DateTime.Now.Date;
            string ReceiveDate = iClass.GetFormatDate(ReceiveDate2, false, ConfigDB.GetSelfDBType());
            string loadDate = iClass.GetFormatDate(System.DateTime.Now, false, ConfigDB.GetSelfDBType());


            int chkupdate = 0;
            string SQL = "";

            // A new receive number is taken for each call, so calling this twice for the same
            // referral gives the row a fresh receive_no.
            string receiveno = modAllUser.GetNewID_ReferOut_Reply();
            SQL = "update referout_reply";
            SQL = SQL + " set receive_no=" + Param(receiveno) + ", ";
            SQL = SQL + " receive_date='" + ReceiveDate + "', ";
            SQL = SQL + " receive_time='" + System.DateTime.Now.ToShortTimeString() + "', ";
            SQL += " receive_station_id='01', ";
            SQL += " receive_spclty_id='01', ";
            SQL = SQL + " load_date = '" + loadDate + "', ";
            SQL += " typept_id_end = '2', ";
            SQL = SQL + " strength_id_end = " + Param(strength_id) + ", ";
            // memoDiag_end is copied from the row's own memoDiag column. The memoDiag argument is
            // only used in the warehouse call further down.
            SQL += " memoDiag_end = memoDiag, ";
            SQL = SQL + " hn_tohosp = " + Param(SyncHN(Cid)) + ", ";
            SQL += " user_save = 'auto', ";
            SQL += " level_acute_end = '' ";
            SQL = SQL + " where referout_no=" + Param(referout_no.Trim());

            chkupdate = iClass.ExecuteQuery(SQL, ConfigDB.GetSelfConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

            //UPDATE ให้ส่ง ข้อมูลไป DW
            WebClient client = new WebClient();

            // Sends the referral itself to the warehouse first. The follow-up field updates are
            // sent only when that call replies with exactly "1".
            Byte[] pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOuttoDW/" + hcode + "/" + referout_no);
            Stream responseStream = new MemoryStream(pageData);
            StreamReader streamRead = new StreamReader(responseStream);

            string replyText = streamRead.ReadToEnd();

            if (replyText == "1")
            {
                // These follow-up calls each set one field in the warehouse: strength "05",
                // patient type "2", load date, symptom text and receive specialty "01". Their
                // replies are read but not checked.
                pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutStrengthtoDW/" + hcode + "/" + referout_no + "/05");
                responseStream = new MemoryStream(pageData);

                streamRead = new StreamReader(responseStream);
                replyText = streamRead.ReadToEnd();

                //รักษาไว้
                pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutTypePtDW/" + hcode + "/" + referout_no + "/2");
                responseStream = new MemoryStream(pageData);

                streamRead = new StreamReader(responseStream);
                replyText = streamRead.ReadToEnd();


                //Day ปัจจุบัน
                DateTime today = System.DateTime.Now;
                string todayText = "";
                // The load date is sent as month, day and four-digit year, each zero-padded, with
                // no separators (MMddyyyy).
                if (today.Month.ToString("00") + today.Day.ToString("00") + today.Year.ToString("0000") != "")
                {
                    todayText = today.Month.ToString("00") + today.Day.ToString("00") + today.Year.ToString("0000");
                    pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutLoaddateDW/" + hcode + "/" + referout_no + "/" + todayText);
                    responseStream = new MemoryStream(pageData);
                    streamRead = new StreamReader(responseStream);
                    replyText = streamRead.ReadToEnd();
                }

                //อาการตอนส่ง
                if (memoDiag != "")
                {
                    // The text is encoded so it fits in one URL path segment: CRLF becomes "-r-n",
                    // a space becomes "-space", '\' becomes "-slash" and '/' becomes "-bslash".
                    // For example, "a b/c" becomes "a-spaceb-bslashc". None of the replacements
                    // adds a character that a later step would change again.
                    string memoDiag2 = memoDiag.Replace("\r\n", "-r-n");
                    memoDiag2 = memoDiag2.Replace(" ", "-space");
                    memoDiag2 = memoDiag2.Replace("\\", "-slash");
                    memoDiag2 = memoDiag2.Replace("/", "-bslash");
                    

                    pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutMemoDiagDW/" + hcode + "/" + referout_no + "/" + memoDiag2);
                    responseStream = new MemoryStream(pageData);
                    streamRead = new StreamReader(responseStream);
                    replyText = streamRead.ReadToEnd();
                }

                pageData = client.DownloadData(iClass.GetSysconfig("103", "service_address") + @"/UpOutReceiveSpcltyDW/" + hcode + "/" + referout_no + "/01");
                responseStream = new MemoryStream(pageData);

                streamRead = new StreamReader(responseStream);
                replyText = streamRead.ReadToEnd();
            }
        }

        /// <summary>
        /// Looks up the HIS hospital number for a citizen ID, with dashes removed, but only when
        /// this site's hospcode is "10672" or "10999". It returns the hn when found, "New !!!" when
        /// no row matches, and "" for every other site. Each call runs a fresh HIS query.
        /// </summary>
        private string SyncHN(string Cid)
        {
            if (Properties.Settings.Default.Self_Hospcode == "10672" || Properties.Settings.Default.Self_Hospcode == "10999")
            {
                string SQL_HN = iClass.GetHNFromCID(Cid.Replace("-", ""));
                DataTable dt = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), SQL_HN, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));

                if (dt.Rows.Count != 0)
                {
                    return dt.Rows[0]["hn"].ToString();
                }
                else
                {
                    return "New !!!";
                }
            }
            else
            {
                return "";
            }
        }

        private void DownloadAttechImage(string refer_no)
        {
            // A consult's attached images are its EKG-consult images.
            DownloadEKGConsult(refer_no);
        }


        /// <summary>
        /// Books an appointment in the HIS hnappmnt table for a patient already known there, on the
        /// date given by iDate. It first removes an appointment that exists for the same HN on that
        /// day and reuses its number. Any failure is swallowed, so nothing is booked and no error
        /// is shown.
        /// </summary>
        private void SendToSSB(string Cid, string iDate, string from_hcode, string clinicgroup, string clinicsub)
        {
            // Only patients with a real HN go on; both the "New !!!" result and the "" result skip
            // the booking.
            if (SyncHN(Cid) != "New !!!" && SyncHN(Cid) != "")
            {
                try
                {
                    string SQL = "";

                    DateTime iDate2 = Convert.ToDateTime(iDate);
                    string DateIn = iClass.GetFormatDate(iDate2, false, ConfigDB.GetSelfDBType());
                    string makedatetime = iClass.GetFormatDate(System.DateTime.Now, true, ConfigDB.GetSelfDBType());

                    string xSpclty = "";
                    string UsedRightCode = "TH";
                    string AppMainNew = "";

                    // Appointment numbers have the form "THA-" + the last two digits of the
                    // Buddhist-era year (Gregorian + 543) + a 5-digit counter. The highest
                    // existing number is the starting point.
                    SQL = "select top 1 appointmentno from hnappmnt where appointmentno like 'THA%' order by appointmentno desc ";
                    DataTable dx = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), SQL, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                    string AppMain = "";
                    if (dx.Rows.Count > 0)
                    {
                        // Substring(4) drops "THA-". For example, "THA-NN00012" gives "NN00012".
                        // If NN matches the current Buddhist-era year, the next number is NN00013;
                        // otherwise the counter restarts at the current year's two digits followed
                        // by 00001.
                        AppMain = dx.Rows[0]["appointmentno"].ToString().Substring(4);
                        string tY = AppMain.Substring(0, 2);
                        if (tY == DateTime.Now.Date.AddYears(543).Year.ToString().Right(2))
                        {
                            AppMain = (Convert.ToInt32(AppMain) + 1).ToString();
                        }
                        else
                        {
                            AppMain = DateTime.Now.Date.AddYears(543).Year.ToString().Right(2);
                            AppMain += "00001";
                        }

                    }
                    else
                    {
                        AppMain = DateTime.Now.Date.AddYears(543).Year.ToString().Right(2);
                        AppMain += "00001";
                    }
                    AppMainNew = "THA-" + AppMain;

                    // The original ids are kept because clinicgroup is overwritten below with its
                    // name, while the subgroup lookup still needs the id.
                    string clinicgroupOld = clinicgroup;
                    string clinicsubOld = clinicsub;

                    SQL = "select ClinicGroup_name from ClinicGroup where ClinicGroup_id = " + Param(clinicgroup) + " ";
                    DataTable dt = iClass.GetDataTable(ConfigDB.GetSelfConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    if (dt.Rows.Count != 0)
                    {
                        clinicgroup = dt.Rows[0][0].ToString();
                    }

                    // When the (group id, sub id) pair is found, clinicsub takes the first column
                    // of the matching row.
                    SQL = "select * from ClinicGroupSub where ClinicGroup_Subid = " + Param(clinicgroupOld) + " and ClinicSub_id = " + Param(clinicsubOld) + " ";
                    DataTable dt1 = iClass.GetDataTable(ConfigDB.GetSelfConnectionString(), SQL, ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                    if (dt1.Rows.Count != 0)
                    {
                        clinicsub = dt1.Rows[0][0].ToString();
                    }

                    string xClinic = clinicgroup;

                    // For these two hospcodes, when the group name is the one that otherwise maps
                    // to "0200", the subgroup name picks the specialty code instead.
                    if (Properties.Settings.Default.Self_Hospcode == "10672" || Properties.Settings.Default.Self_Hospcode == "10663")
                    {
                        if (clinicgroup == "ศัลยกรรม" && clinicgroup != "")
                        {
                            xClinic = clinicsub;
                        }
                    }

                    // Maps the clinic name to the HIS specialty code that is written to
                    // APPOINTMENTWITHCLINIC.
                    switch (xClinic)
                    {
                        case "อายุรกรรม":
                            xSpclty = "0100";
                            break;
                        case "ศัลยกรรม":
                            xSpclty = "0200";
                            break;
                        case "สูติกรรม":
                            xSpclty = "0300";
                            break;
                        case "นรีเวชกรรม":
                            xSpclty = "0400";
                            break;
                        case "กุมารเวชกรรม":
                            xSpclty = "0500";
                            break;
                        case "ศัลยกรรมกระดูก":
                            xSpclty = "0800";
                            break;
                        case "จักษุ":
                            xSpclty = "0700";
                            break;
                        case "หู คอ จมูก":
                            xSpclty = "0600";
                            break;
                        case "จิตเวชกรรม":
                            xSpclty = "0900";
                            break;
                        case "ทันตกรรม":
                            xSpclty = "1103";
                            break;
                        case "รังสีวิทยา":
                            xSpclty = "1000";
                            break;
                        case "เวชกรรมฟื้นฟู":
                            xSpclty = "1400";
                            break;
                        case "แพทย์แผนไทย":
                            xSpclty = "1406";
                            break;
                        case "ศัลยกรรมทั่วไป":
                            xSpclty = "0200";
                            break;
                        case "ศัลยกรรมประสาท":
                            xSpclty = "0201";
                            break;
                        case "ศัลยกรรมหัวใจ(CVT)":
                            xSpclty = "0203";
                            break;
                        case "ศัลยกรรมตกแต่ง(Burn)":
                            xSpclty = "0204";
                            break;
                        case "ศัลยกรรมทางเดินปัสสาวะ(Urology)":
                            xSpclty = "0202";
                            break;
                        case "ศัลยกรรมกุมารฯ":
                            xSpclty = "0205";
                            break;
                        // Any name not listed here, including a group id that found no name, gets
                        // "0003".
                        default:
                            xSpclty = "0003";
                            break;
                    }

                    //เพื่อบันทึกเบอร์คิว ของการนัดว่าทำให้ซ้ำไม่
                    SQL = "";
                    // Looks for an existing appointment for this HN on the same day. The end of
                    // the range is made by replacing "0:00:00" in DateIn with "23:59:59", so the
                    // range only covers the whole day when DateIn contains that text.
                    SQL = "select appointmentno,hn,appointmentdatetime from hnappmnt ";
                    SQL += "where hn = '" + SqlQuote(SyncHN(Cid)) + "' ";
                    SQL += "and appointmentdatetime between '" +
                      DateIn + "' and '" +
                      (DateIn.Replace("0:00:00", "23:59:59")) + "' ";

                    DataTable dtApp = iClass.GetDataTable(ConfigDB.GetHISConnectionString(""), SQL, ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));

                    // The day's first matching appointment is deleted and its number is reused, so
                    // booking again on the same day replaces that appointment. In that case the
                    // freshly computed number is not used.
                    if (dtApp.Rows.Count != 0)
                    {
                        AppMainNew = dtApp.Rows[0]["appointmentno"].ToString();

                        SQL = "delete from hnappmnt ";
                        SQL += "where hn = '" + SqlQuote(SyncHN(Cid)) + "' ";
                        SQL += "and appointmentno = '" + SqlQuote(AppMainNew) + "' ";
                        iClass.ExecuteQuery(SQL, ConfigDB.GetHISConnectionString(""), ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));

                    }

                    string startTime1 = "";
                    startTime1 = "8:00:00";
                    SQL = "insert into hnappmnt(";
                    SQL += "APPOINTMENTNO ";
                    SQL += ",HN ";
                    SQL += ",MAKEDATETIME ";
                    SQL += ",APPOINTMENTDATETIME ";
                    SQL += ",APPOINTMENTWITHDOCTOR ";
                    SQL += ",APPOINTMENTWITHCLINIC ";
                    SQL += ",USEDRIGHTCODE ";
                    SQL += ",PROCEDURECODE ";
                    SQL += ",ENTRYBYUSERCODE ";
                    SQL += ",REFERFROMTYPE ";
                    SQL += ",REFERFROMHOSPITAL ";
                    SQL += ",NOMINUTESALLOWANCELATE ";
                    SQL += ",NOMINUTES ";
                    SQL += ",OPTNOMINUTES ";
                    SQL += ",OPTNOMINUTESALLOWANCELATE ";
                    SQL += ",CASENO ";
                    SQL += ",APPOINTMENTCONFIRMTYPE ";
                    SQL += ",WAITINGLIST ";
                    SQL += ",SEEDOCTOR ";
                    SQL += ",REMARKSMEMO ";
                    SQL += ",NEWTOHERE) values( ";
                    SQL += "'" + SqlQuote(AppMainNew) + "' ";
                    SQL += ",'" + SqlQuote(SyncHN(Cid)) + "' ";
                    SQL += ",'" + makedatetime + "' ";
                    // The appointment time is made the same way: "0:00:00" in DateIn is replaced
                    // with 8:00:00.
                    SQL += ",'" + (DateIn.Replace("0:00:00", startTime1)) + "' ";
                    SQL += ",'0' "; //หมอ เอาคนที่ref ไปเอง
                    SQL += ",'" + xSpclty + "' ";
                    SQL += ",'" + UsedRightCode + "' ";
                    SQL += ",'' ";
                    SQL += ",'TR' "; //ป้องกันหาใน งานOpd2/57... นัดไป รพ.แม่ข่าย
                    SQL += ",'1' ";
                    SQL += ",'" + SqlQuote(from_hcode) + "' ";
                    SQL += ",240 ";
                    SQL += ",0 ";
                    SQL += ",0 ";
                    SQL += ",0 ";
                    SQL += ",1 ";
                    SQL += ",0 ";
                    SQL += ",0 ";
                    SQL += ",1 ";
                    SQL += ",'ThaiRefer' ";
                    SQL += ",0) ";

                    // This insert runs on the HIS connection without a parameter list. Every value
                    // is either a quoted literal, passed through SqlQuote, or a fixed number.
                    iClass.ExecuteQuery(SQL, ConfigDB.GetHISConnectionString(""), ConfigDB.GetHisDBType(), iClass.GetReferConfig("conntype"));
                }
                catch (Exception ex)
                {
                }
            }
        }





        private void timer1_Tick_1(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer-created components when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
