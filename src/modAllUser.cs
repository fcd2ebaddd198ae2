/*
 * Builds sequential reply numbers for referral-out records and binds DevExpress lookup editors to
 * data from the local database. The number generator reads this hospital's highest existing reply
 * number and then either increments it or starts a new yearly series. The lookup helpers reset an
 * editor to a single headerless column and attach a table as its data source.
 */
using System;
using System.Linq;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

namespace ThaiReferSync
{
    public static class modAllUser
    {
        public static string GetNewID_ReferOut_Reply()
        {
            iClass Mc = new iClass();

            string  strMyHCODE = Properties.Settings.Default.Self_Hospcode;
            string strlastid = "";
            // Doubling single quotes keeps the hospital code a valid SQL string literal, and a
            // null setting becomes an empty code.
            string strSafeHCODE = (strMyHCODE ?? "").Replace("'", "''");

            string sql;
            // The two dialects differ only in how they limit rows, and both return this hospital's
            // single highest number.
            if (ConfigDB.GetSelfDBType() == "SQL Server")
            {
                sql = "select top 1 receive_no from referout_reply where left(receive_no,5)='" + strSafeHCODE + "' order by receive_no desc";
            }
            else
            {
                sql = "select receive_no from referout_reply where left(receive_no,5)='" + strSafeHCODE + "' order by receive_no desc limit 1";
            }

            DataTable dtlastid = Mc.GetDataTable(ConfigDB.GetSelfConnectionString(), sql, ConfigDB.GetSelfDBType(), Mc.GetReferConfig("conntype"));

            try
            {
                if (dtlastid.Rows.Count > 0 && dtlastid.Rows[0]["receive_no"].ToString().Length > 0)
                {
                    // Skipping 8 characters drops the 5-character hospital code and the "-2-"
                    // separator, which leaves the year-plus-sequence part, such as "67000041".
                    strlastid = dtlastid.Rows[0]["receive_no"].ToString().Substring(8);
                    string yearid = strlastid.Substring(0, 2);
                    // The prefix is compared with the last two digits of the Thai Buddhist year
                    // (Gregorian + 543), which is "67" in 2024, so "67000041" becomes "67000042".
                    if (yearid == csBiz.Extension.csExtString.Right((DateTime.Now.Date.AddYears(543).Year).ToString(), 2))
                    {
                        strlastid = (int.Parse(strlastid) + 1).ToString();
                    }
                    else
                    {
                        // When the year differs, the sequence restarts at 000001 under the current
                        // year prefix.
                        strlastid = csBiz.Extension.csExtString.Right((DateTime.Now.Date.AddYears(543).Year).ToString(), 2);
                        strlastid += "000001";
                    }
                }
                else
                {
                    strlastid = csBiz.Extension.csExtString.Right((DateTime.Now.Date.AddYears(543).Year).ToString(), 2);
                    strlastid += "000001";
                }
            }
            catch (Exception)
            {
                // If parsing fails, for example on a value that is too short or not numeric, the
                // result falls back to the current year's first number.
                strlastid = csBiz.Extension.csExtString.Right((DateTime.Now.Date.AddYears(543).Year).ToString(), 2);
                strlastid += "000001";
            }
            finally
            {
                csBiz.Data.csDataSqlServer.DisposeObject(dtlastid, true);
            }

            return strMyHCODE + "-2-" + strlastid;
        }

        /// <summary>
        /// Runs the query on the local database, then binds the result the same way as the
        /// DataTable overload.
        /// </summary>
        public static void InitData_Lookup(string _sql, DevExpress.XtraEditors.LookUpEdit _lue, string _DisplayMember, string _ValueMember)
        {
            iClass mc = new iClass();
            DataTable dt = mc.GetDataTable(ConfigDB.GetSelfConnectionString(), _sql, ConfigDB.GetSelfDBType(), mc.GetReferConfig("conntype"));

            _lue.Properties.ShowHeader = false;
            // Clearing the columns first means only the display column is shown, even if the
            // editor was set up before.
            _lue.Properties.Columns.Clear();
            _lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_DisplayMember, -1));

            _lue.Properties.DisplayMember = _DisplayMember;
            _lue.Properties.ValueMember = _ValueMember;
            _lue.Properties.DataSource = dt;
        }

        public static void InitData_Lookup(DataTable _dt, DevExpress.XtraEditors.LookUpEdit _lue, string _DisplayMember, string _ValueMember)
        {
            _lue.Properties.ShowHeader = false;
            _lue.Properties.Columns.Clear();
            _lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_DisplayMember, -1));

            _lue.Properties.DisplayMember = _DisplayMember;
            _lue.Properties.ValueMember = _ValueMember;
            _lue.Properties.DataSource = _dt;
        }
    }
}
