/*
 * Builds the SQL text that reads patient, visit, drug, lab, x-ray and treatment data from a
 * hospital information system whose type is chosen at run time, and runs queries and updates
 * against SQL Server, MySQL or Oracle, or hands them to a remote client. Each query builder picks
 * a branch by HIS type, read from ConfigDB or from the application settings. It escapes each
 * caller value with HisEscape and pastes it into the text, which callers then run through
 * GetDataTable. GetDataTable and ExecuteQuery use a connection-type setting to choose between a
 * local connection and the remote client. Locally, @v placeholders are bound as parameters; on the
 * remote path they are inlined as quoted literals. Connections, adapters and commands live in
 * instance fields that every connect call replaces and every helper closes after use, and small
 * settings come from an ini file beside the assembly and from a sysconfig table.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;

using MySql.Data.MySqlClient;
using System.Data.OleDb;

using System.Data.OracleClient;
using Npgsql;
using csBiz;
using System.Reflection;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Data.SqlClient;
using System.Management;

namespace ThaiReferSync
{
    /// <summary>
    /// Holds one connection and one adapter per client library, plus reusable commands for SQL
    /// Server, MySQL and Oracle. Each query helper first calls the matching connect method, which
    /// overwrites the connection field, and then reads that field. A helper therefore always works
    /// on the connection opened just before it, and a second call replaces the connection the first
    /// was using.
    /// </summary>
    class iClass
    {
        //VAriable
        private string Strconn;
        private string StrSql;

        /// <summary>
        /// Shared by every SQL Server statement that ExeQuery runs. Each call resets its text,
        /// connection and parameters, so nothing from an earlier statement carries over.
        /// </summary>
        SqlCommand SqlCom = new SqlCommand();
        /// <summary>
        /// Shared MySQL command for ExeQuery. Like SqlCom, it gets new text, a new connection and
        /// freshly bound values on each use.
        /// </summary>
        MySqlCommand mySqlCom = new MySqlCommand();
        OracleCommand OraCom = new OracleCommand();
        NpgsqlCommand PsqlCom = new NpgsqlCommand();
        FbCommand fbCom = new FbCommand();
        OleDbCommand oLeCom = new OleDbCommand();

        public iClass()
        {
            // Mono's OleDbCommand throws NotImplementedException from Dispose, and from its
            // finalizer that would end the process.
            GC.SuppressFinalize(oLeCom);
        }

        //SQL Variable
        private SqlConnection Conn;
        /// <summary>
        /// Reassigned by GetSQLServerDataTable and GetDs on every call. It keeps the last query's
        /// select command and parameters until the next call replaces it.
        /// </summary>
        private SqlDataAdapter Da;
        //MySQL
        private MySqlConnection myConn;
        private MySqlDataAdapter myDa;
        //Oracle
        private OracleConnection OraConn;
        private OracleDataAdapter OraDa;
        //PostgreSQL
        private NpgsqlConnection PsqlConn;
        private NpgsqlDataAdapter PsqlDa;
        //firebird
        private FbConnection fbConn;
        private FbDataAdapter fbDa;
        //oLe
        private OleDbConnection oLeConn;
        private OleDbDataAdapter oLeDa;

        //Conn to MS SQL
        /// <summary>
        /// เชื่อมต่อฐานข้อมูล MSSQL Server
        /// </summary>
        /// <param name="Server">MyServer,SQL_Authentication,User,Password,Database Name</param>

        public int ConnDB(string Server)
        {
             

            try
            {
                // A handful of fixed names select built-in SQL Server connection strings, and
                // "REFERDB" takes the string from ConfigDB. Any other value is used as the
                // connection string itself. That is how GetDataTable, GetDs and ExeQuery pass full
                // connection strings through this method.
                switch (Server)
                {
                    case "PAYROLL":
                        Strconn = "server=hisdb1.example; UID=sa; PWD=<password>; Database='SSBPAYROLL'";
                        break;
                    case "BLADE5":
                        Strconn = "server=hisdb1.example; UID=sa; PWD=<password>; Database='SSBHOSPITAL'; Timeout=100";
                        break;
                    case "FRONT-OFFICE":
                        Strconn = "server=hisdb2.example;UID=sa; PWD=<password>; Database='SSBHOSPITAL'; Timeout=100";
                        break;
                    case "SSBLAB":
                        Strconn = "server=hisdb2.example;UID=sa; PWD=<password>; Database='SSBLAB'; Timeout=100";
                        break;
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.46;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // The new connection replaces whatever Conn held, and the earlier object is not
                // closed here. Each helper that calls ConnDB closes Conn itself once its command
                // has run.
                Conn = new SqlConnection(Strconn);
                Conn.Open();
                // 1 means the connection is open. Every failure, from a malformed string to an
                // unreachable server, is swallowed and reported only as 0. Callers that ignore the
                // result find out when the next Fill or ExecuteNonQuery uses Conn.
                return 1;
            }
            catch (System.Exception)
            { return 0; }
        }

        public string GetSysconfig(string CtrlCode, string Code)
        {
            // An empty string is returned for a missing row, a failed query and an empty config
            // value alike, so callers cannot tell these cases apart.
            string r = "";

            // Both keys pass through SqlEscape, which doubles single quotes, because this query is
            // sent as plain text rather than with @v parameters. For example, a code it's ends up
            // in the literal as 'it''s'.
            string sql = "select * from sysconfig where ctrlcode = '" + SqlEscape(CtrlCode) + "' and code = '" + SqlEscape(Code) + "' ";
            // The settings table is read from the program's own database using the conntype from
            // the ini file. A null DataTable, which is what every failure returns, gives "".
            DataTable dt = GetDataTable(ConfigDB.GetSelfConnectionString(), sql, ConfigDB.GetSelfDBType(), GetReferConfig("conntype"));

            // A null table comes back on any failure, and an empty one when no row matches. Both
            // leave r empty.
            if (dt != null && dt.Rows.Count != 0)
            {
                // Only the first row is read. If ctrlcode and code match several rows, which
                // config value is returned depends on the database's row order.
                r = dt.Rows[0]["config"].ToString();
            }

            return r;
        }

        public int SetSysconfig(string CtrlCode, string Code, string value)
        {
            // The statement has three placeholders. @v0 is the new config value and @v1, @v2 are
            // the keys that select the row.
            string sql = "update sysconfig set config = @v0 where ctrlcode = @v1 and code = @v2 ";
            // The order value, CtrlCode, Code must match @v0, @v1, @v2; swapping them writes a key
            // into config. The result is the rows affected, so 0 covers both a row that does not
            // exist and any failure.
            return ExecuteQuery(sql, ConfigDB.GetSelfConnectionString(), ConfigDB.GetSelfDBType(), GetReferConfig("conntype"), value, CtrlCode, Code);
        }

        //Conn to MySQl
        public int myConnDB(string Server)
        {
            try
            {
                // This list differs from ConnDB's. Only three fixed names are known here, and
                // anything else is passed to MySqlConnection as a connection string.
                switch (Server)
                {
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    case "REFER14":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // Replaces the previous myConn. If the constructor throws on a bad string, the
                // field still holds the connection from an earlier call.
                myConn = new MySqlConnection(Strconn);
                myConn.Open();
                return 1;
            }
            catch (System.Exception)
            {
                // Unlike the other connect methods, a failure here closes myConn. If the
                // constructor threw, the connection closed is the one left from an earlier call.
                if (myConn != null)
                {
                    myConn.Close();
                }
                return 0;
            }
        }

        //Conn to Oracle
        public int oraConnDB(string Server)
        {
            try
            {
                // The named cases build the same strings as myConnDB. All other input reaches
                // OracleConnection unchanged, which is how GetOracleDataSet and GetOracleDataTable
                // pass full strings.
                switch (Server)
                {
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    case "REFER14":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // OraConn is replaced here. On failure it is not closed by this method:
                // GetOracleDataTable closes it in its own catch, and GetOracleDataSet does not.
                OraConn = new OracleConnection(Strconn);
                OraConn.Open();
                return 1;
            }
            catch (System.Exception)
            { return 0; }
        }

        //Conn to FoxPro
        public int foxproConnDB(string Server)
        {
            try
            {
                switch (Server)
                {
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    case "REFER14":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // The OLE DB connection stays open in oLeConn after a successful call, and this
                // method does not close it.
                oLeConn = new OleDbConnection(Strconn);
                oLeConn.Open();
                return 1;
            }
            catch (System.Exception ex)
            {
                // This method, psqlConnDB and firebirdConnDB show the exception text in a message
                // box before returning 0. A failed connection therefore stops for the user here,
                // while ConnDB and oraConnDB fail silently.
                MessageBox.Show("Connection ผิดพลาด " + ex.Message);
                return 0;
            }
        }

        //Conn to PostgreSQL
        public int psqlConnDB(string Server)
        {
            try
            {
                switch (Server)
                {
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    case "REFER14":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // The PostgreSQL connection stays open in PsqlConn after success; closing it is
                // left to the caller.
                PsqlConn = new NpgsqlConnection(Strconn);
                PsqlConn.Open();
                return 1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("ผิดพลาด " + ex.Message);
                return 0;
            }
        }

        //Conn to Firebird
        public int firebirdConnDB(string Server)
        {
            try
            {
                switch (Server)
                {
                    case "REFERDB":
                        Strconn = ConfigDB.GetConnectionString();
                        break;
                    case "REFERDBDW":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb_dw'";
                        break;
                    case "REFER14":
                        Strconn = "server=172.16.13.124;UID=sa; PWD=<password>; Database='referdb'";
                        break;
                    default:
                        Strconn = Server;
                        break;
                }

                // The Firebird connection stays open in fbConn after success; closing it is left
                // to the caller.
                fbConn = new FbConnection(Strconn);
                fbConn.Open();
                return 1;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("ผิดพลาด " + ex.Message);
                return 0;
            }
        }

        public string ssbGetDrugstringIPD(string AN)
        {
            // HisEscape doubles single quotes, and also backslashes when the HIS database type is
            // MySQL, before AN is pasted into the quoted literal of the WHERE clause.
            AN = HisEscape(AN);
            string StrQ = "SELECT    ROW_NUMBER() OVER (ORDER BY IPDDRUGHIST_1.MAKEDATETIME) AS subsuffix, SUBSTRING(STOCK_MASTER.ENGLISHNAME, 2, LEN(STOCK_MASTER.ENGLISHNAME)) AS stockname,  tmp_1.TypeName + ' ' + tmp_2.QTYCODE + ' ' + tmp_3.UNITCODE + ' ' + tmp_4.UNITCODE AS touse, tmp_6.UNITCODE AS memo1,   tmp_7.UNITCODE AS memo2, CONVERT(varchar, IPDDRUGHIST_1.QTY) + ' ' + tmp_5.UNITCODE AS toorder, IPDDRUGHIST_1.AN,   IPDDRUGHIST_1.MAKEDATETIME as makedate  FROM         IPDDRUGHIST AS IPDDRUGHIST_1 INNER JOIN  STOCK_MASTER ON IPDDRUGHIST_1.STOCKCODE = STOCK_MASTER.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2, LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE,  IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON IPDDRUGHIST.DOSEUNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_3 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_3.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_3.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_3.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2, LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE,  IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON IPDDRUGHIST.UNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_5 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_5.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_5.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_5.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_1.THAINAME, 2, LEN(SYSCONFIG_1.THAINAME)) AS QTYCODE,   IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON IPDDRUGHIST.DOSEQTYCODE = SYSCONFIG_1.CODE  WHERE      (SYSCONFIG_1.CTRLCODE = '20033')) AS tmp_2 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_2.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_2.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_2.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2, LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE,  IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON IPDDRUGHIST.AUXLABEL1 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_6 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_6.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_6.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_6.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS TypeName,   IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG ON IPDDRUGHIST.DOSETYPE = SYSCONFIG.CODE  WHERE      (SYSCONFIG.CTRLCODE = '20031')) AS tmp_1 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_1.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_1.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_1.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2, LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE,  IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON IPDDRUGHIST.DOSECODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20032')) AS tmp_4 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_4.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_4.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_4.STOCKCODE LEFT OUTER JOIN  (SELECT     IPDDRUGHIST.AN, IPDDRUGHIST.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2, LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE,  IPDDRUGHIST.MAKEDATETIME  FROM          IPDDRUGHIST AS IPDDRUGHIST INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON IPDDRUGHIST.AUXLABEL2 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_7 ON IPDDRUGHIST_1.MAKEDATETIME = tmp_7.MAKEDATETIME AND   IPDDRUGHIST_1.AN = tmp_7.AN AND IPDDRUGHIST_1.STOCKCODE = tmp_7.STOCKCODE " +
                    " WHERE     (IPDDRUGHIST_1.AN = '" + AN + "')  ORDER BY IPDDRUGHIST_1.MAKEDATETIME ";

            // The text targets SQL Server syntax only (CONVERT, LEN, + for strings). The method
            // returns it without running it.
            return StrQ;
        }

        public string ssbGetHNstringDataOPD(string HN, string SqlType)
        {
            // Escaped before use because the value is pasted inside the quoted LIKE pattern below.
            HN = HisEscape(HN);
            // tmp.hn is matched with LIKE on the escaped HN followed by %, so this is a prefix
            // search: HN 123 also returns visits of 1230 or 12345. Inner joins to the address,
            // right-type lookup and reference rows drop any patient who lacks one of them.
            // PATIENT_RIGHT is left-joined, so a missing right only blanks pttypeno and hospmain.
            string p1 = "SELECT     tmp.hn, tmp.fname, tmp.lname, tmp.fullname, tmp.fathername, tmp.mathername, tmp.vstdate, tmp.vsttime,  tmp.pttype, tmp.spclty_name, tmp.vn, tmpAdd.ADDRESS,  tmpAdd.MOO, tmpAdd.PROVINCE, tmpAdd.AMPHUR, tmpAdd.TAMBON, SUBSTRING(SYSCONFIG_1.ENGLISHNAME, 2,  LEN(SYSCONFIG_1.ENGLISHNAME)) AS pttype_name, PATIENT_RIGHT.REF AS pttypeno, PATIENT_REF.REF AS cid,PATIENT_RIGHT.MAINHOSPITALCODE as hospmain,  tmpAdd.provincecode, tmpAdd.amphoecode, tmpAdd.tamboncode, tmp.spclty_code, tmp.pname, tmp.sex, tmp.suffix  FROM         (SELECT     PATIENT_NAME.HN AS hn, SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME))  + '  ' + SUBSTRING(PATIENT_NAME.LASTNAME, 2, LEN(PATIENT_NAME.LASTNAME)) AS fullname,  SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME)) AS fname, SUBSTRING(PATIENT_NAME.LASTNAME, 2,  LEN(PATIENT_NAME.LASTNAME)) AS lname, PATIENT_INFO.FATHERNAME AS fathername, PATIENT_INFO.MOTHERNAME AS mathername,  VNMST.VN AS vn, VNMST.VISITDATE AS vstdate, VNMST.VISITINDATETIME AS vsttime, VNPRES.RIGHTCODE AS pttype,  SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS spclty_name, VNPRES.CLINIC AS spclty_code,  PATIENT_INFO.INITIALNAMECODE AS pname, PATIENT_INFO.SEX as sex, VNPRES.suffix as suffix  FROM          PATIENT_NAME INNER JOIN PATIENT_INFO ON PATIENT_NAME.HN = PATIENT_INFO.HN INNER JOIN VNMST ON PATIENT_INFO.HN = VNMST.HN INNER JOIN VNPRES ON VNMST.VISITDATE = VNPRES.VISITDATE AND VNMST.VN = VNPRES.VN INNER JOIN SYSCONFIG ON VNPRES.CLINIC = SYSCONFIG.CODE WHERE      (SYSCONFIG.CTRLCODE = '20016')  AND (PATIENT_NAME.SUFFIX = '0') ) AS tmp INNER JOIN (SELECT     PATIENT_ADDRESS.HN, PATIENT_ADDRESS.PROVINCE AS provincecode, PATIENT_ADDRESS.TAMBON AS tamboncode,  PATIENT_ADDRESS.AMPHOE AS amphoecode, PATIENT_ADDRESS.ADDRESS, PATIENT_ADDRESS.MOO, SUBSTRING(PROVINCEHEAD.THAINAME, 2,  LEN(PROVINCEHEAD.THAINAME)) AS PROVINCE, SUBSTRING(PROVINCEAMP.THAINAME, 2, LEN(PROVINCEAMP.THAINAME))  AS AMPHUR, SUBSTRING(PROVINCETAMB.THAINAME, 2, LEN(PROVINCETAMB.THAINAME)) AS TAMBON FROM          PATIENT_ADDRESS INNER JOIN PROVINCEHEAD ON PATIENT_ADDRESS.PROVINCE = PROVINCEHEAD.PROVINCECODE INNER JOIN PROVINCEAMP ON PATIENT_ADDRESS.PROVINCE = PROVINCEAMP.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCEAMP.AMPHOECODE INNER JOIN PROVINCETAMB ON PATIENT_ADDRESS.PROVINCE = PROVINCETAMB.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCETAMB.AMPHOECODE AND  PATIENT_ADDRESS.TAMBON = PROVINCETAMB.TAMBONCODE WHERE      (PATIENT_ADDRESS.SUFFIX = 1) AND (PATIENT_ADDRESS.HN IS NOT NULL)) AS tmpAdd ON tmp.hn = tmpAdd.HN INNER JOIN SYSCONFIG AS SYSCONFIG_1 ON tmp.pttype = SYSCONFIG_1.CODE INNER JOIN PATIENT_REF ON tmp.hn = PATIENT_REF.HN LEFT OUTER JOIN PATIENT_RIGHT ON tmp.hn = PATIENT_RIGHT.HN AND tmp.pttype = PATIENT_RIGHT.RIGHTCODE WHERE     (tmp.hn IS NOT NULL) AND (tmp.hn LIKE '" + HN + "%') AND (SYSCONFIG_1.CTRLCODE = '20019') AND (PATIENT_REF.REFTYPE = '01')";
            string p2 = " ORDER BY tmp.vstdate";

            // The caller asks for the pieces separately. "SQL Server" gives the SELECT, which ends
            // inside a WHERE clause, and "order" gives the ORDER BY. Any other value falls through
            // to an empty string. The caller joins the pieces itself, for example p1 + p2.
            switch (SqlType)
            {
                case "SQL Server":
                    return p1;
               
                case "order":
                    return p2;            
            }

            return "";
          
        }

        public string ssbGetHNstringDataIPD(string HN, string SqlType)
        {
            // Escaped the same way as in the OPD builder, since HN goes into a LIKE pattern
            // literal.
            HN = HisEscape(HN);
            // Reads admissions instead of visits. regdate and regtime both come from ADMDATETIME,
            // and dchdate and dchtime both come from DISCHARGEDATETIME, so the caller splits date
            // and time out of one value. The HN match is again a prefix LIKE.
            string p1 = "SELECT     tmp.hn, tmp.fname, tmp.lname, tmp.fullname, tmp.spclty_name, tmp.an,  tmp.pttype, tmpAdd.ADDRESS, tmpAdd.MOO, tmpAdd.PROVINCE,   tmpAdd.AMPHUR, tmpAdd.TAMBON, SUBSTRING(SYSCONFIG_1.ENGLISHNAME, 2, LEN(SYSCONFIG_1.ENGLISHNAME)) AS pttype_name,   PATIENT_RIGHT.REF AS pttypeno, PATIENT_REF.REF AS cid, PATIENT_RIGHT.MAINHOSPITALCODE AS hospmain, tmpAdd.provincecode,   tmpAdd.amphoecode, tmpAdd.tamboncode, tmp.spclty_code, tmp.pname, tmp.sex, tmp.regdate, tmp.regtime, tmp.dchdate, tmp.dchtime,  tmp.fathername, tmp.mathername  FROM         (SELECT     PATIENT_NAME.HN AS hn, SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME))   + '  ' + SUBSTRING(PATIENT_NAME.LASTNAME, 2, LEN(PATIENT_NAME.LASTNAME)) AS fullname,   SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME)) AS fname, SUBSTRING(PATIENT_NAME.LASTNAME, 2,   LEN(PATIENT_NAME.LASTNAME)) AS lname, PATIENT_INFO.FATHERNAME AS fathername, PATIENT_INFO.MOTHERNAME AS mathername,  SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS spclty_name,   PATIENT_INFO.INITIALNAMECODE AS pname, PATIENT_INFO.SEX AS sex, ADMMASTER.AN AS an,   ADMMASTER.USEDRIGHTCODE AS pttype, ADMMASTER.ADMWARD AS spclty_code, ADMMASTER.ADMDATETIME AS regdate,   ADMMASTER.ADMDATETIME AS regtime, ADMMASTER.DISCHARGEDATETIME AS dchdate,   ADMMASTER.DISCHARGEDATETIME AS dchtime  FROM          ADMMASTER INNER JOIN  PATIENT_NAME INNER JOIN  PATIENT_INFO ON PATIENT_NAME.HN = PATIENT_INFO.HN ON ADMMASTER.HN = PATIENT_INFO.HN INNER JOIN  SYSCONFIG ON ADMMASTER.ADMWARD = SYSCONFIG.CODE  WHERE      (SYSCONFIG.CTRLCODE = '20024') AND (PATIENT_NAME.SUFFIX = '0')) AS tmp INNER JOIN  (SELECT     PATIENT_ADDRESS.HN, PATIENT_ADDRESS.PROVINCE AS provincecode, PATIENT_ADDRESS.TAMBON AS tamboncode,   PATIENT_ADDRESS.AMPHOE AS amphoecode, PATIENT_ADDRESS.ADDRESS, PATIENT_ADDRESS.MOO,   SUBSTRING(PROVINCEHEAD.THAINAME, 2, LEN(PROVINCEHEAD.THAINAME)) AS PROVINCE, SUBSTRING(PROVINCEAMP.THAINAME, 2,   LEN(PROVINCEAMP.THAINAME)) AS AMPHUR, SUBSTRING(PROVINCETAMB.THAINAME, 2, LEN(PROVINCETAMB.THAINAME))   AS TAMBON  FROM          PATIENT_ADDRESS INNER JOIN  PROVINCEHEAD ON PATIENT_ADDRESS.PROVINCE = PROVINCEHEAD.PROVINCECODE INNER JOIN  PROVINCEAMP ON PATIENT_ADDRESS.PROVINCE = PROVINCEAMP.PROVINCECODE AND   PATIENT_ADDRESS.AMPHOE = PROVINCEAMP.AMPHOECODE INNER JOIN  PROVINCETAMB ON PATIENT_ADDRESS.PROVINCE = PROVINCETAMB.PROVINCECODE AND   PATIENT_ADDRESS.AMPHOE = PROVINCETAMB.AMPHOECODE AND   PATIENT_ADDRESS.TAMBON = PROVINCETAMB.TAMBONCODE  WHERE      (PATIENT_ADDRESS.SUFFIX = 1) AND (PATIENT_ADDRESS.HN IS NOT NULL)) AS tmpAdd ON tmp.hn = tmpAdd.HN INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON tmp.pttype = SYSCONFIG_1.CODE INNER JOIN  PATIENT_REF ON tmp.hn = PATIENT_REF.HN LEFT OUTER JOIN  PATIENT_RIGHT ON tmp.hn = PATIENT_RIGHT.HN AND tmp.pttype = PATIENT_RIGHT.RIGHTCODE  WHERE     (SYSCONFIG_1.CTRLCODE = '20019') AND (PATIENT_REF.REFTYPE = '01') AND (tmp.hn IS NOT NULL) AND (tmp.hn LIKE '" + HN + "%') ";
            string p2 = " ORDER BY tmp.regdate ";

            // Same piece selection as the OPD builder: "SQL Server" for the SELECT, "order" for
            // ORDER BY regdate, anything else empty.
            switch (SqlType)
            {
                case "SQL Server":
                    return p1;
                   
                case "order":
                    return p2;                    
            }
            return "";
        }

        public string GetXrayString(string HN, DateTime ResultStartDate)
        {
            // Every branch below pastes this escaped HN into a quoted literal; none uses @v
            // parameters.
            HN = HisEscape(HN);
            String StrQ = "";
            String ResultStartday = "";

            if (ConfigDB.GetHISConnectionString("").Contains("172.16.13.84"))
            {
                ResultStartday =  ResultStartDate.Day +
                                "/" + ResultStartDate.Month + "/" + ResultStartDate.Year + " 0:00:00";
            }
            else
            {
                ResultStartday = ResultStartDate.Month +
                    "/" + ResultStartDate.Day + "/" + ResultStartDate.Year + " 0:00:00";
            }

            // One branch runs, chosen by comparing GetHisType with each literal in turn. An
            // unlisted type, or the branch left empty, returns an empty string, so the caller
            // receives no SQL to run.
            if (ConfigDB.GetHisType() == "SSB")
            {
                // Keeps only results that have a result time. There is no row limit and no ORDER
                // BY, so every x-ray result of the HN comes back in the database's own order.
                StrQ = "SELECT  XRAYRESULT.HN AS hn, XRAYRESULT.REQUESTNO AS reqno,  XRAYRESULT.XRAYCODE + ':' + SUBSTRING(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME), 2, LEN(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME))) AS xrayroom,  XRAYRESULT.RESULTDATETIME AS resdate, XRAYRESULT.RESULTMEMO AS resvalue  FROM         XRAYRESULT INNER JOIN   SYSCONFIG ON XRAYRESULT.XRAYCODE = SYSCONFIG.CODE   WHERE     (XRAYRESULT.HN = '" + HN + "')  AND (XRAYRESULT.RESULTDATETIME IS NOT NULL)  AND (SYSCONFIG.CTRLCODE = '20073')  ";

            }
            else if (ConfigDB.GetHisType() == "Hom C")
            {
                // TOP 100 together with ORDER BY xres_date desc keeps the 100 newest results.
                // NOLOCK reads without waiting on writers' locks.
                StrQ = "select top 100 P.hn,P.xrunno as reqno,T.xpart_des as xrayroom, ";
                // xres_date is read as eight-character year-month-day text. Characters 7-8, 5-6
                // and 1-4 are rebuilt into day/month/year with slashes.
                StrQ += "ltrim(substring(P.xres_date,7,2)+'/'+substring(P.xres_date,5,2)+'/'+substring(P.xres_date,1,4)) +  ";
                // In SQL Server, SUBSTRING with start 0 and length 3 yields only the first two
                // characters, and the second call takes everything from the third character on. A
                // time stored as 1430 therefore becomes 14:30.
                StrQ += "' ' + substring(P.xres_time,0,3) + ':' + substring(P.xres_time,3,len(P.xres_time))as resdate,  ";
                StrQ += "P.xresTxt as resvalue ";
                StrQ += "FROM XresHis P(NOLOCK)  ";
                StrQ += "LEFT JOIN Xpart T ON P.xpart_code = T.xpart_code  ";
                StrQ += "where hn = '" + HN + "' ";
                StrQ += "order by P.xres_date desc ";
            }
            else if (ConfigDB.GetHisType() == "PMK")
            {

            }
            else if (ConfigDB.GetHisType() == "Hos OS")
            {
                // The first ten characters of the verify time act as the request number. resvalue
                // is an empty literal, so this branch lists orders without report text, newest
                // first, at most 100.
                StrQ = "select t_visit.visit_hn as hn, ";
                StrQ += "substr(order_verify_date_time,1,10) as reqno, ";
                StrQ += "order_common_name as xrayroom, ";
                StrQ += "order_verify_date_time as resdate, ";
                StrQ += "'' as resvalue ";
                StrQ += "from t_order inner join t_visit on t_order.t_visit_id = t_visit.t_visit_id ";
                StrQ += "where t_visit.visit_hn = '" + HN + "' and f_item_group_id = '3' ";
                StrQ += "order by order_verify_date_time desc limit 100 ";
            }
            else if (ConfigDB.GetHisType() == "SSB 64-bit")
            {
                // Left joins go from request header to result, item and configuration rows. The
                // final condition on b.RichTextMemo not being null drops requests that have no
                // result. There is no row limit.
                StrQ = "SELECT     a.HN as hn, a.RequestNo as reqno, substring(e.EnglishName,2,len(e.EnglishName)) AS xrayroom,b.RichTextMemo as resvalue,b.EntryDateTime as resdate ";
                StrQ += "FROM         HNXRAYREQ_HEADER AS a LEFT OUTER JOIN ";
                StrQ += "HNXRAYREQ_RESULT AS b ON a.RequestNo = b.RequestNo LEFT OUTER JOIN ";
                StrQ += "HNXRAYREQ_ITEM AS d ON a.RequestNo = d.RequestNo LEFT OUTER JOIN ";
                StrQ += "DNSYSCONFIG AS e ON d.XrayCode = e.Code ";
                StrQ += "LEFT OUTER JOIN ";
                StrQ += "DNSYSCONFIG AS f ON (d.FacilityRmsno = f.Code and f.CtrlCode = '42141') ";
                StrQ += "WHERE     (a.HN = '" + HN + "') and b.RichTextMemo is not null";
            }
            else if (ConfigDB.GetHisType() == "Nan Hospital Suit")
            {
                // date_ord is eight-character text. mid() picks out day, month and year, and 543
                // is added to the four-digit year before the parts are joined with a fixed ':00'
                // seconds suffix after time_ord.
                StrQ = "select a.hn, a.code_ord as reqno, '' as xrayroom,concat(mid(a.date_ord,7,2),'/',mid(a.date_ord,5,2),'/',(mid(a.date_ord,1,4)+543), ' ',a.time_ord,':00') as resdate, b.word as resvalue ";
                StrQ += "from orde_xray a left join xray_out b on a.code_ord = b.code_orde ";
                StrQ += "where a.hn = '" + HN + "' and b.word <> '' order by a.date_ord desc limit 100 ";
            }
            else if (ConfigDB.GetHisType() == "IMED")
            {
                // The value passed as HN is compared with order_item.patient_id, while the hn
                // column returned comes from the patient row. For this type, the caller's argument
                // has to be a patient id value. Only reported results are kept, with no limit or
                // order.
                StrQ = "SELECT ";
                StrQ += "patient.hn AS hn, ";
                StrQ += "order_item.order_item_id AS reqno, ";
                StrQ += "item.base_xray_type_id AS cat, ";
                StrQ += "item.common_name AS xrayroom, ";
                StrQ += "xray_result.modify_date||' '||xray_result.modify_time AS resdate, ";
                StrQ += "xray_result.result ||' '||xray_result.title AS resvalue ";
                StrQ += "FROM ";
                StrQ += "order_item ";
                StrQ += "INNER JOIN xray_result ON order_item.order_item_id = xray_result.order_item_id ";
                StrQ += "INNER JOIN item ON xray_result.item_id = item.item_id ";
                StrQ += "INNER JOIN patient ON order_item.patient_id = patient.patient_id ";
                StrQ += "WHERE ";
                StrQ += "order_item.patient_id = '" + HN + "' ";
                StrQ += "and xray_result.reported = 1 ";
            }
            else if (ConfigDB.GetHisType() == "Songkla-HIS")
            {
                // Returns the newest 100 reports whose text is not empty, joined to their item
                // names.
                StrQ = "select xr.hn , ";
                StrQ += "xr.xn as reqno, ";
                StrQ += "xi.xray_items_name as xrayroom, ";
                StrQ += "xr.report_date as resdate, ";
                StrQ += "xr.report_text as resvalue ";
                StrQ += "from xray_report xr INNER JOIN xray_items xi ";
                StrQ += "ON xr.xray_items_code = xi.xray_items_code ";
                StrQ += "WHERE hn = '" + HN + "' AND xr.report_text <> ''";
                StrQ += "ORDER BY xr.report_date DESC ";
                StrQ += "LIMIT 100 ";
            }

            // An empty string here means no branch produced a query.
            return StrQ;
        }

        public string GetLabString(string HN, DateTime ResultStartDate)
        {
            // Escaped once for all branches, since each one pastes HN into a literal.
            HN = HisEscape(HN);
            String StrQ = "";
            String ResultStartday = "";

            // The first type check stands alone, the long chain after it is separate, and one more
            // standalone check follows at the end. Each compares GetHisType with a different
            // literal, so at most one of them assigns StrQ.
            if (ConfigDB.GetHisType() == "SSB")
            {

                // The start date is written day first when the HIS connection string contains one
                // fixed server address, and month first otherwise. For month 3 and day 5 this
                // gives 5/3/ or 3/5/, then the year and 0:00:00. The text is compared with
                // RESULTDATETIME as a string literal, so its order has to match the server's date
                // setting.
                if (ConfigDB.GetHISConnectionString("").Contains("172.16.13.84"))
                {
                    ResultStartday = ResultStartDate.Day +
                                "/" + ResultStartDate.Month + "/" + ResultStartDate.Year + " 0:00:00";
                }
                else
                {
                    ResultStartday = ResultStartDate.Month +
                        "/" + ResultStartDate.Day + "/" + ResultStartDate.Year + " 0:00:00";
                }

                // Returns results newer than the start date only, newest first and at most 100.
                // The three lab codes in NOT IN are left out, and labname is the lab code, a colon
                // and the looked-up name.
                StrQ = "SELECT TOP 100 SUBSTRING(SYSCONFIG_1.THAINAME, 2, LEN(SYSCONFIG_1.THAINAME)) AS labroom,  LABRESULT.HN AS hn, LABRESULT.REQUESTNO AS reqno,   LABRESULT.LABCODE + ':' + SUBSTRING(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME), 2, LEN(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME))) AS labname,   LABRESULT.RESULTDATETIME AS resdate, LABRESULT.RESULTVALUE AS resvalue, LABRESULT.NORMALRESULTVALUE AS norvalue,  LABRESULT.LABCODE  FROM         LABRESULT INNER JOIN  SYSCONFIG ON LABRESULT.LABCODE = SYSCONFIG.CODE INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON LABRESULT.FACILITYRMSNO = SYSCONFIG_1.CODE  WHERE     (LABRESULT.HN = '" + HN + "') AND (LABRESULT.RESULTDATETIME > '" + ResultStartday + "')  AND (SYSCONFIG.CTRLCODE = '20067')  AND (SYSCONFIG_1.CTRLCODE = '20045')  AND (LABRESULT.LABCODE NOT IN ('I08', 'I08R', 'I09'))  ORDER BY LABRESULT.RESULTDATETIME DESC ";
            }

            if (ConfigDB.GetHisType() == "HOSxP" || ConfigDB.GetHisType() == "HOSxP PCU")
            {
                // Year-month-day without zero padding: month 3, day 5 gives the year followed by
                // -3-5. The result goes through date() in the WHERE clause.
                ResultStartday = ResultStartDate.Year + "-" + ResultStartDate.Month + "-" + ResultStartDate.Day;
                // o.lab_items_name_ref is used as labname when it is not empty, and
                // i.lab_items_name otherwise. Rows with an empty or null result are dropped,
                // newest order date first, at most 100.
                StrQ = "SELECT g.lab_items_group_name as labroom,h.hn,  h.order_date as reqno,  case when o.lab_items_name_ref <> '' then o.lab_items_name_ref  else i.lab_items_name end as labname,  o.lab_order_result as resvalue,o.lab_items_normal_value_ref as norvalue, h.order_date as resdate  FROM lab_head h left outer join lab_order o on   h.lab_order_number = o.lab_order_number  left outer join lab_items i on i.lab_items_code = o.lab_items_code   left outer join lab_items_group g on g.lab_items_group_code = i.lab_items_group  where (hn = '" + HN + "')  and (h.order_date > date('" + ResultStartday + "'))  and (o.lab_order_result is not null and o.lab_order_result <> '')  order by h.order_date desc limit 100 ";
            }
            else if (ConfigDB.GetHisType() == "Hom C")
            {
                // Within this type, the application setting HIS_DB_Type picks between two query
                // texts. They differ in the lab unit value they filter on and in layout.
                if (Properties.Settings.Default.HIS_DB_Type == "SQL Server")
                {
                    // A high_normal of '0' or '999999.999' gives an empty norvalue. Any other
                    // value gives low - high. reverse_flag must be empty and result_name non-empty
                    // for a row to appear.
                    StrQ = "select distinct top 100 ls.res_date, lh.req_no as reqno,ls.hn as hn,'' as labcode,ls.result_name as labname, lt.lab_type_des as labroom,ls.real_res as resvalue, ltrim(substring(ls.res_date,7,2)+'/'+substring(ls.res_date,5,2)+'/'+substring(ls.res_date,1,4)) +  ' ' + substring(ls.res_time,0,3) + ':' + substring(ls.res_time,3,len(ls.res_time))as resdate, case when ls.high_normal = '0' or ls.high_normal = '999999.999' then '' else ls.low_normal + ' - ' + ls.high_normal end as norvalue from Labreq_h lh  (NOLOCK)  left join Labreq_d ld  (NOLOCK) ON (ld.req_no = lh.req_no) left join Labres_d ls  (NOLOCK) ON (ld.req_no = ls.req_no) left join Labre_s lss  (NOLOCK) ON (ls.lab_code = lss.lab_code and ls.res_item = lss.res_run_no) left join Labtype lt  (NOLOCK) ON (ls.lab_type = lt.lab_type) where lh.hn =  '" + HN + "' and lh.labUnit = 'LAB1' and reverse_flag = ''  and ls.result_name <> '' order by ls.res_date desc ";
                }
                else
                {
                    // Built piece by piece, and each piece ends with a space so the parts do not
                    // run together.
                    StrQ = "SELECT ";
                    StrQ += "DISTINCT TOP 100 ls.res_date,  ";
                    StrQ += "lh.req_no AS reqno, ";
                    StrQ += "ls.hn AS hn, ";
                    StrQ += "'' AS labcode, ";
                    StrQ += "ls.result_name AS labname,  ";
                    StrQ += "lt.lab_type_des AS labroom, ";
                    StrQ += "ls.real_res AS resvalue,  ";
                    StrQ += "LTRIM(SUBSTRING(ls.res_date,7,2)+'/'+SUBSTRING(ls.res_date,5,2)+'/'+SUBSTRING(ls.res_date,1,4)) +   ";
                    StrQ += "' ' + SUBSTRING(ls.res_time,0,3) + ':' + SUBSTRING(ls.res_time,3,len(ls.res_time)) AS resdate,  ";
                    StrQ += "CASE  ";
                    StrQ += "WHEN ls.high_normal = '0' or ls.high_normal = '999999.999' THEN ''  ";
                    StrQ += "ELSE ls.low_normal + ' - ' + ls.high_normal END AS norvalue  ";
                    StrQ += "FROM ";
                    StrQ += "Labreq_h lh  (NOLOCK)   ";
                    StrQ += "LEFT JOIN Labreq_d ld  (NOLOCK) ON (ld.req_no = lh.req_no)  ";
                    StrQ += "LEFT JOIN Labres_d ls  (NOLOCK) ON (ld.req_no = ls.req_no)  ";
                    StrQ += "LEFT JOIN Labre_s lss  (NOLOCK) ON (ls.lab_code = lss.lab_code and ls.res_item = lss.res_run_no)  ";
                    StrQ += "LEFT JOIN Labtype lt  (NOLOCK) ON (ls.lab_type = lt.lab_type)  ";
                    StrQ += "WHERE ";
                    StrQ += "lh.hn =  '" + HN + "'  ";
                    StrQ += "AND lh.labUnit = 'LABPNG'  ";
                    StrQ += "AND reverse_flag = ''   ";
                    StrQ += "AND ls.result_name <> ''  ";
                    StrQ += "ORDER BY ls.res_date DESC ";
                }
            }
            else if (ConfigDB.GetHisType() == "PMK")
            {

                // ROWNUM is assigned before ORDER BY at the same query level. The rows are
                // therefore sorted in the inner query, and the outer WHERE ROWNUM <= 100 then
                // keeps the 100 most recently modified. The outer ROWNUM also numbers them as NO.
                StrQ = "SELECT ROWNUM AS NO,tmp.* FROM (SELECT D.OFH_OPD_FINANCE_NO AS REQNO,D.CODE AS LABCODE,LD.NAME AS LABNAME  , ";
                StrQ += "HN AS HN  ,G.NAME AS LABROOM ,NUMBERIC_RESULT AS RESVALUE, ";
                StrQ += "DATE_MODIFIED AS RESDATE,MIN_NORMAL_VALUE||' - '||MAX_NORMAL_VALUE AS NORVALUE ";
                StrQ += "FROM DATA_EXCEPT_DRUG_WH  D ";
                StrQ += "LEFT JOIN LABCODES L ON (D.CODE = L.LABCODE)  LEFT JOIN LABGROUPS G ON (D.LAB_CODE = G.CODE) ";
                StrQ += "LEFT JOIN LABRESULT R ON (D.OFH_OPD_FINANCE_NO = R.OFH_OPD_FINANCE_NO AND D.CODE=R.LAB1_LABCODE) ";
                StrQ += "LEFT JOIN LABCODE_DETAIL LD ON (R.LABCODE_DETAIL_CODE = LD.LABCODE_DETAIL_CODE) ";
                StrQ += "WHERE HN = '" + HN + "' and LD.NAME IS NOT NULL ";
                StrQ += "and FT_TYPE_CODE = '06' and DATE_MODIFIED IS NOT NULL order by DATE_MODIFIED DESC) tmp ";
                StrQ += "WHERE ROWNUM <= 100 ";
            }
            else if (ConfigDB.GetHisType() == "Hos OS")
            {
                // Orders with status id 3 are left out. labroom is the order name, and the first
                // ten characters of the verify time serve as reqno.
                StrQ = "SELECT ";
                StrQ += "t_order.order_common_name AS labroom, ";
                StrQ += "t_visit.visit_hn AS hn, ";
                StrQ += "substr(order_verify_date_time,1,10) AS reqno, ";
                StrQ += "'' AS labcode, ";
                StrQ += "t_result_lab.result_lab_name AS labname, ";
                StrQ += "t_order.order_verify_date_time AS resdate, ";
                StrQ += "t_result_lab.result_lab_value AS resvalue, ";
                // The normal range is min and max joined with ' - '. In PostgreSQL-style ||
                // concatenation, a NULL bound makes norvalue NULL.
                StrQ += "t_result_lab.result_lab_min ||' - '|| ";
                StrQ += "t_result_lab.result_lab_max AS norvalue ";
                StrQ += "FROM ";
                StrQ += "t_order ";
                StrQ += "Inner Join t_visit ON t_order.t_visit_id = t_visit.t_visit_id ";
                StrQ += "Inner Join t_result_lab ON t_order.t_order_id = t_result_lab.t_order_id AND t_order.t_visit_id = t_result_lab.t_visit_id ";
                StrQ += "WHERE ";
                StrQ += "t_visit.visit_hn = '" + HN + "' AND ";
                StrQ += "t_order.f_item_group_id = '2' AND ";
                StrQ += "t_order.f_order_status_id <> '3' ";
                StrQ += "ORDER BY ";
                StrQ += "resdate DESC ";
                StrQ += "limit 100 ";
            }
            else if (ConfigDB.GetHisType() == "JHCIS")
            {
                // There is no limit or order. labroom and norvalue are empty literals, and the HN
                // is compared with pid.
                StrQ = "select '' as labroom,visitlabchcyhembmsse.pid as hn,visitlabchcyhembmsse.visitno as reqno, ";
                StrQ += "visitlabchcyhembmsse.labcode as labcode,clabchcyhembmsse.labname as labname, ";
                StrQ += "visitlabchcyhembmsse.datecheck as resdate,visitlabchcyhembmsse.labresultdigit as resvalue, ";
                StrQ += "'' as norvalue ";
                StrQ += "from visitlabchcyhembmsse inner join clabchcyhembmsse on  ";
                StrQ += "visitlabchcyhembmsse.labcode = clabchcyhembmsse.labcode ";
                StrQ += "where pid = '" + HN + "' ";
            }
            else if (ConfigDB.GetHisType() == "SSB 64-bit")
            {
                // When ResultClassifiedName is present, it is appended in parentheses to the
                // value: value 5.2 with name High gives 5.2  (High). Only rows with a result value
                // are read, at most 100 and without an order.
                StrQ = "SELECT   TOP 100  SUBSTRING(DNSYSCONFIG.LocalName, 2, LEN(DNSYSCONFIG.LocalName)) AS labroom, HNLABREQ_RESULT.HN, HNLABREQ_RESULT.RequestNo AS reqno, ";
                StrQ += "HNLABREQ_RESULT.LabCode, SUBSTRING(DNSYSCONFIG_1.EnglishName, 2, LEN(DNSYSCONFIG_1.EnglishName)) AS labname,  ";
                StrQ += "HNLABREQ_RESULT.ResultDateTime AS resdate, CASE WHEN HNLABREQ_RESULT.ResultClassifiedName IS NULL  ";
                StrQ += "THEN HNLABREQ_RESULT.ResultValue ELSE HNLABREQ_RESULT.ResultValue + '  (' + HNLABREQ_RESULT.ResultClassifiedName + ')' END AS resvalue,  ";
                StrQ += "HNLABREQ_RESULT.NormalResultValue AS norvalue ";
                StrQ += "FROM         HNLABREQ_RESULT INNER JOIN ";
                StrQ += "DNSYSCONFIG ON HNLABREQ_RESULT.FacilityRmsNo = DNSYSCONFIG.Code INNER JOIN ";
                StrQ += "DNSYSCONFIG AS DNSYSCONFIG_1 ON HNLABREQ_RESULT.LabCode = DNSYSCONFIG_1.Code ";
                StrQ += "WHERE     (HNLABREQ_RESULT.HN = '" + HN + "') AND (DNSYSCONFIG.CtrlCode = '42141') AND (DNSYSCONFIG_1.CtrlCode = '42136') AND (HNLABREQ_RESULT.ResultValue is not null) ";
            }
            else if (ConfigDB.GetHisType() == "Mrecord")
            {
                // FIRST 100 is the Firebird row limit. Without ORDER BY, the 100 rows come in the
                // database's order, and resdate is the visit date.
                StrQ = "SELECT FIRST 100 LABCODE.LABGROUP as labroom, PCONTACT.HN as hn, PROPLIST.LAB_NO as reqno, ";
                StrQ += "PROPLIST.LABCODE as labcode, LABCODE.LABNAME as labname, ";
                StrQ += "PCONTACT.OPD_DATE as resdate, PROPLIST.RESULT as resvalue,  ";
                StrQ += "PROPLIST.NORMAL_VALUE as norvalue ";
                StrQ += "FROM (PROPLIST INNER JOIN PCONTACT ON PROPLIST.VN = PCONTACT.VN) ";
                StrQ += "INNER JOIN LABCODE ON PROPLIST.LABCODE = LABCODE.LABCODE ";
                StrQ += "WHERE (PCONTACT.HN = '" + HN + "') ";
            }
            else if (ConfigDB.GetHisType() == "DataSoft")
            {
                // The backtick quoting is MySQL syntax. reqno and norvalue are empty literals, and
                // there is no limit.
                StrQ = "SELECT ";
                StrQ += "lab.`NAME` AS labroom, ";
                StrQ += "reg.HN AS hn, ";
                StrQ += "'' as reqno, ";
                StrQ += "lab.`CODE` as labcode, ";
                StrQ += "lab.LST as labname, ";
                StrQ += "lab.DATE as resdate, ";
                StrQ += "lab.REP as resvalue, ";
                StrQ += "'' as norvalue ";
                StrQ += "FROM ";
                StrQ += "lab ";
                StrQ += "INNER JOIN reg ON reg.TXN = lab.TXN ";
                StrQ += "WHERE reg.hn = '" + HN + "' ";
            }else if (ConfigDB.GetHisType() == "IMED")
            {
                // resdate is the modify date and time joined with a space. Only active tests whose
                // value is not the text NaN are kept, newest first, at most 100.
                StrQ = "SELECT ";
		StrQ += "patient.hn, ";
		StrQ += "order_item.order_item_id AS reqno, ";
		StrQ += "lab_test.lab_test_id AS labcode, ";
		StrQ += "lab_test.name AS labname, ";
		StrQ += "lab_test.modify_date ||' '||lab_test.modify_time as resdate, ";
		StrQ += "lab_test.value as resvalue, ";
		StrQ += "lab_test.normal_value_min ||'-'||lab_test.normal_value_max AS norvalue, ";
		StrQ += "'Lab...' as labroom, ";
		StrQ += "lab_test.unit_text ";
                StrQ += "FROM ";
                StrQ += "order_item ";
                StrQ += "INNER JOIN lab_test ON order_item.order_item_id = lab_test.order_item_id ";
                StrQ += "INNER JOIN patient ON patient.patient_id = order_item.patient_id ";
                StrQ += "WHERE ";
                // As in the x-ray query for this type, the HN argument is compared with
                // patient_id.
                StrQ += "order_item.patient_id = '" + HN + "' ";
                StrQ += "and lab_test.active = 1 ";                   
                StrQ += "and lab_test.value <> 'NaN' ";    
                StrQ += "order by resdate DESC limit 100";
            }

            // This check runs after the chain. It reuses the query text of the chain's first
            // branch, with its own year-month-day start date.
            if (ConfigDB.GetHisType() == "Songkla-HIS")
            {
                ResultStartday = ResultStartDate.Year + "-" + ResultStartDate.Month + "-" + ResultStartDate.Day;
                StrQ = "SELECT g.lab_items_group_name as labroom,h.hn,  h.order_date as reqno,  case when o.lab_items_name_ref <> '' then o.lab_items_name_ref  else i.lab_items_name end as labname,  o.lab_order_result as resvalue,o.lab_items_normal_value_ref as norvalue, h.order_date as resdate  FROM lab_head h left outer join lab_order o on   h.lab_order_number = o.lab_order_number  left outer join lab_items i on i.lab_items_code = o.lab_items_code   left outer join lab_items_group g on g.lab_items_group_code = i.lab_items_group  where (hn = '" + HN + "')  and (h.order_date > date('" + ResultStartday + "'))  and (o.lab_order_result is not null and o.lab_order_result <> '')  order by h.order_date desc limit 100 ";
            }
            // Empty when the type matched none of the checks above.
            return StrQ;
        }

        public string GetTreatString(string HN, DateTime ResultStartDate)  
        {
            String StrQ = "";
            String ResultStartday = "";

            // Escaped before any branch pastes it into a literal.
            HN = HisEscape(HN);

            if (ConfigDB.GetHisType() == "SSB")
            {
                // Same day-first or month-first choice as in GetLabString, keyed on the HIS
                // connection string.
                if (ConfigDB.GetHISConnectionString("").Contains("172.16.13.84"))
                {
                    ResultStartday = ResultStartDate.Day +
                                "/" + ResultStartDate.Month + "/" + ResultStartDate.Year + " 0:00:00";
                }
                else
                {
                    ResultStartday = ResultStartDate.Month +
                        "/" + ResultStartDate.Day + "/" + ResultStartDate.Year + " 0:00:00";
                }

                // Keeps treatment codes of at least six characters made on or after the start
                // date. Rows come newest visit first, and by line number within a visit, at most
                // 100.
                StrQ = "SELECT TOP 100 VNMST.VISITDATE as makedate, VNMST.VN, VNMST.HN,  VNTREAT.SUBSUFFIX as subsuffix, VNTREAT.TREATMENTCODE, SUBSTRING(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME), 2,  LEN(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME))) AS stockname  FROM         VNMST INNER JOIN  VNTREAT ON VNMST.VISITDATE = VNTREAT.VISITDATE AND VNMST.VN = VNTREAT.VN INNER JOIN  SYSCONFIG ON VNTREAT.TREATMENTCODE = SYSCONFIG.CODE  WHERE     (VNMST.HN = '" + HN + "') AND (LEN(VNTREAT.TREATMENTCODE) >= 6) AND (SYSCONFIG.CTRLCODE = '20051') AND  (VNTREAT.MAKEDATETIME >= '" + ResultStartday + "')  ORDER BY VNMST.VISITDATE desc, VNTREAT.SUBSUFFIX ";
            }
            else if (ConfigDB.GetHisType() == "Hom C")
            {
            }
            else if (ConfigDB.GetHisType() == "PMK")
            {
            }
            else if (ConfigDB.GetHisType() == "Hos OS")
            {
                // row_number numbers the orders from the newest. All three item group ids 4, 5 and
                // 6 are included, at most 100 rows.
                StrQ = "select substr(order_verify_date_time,1,10) as makedate,t_visit.visit_vn as vn, ";
                StrQ += "t_visit.visit_hn as hn, ";
                StrQ += "row_number() OVER (ORDER BY order_verify_date_time desc) as no, ";
                StrQ += "b_item_id as treatmentcode,order_common_name as stockname ";
                StrQ += "from t_order inner join t_visit on t_order.t_visit_id = t_visit.t_visit_id ";
                StrQ += "where t_visit.visit_hn = '" + HN + "' and f_item_group_id in('4','5','6') ";
                StrQ += "order by order_verify_date_time desc limit 100 ";
            }

            // Two types have empty branches, and any unlisted type falls through; all of them
            // return an empty string.
            return StrQ;
        }

        public string GetDrugStringOPD(string hn, DateTime vstDatetime)
        {
            // Every branch below pastes this escaped value into a literal.
            hn = HisEscape(hn);
            // Formatted once, without time, using the HIS database type from ConfigDB. Only the
            // date filters below use it.
            string vstdatetime = GetFormatDateHIS(vstDatetime, false, ConfigDB.GetHisDBType());
            string s1 = "";

            if (ConfigDB.GetHisType() == "SSB")
            {
                // Uses the same lookup-join pattern as ssbGetDrugstringIPD, keyed on visit date,
                // VN and stock code, with names falling back to ENGLISHNAME where THAINAME is
                // NULL. The text has no WHERE yet; one of the two filters below is appended.
                s1 = " SELECT TOP  100   VNMEDICINE.SUBSUFFIX AS subsuffix, VNMEDICINE.VISITDATE AS vstdate, VNMEDICINE.VN AS vn, SUBSTRING(STOCK_MASTER.ENGLISHNAME, 2,  LEN(STOCK_MASTER.ENGLISHNAME)) AS stockname,   tmp_1.TypeName + ' ' + tmp_2.QTYCODE + ' ' + tmp_3.UNITCODE + ' ' + tmp_4.UNITCODE AS touse, CONVERT(varchar, VNMEDICINE.QTY)   + ' ' + tmp_5.UNITCODE AS toorder, tmp_6.UNITCODE AS memo1, tmp_7.UNITCODE AS memo2, VNMEDICINE.MAKEDATETIME AS makedate,   VNMST.HN as hn  FROM         VNMEDICINE INNER JOIN  STOCK_MASTER ON VNMEDICINE.STOCKCODE = STOCK_MASTER.STOCKCODE INNER JOIN  VNMST ON VNMEDICINE.VISITDATE = VNMST.VISITDATE AND VNMEDICINE.VN = VNMST.VN LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME),SYSCONFIG_2.ENGLISHNAME), 2,   LEN(ISNULL(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME),SYSCONFIG_2.ENGLISHNAME))) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.AUXLABEL1 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_6 ON VNMEDICINE.VISITDATE = tmp_6.VISITDATE AND VNMEDICINE.VN = tmp_6.VN AND   VNMEDICINE.STOCKCODE = tmp_6.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME),SYSCONFIG_2.ENGLISHNAME), 2,   LEN(ISNULL(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME),SYSCONFIG_2.ENGLISHNAME))) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.DOSECODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20032')) AS tmp_4 ON VNMEDICINE.VISITDATE = tmp_4.VISITDATE AND VNMEDICINE.VN = tmp_4.VN AND   VNMEDICINE.STOCKCODE = tmp_4.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_1.THAINAME, 2,   LEN(SYSCONFIG_1.THAINAME)) AS QTYCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON VNMEDICINE_1.DOSEQTYCODE = SYSCONFIG_1.CODE  WHERE      (SYSCONFIG_1.CTRLCODE = '20033')) AS tmp_2 ON VNMEDICINE.VISITDATE = tmp_2.VISITDATE AND VNMEDICINE.VN = tmp_2.VN AND   VNMEDICINE.STOCKCODE = tmp_2.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME), 2,   LEN(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME))) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.UNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_5 ON VNMEDICINE.VISITDATE = tmp_5.VISITDATE AND VNMEDICINE.VN = tmp_5.VN AND   VNMEDICINE.STOCKCODE = tmp_5.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME), 2,   LEN(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME))) AS TypeName  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG ON VNMEDICINE_1.DOSETYPE = SYSCONFIG.CODE  WHERE      (SYSCONFIG.CTRLCODE = '20031')) AS tmp_1 ON VNMEDICINE.VISITDATE = tmp_1.VISITDATE AND VNMEDICINE.VN = tmp_1.VN AND   VNMEDICINE.STOCKCODE = tmp_1.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME), 2,   LEN(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME))) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.DOSEUNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_3 ON VNMEDICINE.VISITDATE = tmp_3.VISITDATE AND VNMEDICINE.VN = tmp_3.VN AND   VNMEDICINE.STOCKCODE = tmp_3.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME), 2,   LEN(ISNULL(SYSCONFIG_2.THAINAME,SYSCONFIG_2.ENGLISHNAME))) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.AUXLABEL2 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_7 ON VNMEDICINE.VISITDATE = tmp_7.VISITDATE AND VNMEDICINE.VN = tmp_7.VN AND   VNMEDICINE.STOCKCODE = tmp_7.STOCKCODE ";

                // GetReferConfig compares the lowercased ini line with the key, so "drughist" must
                // stay lowercase. With value 3m, every medicine after the formatted date is read.
                // Any other value, including an absent key, reads the patient's last three visits.
                if (GetReferConfig("drughist") == "3m")
                {
                    s1 += " WHERE     (VNMEDICINE.VISITDATE > '" + vstdatetime + "') AND (VNMST.HN = '" + hn + "') ";
                }
                else
                {
                    string vstdatetime_3lastvisit = "";
                    string vn_3lastvisituse = "";
                    // TOP 3 with ORDER BY VISITDATE DESC gives up to three of the most recent
                    // visits.
                    string sql_3 = "SELECT TOP 3 VISITDATE, VN, HN FROM VNMST WHERE (HN = '" + hn + "') ORDER BY VISITDATE DESC ";
                    // This lookup runs with the database type from the ini key hisdbtype, while
                    // vstdatetime above came from ConfigDB.GetHisDBType(). The two sources are
                    // read independently.
                    DataTable dtbl_3 = GetDataTable(ConfigDB.GetHISConnectionString(""), sql_3, GetReferConfig("hisdbtype"), GetReferConfig("conntype"));

                    // A patient with no visits is still the only one whose rows are read.
                    if (dtbl_3.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtbl_3.Rows.Count; i++)
                        {
                            // The first entry has no leading comma and later ones do. Two visits
                            // give 'd1','d2' for the IN list, and VN values are listed the same
                            // way and in the same order.
                            if (i == 0)
                            {
                                // Each visit date is converted back through text and formatted
                                // without time. This gives it the same literal shape that the
                                // VISITDATE comparison uses.
                                vstdatetime_3lastvisit += "'" + GetFormatDateHIS(Convert.ToDateTime(dtbl_3.Rows[i]["VISITDATE"].ToString()), false, GetReferConfig("hisdbtype")) + "'";
                                vn_3lastvisituse += "'" + dtbl_3.Rows[i]["VN"].ToString() + "'";

                            }
                            else
                            {
                                vstdatetime_3lastvisit += ",'" + GetFormatDateHIS(Convert.ToDateTime(dtbl_3.Rows[i]["VISITDATE"].ToString()), false, GetReferConfig("hisdbtype")) + "'";
                                vn_3lastvisituse += ",'" + dtbl_3.Rows[i]["VN"].ToString() + "'";
                            }
                        }

                        // HN, visit date and VN are all restricted, each date and VN coming from
                        // the lookup above.
                        s1 += " WHERE     (VNMST.HN = '" + hn + "') AND (VNMST.VISITDATE IN (" + vstdatetime_3lastvisit + ")) AND (VNMST.VN IN (" + vn_3lastvisituse + ")) ";
                    }
                    else
                    {
                        s1 += " WHERE     (VNMST.HN = '" + hn + "') ";
                    }
                }

                // SUBSUFFIX orders the lines within a visit. When more than one visit is read,
                // lines from different visits are interleaved by their numbers.
                s1 += " ORDER BY VNMEDICINE.subsuffix ";
            }

            if (ConfigDB.GetHisType() == "HOSxP" || ConfigDB.GetHisType() == "HOSxP PCU")
            {
                // @num := @num + 1 numbers the rows 1, 2, 3 as subsuffix. The cross join to
                // (SELECT @num := 0) resets the counter each time this text runs. Only
                // prescriptions after the formatted date that have a VN are read, oldest first, at
                // most 100.
                s1 = " SELECT @num := @num + 1 as subsuffix, o.rxdate as makedate, o.rxtime, o.vn as vn,o.hn,o.an,o.icode,d.name as stockname,concat(cast(o.qty as char),' ',d.units) as toorder,o.drugusage,concat(u.name1,' ',u.name2) as touse,d.therapeutic as memo1, '' as memo2  FROM opitemrece o inner join drugitems d on o.icode = d.icode  inner join drugusage u on o.drugusage = u.drugusage, (SELECT @num := 0) z  where o.hn = '" + hn + "' and rxdate > '" + vstdatetime + "' and o.vn is not null  order by o.rxdate limit 100";

            }
            else if (ConfigDB.GetHisType() == "Hom C")
            {
                // As in GetLabString, the HIS_DB_Type setting picks one of two texts. Here they
                // differ only in layout.
                if (Properties.Settings.Default.HIS_DB_Type == "SQL Server")
                {        
                    // accQty <> 0 drops lines with no accepted quantity. The m.site = '1'
                    // condition in WHERE means rows with no inventory match are dropped too.
                    // firstIssTime orders and numbers the lines.
                    s1 = "Select distinct ROW_NUMBER() OVER (ORDER BY firstIssTime desc) AS subsuffix, firstIssTime as makedate, ltrim(substring(p.registDate,7,2)+'/'+substring(p.registDate,5,2)+'/'+substring(p.registDate,1,4))as regdate, hn as hn, registNo as vn,gen_name as stockname,'-' as touse,convert(varchar,accQty) + ' ' + p.unit as toorder,lamedText as memo1,'' as memo2 from Patmed p  (NOLOCK)  left join Med_inv m (NOLOCK) ON (p.invCode = m.code and p.unit = m.package) where hn = '" + hn + "' and accQty <>0 and m.site = '1' order by firstIssTime desc";
                }
                else
                {
                    s1 = "SELECT ";
                    s1 += "DISTINCT ROW_NUMBER() OVER (ORDER BY firstIssTime desc) AS subsuffix,  ";
                    s1 += "firstIssTime AS makedate,  ";
                    s1 += "LTRIM(SUBSTRING(p.registDate,7,2)+'/'+SUBSTRING(p.registDate,5,2)+'/'+SUBSTRING(p.registDate,1,4)) AS regdate,  ";
                    s1 += "hn AS hn,  ";
                    s1 += "registNo AS vn, ";
                    s1 += "gen_name AS stockname, ";
                    s1 += "'-' AS touse, ";
                    s1 += "CONVERT(VARCHAR,accQty) + ' ' + p.unit AS toorder, ";
                    s1 += "lamedText AS memo1, ";
                    s1 += "'' AS memo2  ";
                    s1 += "FROM ";
                    s1 += "Patmed p  (NOLOCK) LEFT JOIN Med_inv m (NOLOCK) ON (p.invCode = m.code AND p.unit = m.package)  ";
                    s1 += "WHERE  ";
                    s1 += "hn = '" + hn + "'               ";
                    s1 += "AND accQty <>0  ";
                    s1 += "AND m.site = '1'  ";
                    s1 += "ORDER BY firstIssTime DESC ";
                }

            }
            else if (ConfigDB.GetHisType() == "PMK")
            {
                // Same ROWNUM pattern as the lab query: sort inside, then keep 100 outside, with
                // the outer ROWNUM giving SUBSUFFIX 1, 2, 3.
                s1 = "SELECT ROWNUM AS SUBSUFFIX, tmp.* FROM (SELECT OFH_OPD_FINANCE_NO AS VN, D.NAME AS STOCKNAME, DU.NAME||' '||DT.NAME AS  TOUSE , ";
                s1 += "QUANTITY||' '|| DC.NAME AS TOORDER ,MAIN_TIME as MAKEDATE, DW.NAME AS MEMO2    ,DW2.NAME AS MEMO1, AN AS AN ";
                s1 += "FROM DATA_DRUG_WH DD ";
                s1 += "INNER JOIN DRUGCODES D  ON D.CODE = DD.DRU_CODE   INNER JOIN DRUG_USING_CODES DU  ON DU.USING_CODE = DD.DRUG_USING_CODE ";
                s1 += "INNER JOIN DRUG_TIMING_CODES DT  ON DT.TIMING_CODE = DD.DRUG_TIMING_CODE ";
                s1 += "LEFT JOIN DRUG_WARNING_CODES DW2  ON DW2.WARNING_CODE = D.SIG2 ";
                s1 += "INNER JOIN DRUG_WARNING_CODES DW  ON DW.WARNING_CODE = D.DWC_WARNING_CODE ";
                s1 += "INNER JOIN DRUG_UNIT_CODES DC  ON DC.UNIT_CODE = D.DUC1_UNIT_CODE ";
                s1 += "WHERE     HN = '" + hn + "' ";
                s1 += "ORDER BY MAIN_TIME DESC) tmp ";
                s1 += "WHERE ROWNUM <= 100 ";
            }
            else if (ConfigDB.GetHisType() == "Hos OS")
            {
                // Rows are numbered from the newest verify time. Usage and memo columns are empty
                // literals, and order_qty is the quantity.
                s1 = "select row_number() OVER (ORDER BY order_verify_date_time desc) as subsuffix,order_common_name as stockname, ";
                s1 += "'' as touse,'' as memo1,'' as memo2, ";
                s1 += "order_qty as toorder,t_visit.visit_vn as vn,substr(order_verify_date_time,1,10) as makedate, ";
                s1 += "substr(t_visit.visit_begin_visit_time,1,10) as vst_date,t_visit.visit_hn as hn ";
                s1 += "from t_order inner join t_visit on t_order.t_visit_id = t_visit.t_visit_id ";
                s1 += "where t_visit.visit_hn = '" + hn + "' and f_item_group_id = '1' ";
                s1 += "order by order_verify_date_time desc limit 100";
            }
            else if (ConfigDB.GetHisType() == "JHCIS")
            {
                // The same @num counter pattern numbers the rows. toorder is the unit alone when
                // cdrug.pack is NULL, and otherwise unit and pack separated by a space.
                s1 = "select @num := @num + 1 as subsuffix,cdrug.drugname as stockname,visitdrug.dose as touse, ";
                s1 += "'' as memo1,'' as memo2, ";
                s1 += "convert(case when cdrug.pack is null then visitdrug.unit else concat(visitdrug.unit,' ',cdrug.pack) end,CHAR(20)) as toorder, ";
                s1 += "visitdrug.visitno as vn,visit.visitdate as makedate,visit.pid as hn ";
                s1 += "from visit inner join visitdrug on visit.visitno = visitdrug.visitno ";
                s1 += "inner join cdrug on visitdrug.drugcode = cdrug.drugcode, (SELECT @num := 0) d ";
                s1 += "where visit.pid = '" + hn + "' ";
                s1 += "order by visit.visitdate desc limit 100";
            }
            else if (ConfigDB.GetHisType() == "SSB 64-bit")
            {
                // CtrlCode is filtered inside the unit join's ON clause, so medicines without a
                // unit name still appear with a NULL toorder.
                s1 = "select TOP 100 a.SuffixTiny as subsuffix,b.hn as hn,a.vn as vn,d.stockcode,a.VisitDate as vst_date,a.makedatetime as makedate,DoseMemo as touse,convert(varchar,a.qty )+' '+ substring(e.EnglishName,2,len(e.EnglishName))   as toorder, substring(d.englishname,2,len(d.englishname)) AS stockname,'' as memo1,'' as memo2 ";
                s1 += "from dnhospital.dbo.hnopd_prescrip_medicine as a ";
                s1 += "left outer join dnhospital.dbo.hnopd_master as b on (a.vn=b.vn and a.visitdate = b.visitdate) ";
                s1 += "left outer join dnstock_1.dbo.stockmaster as d on a.stockcode = d.stockcode ";
                s1 += "left outer join dnhospital.dbo.dnsysconfig as e on (a.unitcode = e.code and CtrlCode = '20021')  ";

                string vstdatetime_3lastvisit = "";
                string vn_3lastvisituse = "";
                // Only the single latest visit is looked up here, and it is compared with = rather
                // than IN.
                string sql_3 = "SELECT TOP 1 VisitDate, vn, hn FROM hnopd_master WHERE (hn = '" + hn + "') ORDER BY VisitDate DESC ";
                DataTable dtbl_3 = GetDataTable(ConfigDB.GetHISConnectionString(""), sql_3, GetReferConfig("hisdbtype"), GetReferConfig("conntype"));

                if (dtbl_3.Rows.Count > 0)
                {
                    vstdatetime_3lastvisit += "'" + GetFormatDateHIS(Convert.ToDateTime(dtbl_3.Rows[0]["VisitDate"].ToString()), false, GetReferConfig("hisdbtype")) + "'";
                    vn_3lastvisituse += "'" + dtbl_3.Rows[0]["vn"].ToString() + "'";

                    // Limits the rows to that one visit's date and VN.
                    s1 += " WHERE     (b.hn = '" + hn + "') AND (a.VisitDate = " + vstdatetime_3lastvisit + ") AND (a.vn = " + vn_3lastvisituse + ") ";
                }
                else
                {
                    // With no visit found, only the HN restricts the rows, up to TOP 100.
                    s1 += " WHERE     (b.hn = '" + hn + "') ";
                }

                s1 += " ORDER BY a.SuffixTiny ";
            }
            else if (ConfigDB.GetHisType() == "Mrecord")
            {
                // The usage text is the first two usage lines joined by a space, and memo1 is the
                // third. The quantity is cast to BIGINT, so fractions are dropped.
                s1 = "SELECT FIRST 100 USECODE.USE_LINE1 || ' ' || USECODE.USE_LINE2 AS touse, USECODE.USE_LINE3 AS memo1, '' as memo2, ";
                s1 += "MISPLIST.VN AS vn, MISPLIST.HN AS hn, MISPLIST.ITEM_NO AS subsuffix,  ";
                s1 += "MISPLIST.RX_DATE AS makedate, MISPLIST.DRUGNAME AS stockname, cast(MISPLIST.QUANT as BIGINT) as toorder, ";
                s1 += "MISPLIST.RX_DATE as vst_date ";
                s1 += "FROM USECODE INNER JOIN MISPLIST ON USECODE.USECODE = MISPLIST.USECODE ";
                s1 += "WHERE MISPLIST.HN = '" + hn + "' ";
                s1 += "order by MISPLIST.RX_DATE DESC ";
            }
            else if (ConfigDB.GetHisType() == "DataSoft")
            {
                // The @num counter pattern again. The visit key TXN links the drug lines to the
                // registration row that holds the HN.
                s1 = "SELECT ";
                s1 += "@num := @num + 1 as subsuffix, ";
                s1 += "dru.`NAME` as stockname, ";
                s1 += "concat(dru.SIG,' ',dru.SIGADD) as touse, ";
                s1 += "dru.SIGNOTE as memo1, ";
                s1 += "'' as memo2, ";
                s1 += "dru.AMT as toorder, ";
                s1 += "dru.TXN as vn, ";
                s1 += "dru.DATE as makedate, ";
                s1 += "dru.DATE as vst_date, ";
                s1 += "reg.HN as hn ";
                s1 += "FROM ";
                s1 += "dru ";
                s1 += "INNER JOIN reg ON reg.TXN = dru.TXN , (SELECT @num := 0) d ";
                s1 += "where reg.HN = '" + hn + "' ";
                s1 += "order by dru.DATE DESC ";
                s1 += "limit 100 ";
            }else if (ConfigDB.GetHisType() == "Nan Hospital Suit")
            {
                // item_order serves as subsuffix. Both date texts rebuild day/month/year with 543
                // added to the year, and only group types starting with Z are read.
                s1 = "select a.item_order as subsuffix, a.drugname as stockname, a.drug_use as touse, a.drgucmmt as memo1, '' as memo2, a.quant as toorder, ";
                s1 += "b.visit_code as vn, concat(mid(a.date,9,2),'/',mid(a.date,6,2),'/',(mid(a.date,1,4)+543), ' ',a.order_time,':00') as makedate, concat(mid(c.day_arr,7,2),'/',mid(c.day_arr,5,2),'/',mid(c.day_arr,1,4)+543) as vst_date, a.hn   ";
                s1 += "from prsclist_opd a inner join prscript_opd b on a.pn = b.pn ";
                s1 += "inner join visit c on b.visit_code = c.code_visit ";
                s1 += "where a.hn = '" + hn + "' ";
                s1 += "and grouptype like 'Z%' order by a.date desc limit 100";
            }
            else if (ConfigDB.GetHisType() == "IMED")
            {
                // As in this type's other queries, the HN argument is compared with patient_id.
                // Only item type 0 on visit type 0 is read, newest first, at most 100.
                s1 = "SELECT ";
                s1 += "item.common_name AS stockname, ";
                s1 += "order_item.instruction_text_line1 || '  ' || order_item.instruction_text_line2 AS touse, ";
                s1 += "order_item.description AS memo1, ";
                s1 += "order_item.caution AS memo2, ";
                s1 += "order_item.quantity ||' '||base_unit.description_th AS toorder, ";
                s1 += "order_item.visit_id AS vn, ";
                s1 += "order_item.verify_date AS makedate, ";
                s1 += "order_item.verify_date AS vst_date, ";
                s1 += "patient.hn ";
                s1 += "FROM ";
                s1 += "order_item ";
                s1 += "INNER JOIN item ON order_item.item_id = item.item_id ";
                s1 += "INNER JOIN patient ON patient.patient_id = order_item.patient_id ";
                s1 += "RIGHT JOIN base_unit ON base_unit.base_unit_id = order_item.base_unit_id ";
                s1 += "INNER JOIN visit ON visit.visit_id = order_item.visit_id ";
                s1 += "WHERE ";
                s1 += "order_item.patient_id = '" + hn + "' AND ";
                s1 += "order_item.fix_item_type_id = 0 AND ";
                s1 += "visit.fix_visit_type_id = 0 ";
                s1 += "ORDER BY ";
                s1 += "makedate DESC limit 100 ";
            }
            else if (ConfigDB.GetHisType() == "Songkla-HIS")
            {
                // subsuffix is an empty literal and no date filter applies, unlike the similar
                // query in the earlier branch that numbers rows.
                s1 = " SELECT '' as subsuffix, o.rxdate as makedate, o.rxtime, o.vn as vn,o.hn,o.an,o.icode,d.name as stockname,concat(cast(o.qty as char),' ',d.units) as toorder,o.drugusage,concat(u.name1,' ',u.name2) as touse,d.therapeutic as memo1, '' as memo2  FROM opitemrece o inner join drugitems d on o.icode = d.icode  inner join drugusage u on o.drugusage = u.drugusage  where o.hn = '" + hn + "'  and o.vn is not null  order by o.rxdate limit 100";

            }
            return s1;
        }

        /// <summary>
        /// Used by GetDrugStringOPD both to format the start date and to rebuild visit dates for
        /// its IN lists.
        /// </summary>
        public string GetFormatDateHIS(DateTime datetime, bool withtime, string dbtype)
        {
            string s1 = "";
            string hisdbtype = dbtype;

            // Only the exact text "SQL Server" gets the slash format. Every other database type,
            // including an empty string, gets year-month-day.
            if (hisdbtype == "SQL Server")
            {
                if (withtime == true)
                {
                    // Day comes first when the HIS connection string contains one fixed server
                    // address, and month first otherwise. For month 3 and day 5 this gives 5/3/ or
                    // 3/5/, then the year, with no zero padding.
                    if (ConfigDB.GetHISConnectionString("").Contains("172.16.13.84"))
                    {
                        // ToLongTimeString follows the current culture, so the shape of the time
                        // part depends on the machine's regional settings.
                        s1 = datetime.Day +
                            "/" + datetime.Month + "/" + datetime.Year + " " + datetime.ToLongTimeString();
                    }
                    else
                    {
                        s1 = datetime.Month +
                        "/" + datetime.Day + "/" + datetime.Year + " " + datetime.ToLongTimeString();
                    }
                }
                else
                {
                    if (ConfigDB.GetHISConnectionString("").Contains("172.16.13.84"))
                    {
                        s1 = datetime.Day +
                            "/" + datetime.Month + "/" + datetime.Year + " 0:00:00";
                    }
                    else
                    {
                        s1 = datetime.Month +
                        "/" + datetime.Day + "/" + datetime.Year + " 0:00:00";
                    }
                }
            }
            else
            {
                if (withtime == true)
                {
                    // Year-month-day with no padding: month 3, day 5 gives the year followed by
                    // -3-5, then the time.
                    s1 = datetime.Year + "-" + datetime.Month + "-" + datetime.Day + " " + datetime.ToLongTimeString();
                }
                else
                {
                    s1 = datetime.Year + "-" + datetime.Month + "-" + datetime.Day + " 0:00:00";
                }
            }

            return s1;
        }

        //Get Dataset
        private DataSet GetOracleDataSet(string ConnectionString, string SQL)
        {
            // The connection argument goes through oraConnDB's name mapping, so either a fixed
            // name or a full string works. The connect result is not checked; a failure surfaces
            // in Fill and returns null.
            oraConnDB(ConnectionString);
            DataSet DS = new DataSet();
            try
            {
                DS.Clear();
                OraDa = new OracleDataAdapter(SQL, OraConn);
                OraDa.Fill(DS);
                // Closed only on success. The catch below returns null without closing.
                OraConn.Close();
                return DS;
            }
            catch (System.Exception)
            {
                DS = null;
                return null;
            }
        }

        //Get DataTable from Oracle
        private DataTable GetOracleDataTable(string ConnectionString, string SQL, object[] values)
        {
            // Same flow as GetOracleDataSet but fills a single table and binds the @v values
            // first.
            oraConnDB(ConnectionString);
            DataTable DT = new DataTable();
            try
            {
                DT.Clear();
                OraDa = new OracleDataAdapter(SQL, OraConn);
                // BindValues rewrites @v to :v and adds the values before Fill runs, so the
                // statement reaches Oracle with its own placeholder syntax.
                BindValues(OraDa.SelectCommand, values);
                OraDa.Fill(DT);
                OraConn.Close();
                return DT;
            }
            catch (System.Exception)
            {
                // Closing here keeps OraConn from being left open when Fill throws.
                if (OraConn != null) OraConn.Close();
                DT = null;
                return null;
            }
        }

        //Get HDD Serial Number
        public string GetHDDSerialNumber(string drive)
        {
            // An empty or null drive selects C. A colon is appended to the argument, so it must be
            // the bare letter: D queries the logical disk whose device id is D:.
            if (drive == "" || drive == null)
            {
                drive = "C";
            }

            ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
            // Get loads the WMI object and throws when no logical disk has that device id.
            disk.Get();

            // Returns the volume serial as WMI reports it, as text.
            return disk["VolumeSerialNumber"].ToString();
        }

        //Get DataTable from MySql
        private DataTable GetMySqlDataTable(string ConnectionString, string SQL, object[] values)
        {
            // The connection argument goes through myConnDB's name mapping, and its result is not
            // checked.
            myConnDB(ConnectionString);
            DataTable DT = new DataTable();
            try
            {
                DT.Clear();
                myDa = new MySqlDataAdapter(SQL, myConn);
                // BindValues attaches @v0, @v1, ... before Fill, so the SQL text must use exactly
                // those names.
                BindValues(myDa.SelectCommand, values);
                myDa.Fill(DT);
                myConn.Close();
                return DT;
            }
            catch (System.Exception ex)
            {
                // Every error, including a failed connect, is shown in a message box and returned
                // as null. GetSysconfig turns a null into an empty string.
                if (myConn != null) myConn.Close();
                MessageBox.Show(ex.Message);
                DT = null;
                return null;
            }
        }

        //Get Datatable from SQL Server
        private DataTable GetSQLServerDataTable(string ConnectionString, string SQL, object[] values)
        {
            // ConnDB's result is ignored. Fill opens a closed connection itself, so a failed open
            // shows up as an exception in Fill and lands in the catch below.
            ConnDB(ConnectionString);
            DataTable DT = new DataTable();
            try
            {
                DT.Clear();
                Da = new SqlDataAdapter(SQL, Conn);
                BindValues(Da.SelectCommand, values);
                Da.Fill(DT);
                Conn.Close();
                return DT;
            }
            catch (System.Exception ex)
            {
                if (Conn != null) Conn.Close();
                // The check is a case-sensitive substring test on the message. Only messages
                // containing lowercase timeout skip the message box, and null is returned either
                // way.
                if (!ex.Message.Contains("timeout"))
                {
                    MessageBox.Show(ex.Message);
                }

                DT = null;
                return null;
            }
        }

        //Get DataTable
        public DataTable GetDataTable(string Connectionstring, string SQL, string dbtype, string conntype, params object[] values)
        {
            // Starts as an empty table. "local" with a database type other than the three named
            // therefore returns an empty, non-null table, while an unknown conntype returns null.
            DataTable DT = new DataTable();
            // Callers in this class pass GetReferConfig("conntype") here, so the ini value decides
            // between local execution and the remote client.
            switch (conntype)
            {
                case "local":
                    // Type names must match exactly, including the space in "My Sql".
                    if (dbtype == "SQL Server")
                    {
                        DT = GetSQLServerDataTable(Connectionstring, SQL, values);
                    }
                    else if (dbtype == "My Sql")
                    {
                        DT = GetMySqlDataTable(Connectionstring, SQL, values);
                    }
                    else if (dbtype == "Oracle")
                    {
                        DT = GetOracleDataTable(Connectionstring, SQL, values);
                    }
                    break;
                case "wcf":
                    // With "wcf" the connection string and SQL are sent to the web service as
                    // text, and the query runs on the service side, so values go in as literals.
                    DT = _wsServiceClient.wsGetDataTable(Connectionstring, InlineValues(SQL, dbtype, values));
                    break;
                default:
                    DT = null;
                    break;
            }

            return DT;
        }

        //Execute query
        public int ExecuteQuery(string SQL, string Connectionstring, string dbtype, string conntype, params object[] values)
        {
            // The argument order is SQL before connection string, the reverse of GetDataTable. An
            // unknown conntype runs nothing and returns 0.
            switch (conntype)
            {
                case "local":
                    // ExeQuery binds the values as parameters and returns the rows affected, or 0
                    // on failure.
                    return ExeQuery(SQL, Connectionstring, dbtype, values);

                case "wcf":
                    // The remote call takes the SQL first and the connection string second, with
                    // values already written into the text by InlineValues.
                    return _wsServiceClient.ExecuQuery(InlineValues(SQL, dbtype, values), Connectionstring);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// One client per iClass instance, created with the object and shared by GetDataTable and
        /// ExecuteQuery on the remote path.
        /// </summary>
        private ws.ServiceClient _wsServiceClient = new ws.ServiceClient();

        public string ssbGetHNstringDataIPD(string HN, string AN, string SqlType)
        {
            HN = HisEscape(HN);
            AN = HisEscape(AN);
            string p1 = "SELECT     tmp.hn, tmp.fname, tmp.lname, tmp.fullname, tmp.spclty_name, tmp.an,  tmp.pttype, tmpAdd.ADDRESS, tmpAdd.MOO, tmpAdd.PROVINCE,   tmpAdd.AMPHUR, tmpAdd.TAMBON, SUBSTRING(SYSCONFIG_1.ENGLISHNAME, 2, LEN(SYSCONFIG_1.ENGLISHNAME)) AS pttype_name,   PATIENT_RIGHT.REF AS pttypeno, PATIENT_REF.REF AS cid, PATIENT_RIGHT.MAINHOSPITALCODE AS hospmain, tmpAdd.provincecode,   tmpAdd.amphoecode, tmpAdd.tamboncode, tmp.spclty_code, tmp.pname, tmp.sex, tmp.regdate, tmp.regtime, tmp.dchdate, tmp.dchtime,  tmp.fathername, tmp.mathername  FROM         (SELECT     PATIENT_NAME.HN AS hn, SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME))   + '  ' + SUBSTRING(PATIENT_NAME.LASTNAME, 2, LEN(PATIENT_NAME.LASTNAME)) AS fullname,   SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME)) AS fname, SUBSTRING(PATIENT_NAME.LASTNAME, 2,   LEN(PATIENT_NAME.LASTNAME)) AS lname, PATIENT_INFO.FATHERNAME AS fathername, PATIENT_INFO.MOTHERNAME AS mathername,  SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS spclty_name,   PATIENT_INFO.INITIALNAMECODE AS pname, PATIENT_INFO.SEX AS sex, ADMMASTER.AN AS an,   ADMMASTER.USEDRIGHTCODE AS pttype, ADMMASTER.ADMWARD AS spclty_code, ADMMASTER.ADMDATETIME AS regdate,   ADMMASTER.ADMDATETIME AS regtime, ADMMASTER.DISCHARGEDATETIME AS dchdate,   ADMMASTER.DISCHARGEDATETIME AS dchtime  FROM          ADMMASTER INNER JOIN  PATIENT_NAME INNER JOIN  PATIENT_INFO ON PATIENT_NAME.HN = PATIENT_INFO.HN ON ADMMASTER.HN = PATIENT_INFO.HN INNER JOIN  SYSCONFIG ON ADMMASTER.ADMWARD = SYSCONFIG.CODE  WHERE      (SYSCONFIG.CTRLCODE = '20024') AND (PATIENT_NAME.SUFFIX = '0')) AS tmp INNER JOIN  (SELECT     PATIENT_ADDRESS.HN, PATIENT_ADDRESS.PROVINCE AS provincecode, PATIENT_ADDRESS.TAMBON AS tamboncode,   PATIENT_ADDRESS.AMPHOE AS amphoecode, PATIENT_ADDRESS.ADDRESS, PATIENT_ADDRESS.MOO,   SUBSTRING(PROVINCEHEAD.THAINAME, 2, LEN(PROVINCEHEAD.THAINAME)) AS PROVINCE, SUBSTRING(PROVINCEAMP.THAINAME, 2,   LEN(PROVINCEAMP.THAINAME)) AS AMPHUR, SUBSTRING(PROVINCETAMB.THAINAME, 2, LEN(PROVINCETAMB.THAINAME))   AS TAMBON  FROM          PATIENT_ADDRESS INNER JOIN  PROVINCEHEAD ON PATIENT_ADDRESS.PROVINCE = PROVINCEHEAD.PROVINCECODE INNER JOIN  PROVINCEAMP ON PATIENT_ADDRESS.PROVINCE = PROVINCEAMP.PROVINCECODE AND   PATIENT_ADDRESS.AMPHOE = PROVINCEAMP.AMPHOECODE INNER JOIN  PROVINCETAMB ON PATIENT_ADDRESS.PROVINCE = PROVINCETAMB.PROVINCECODE AND   PATIENT_ADDRESS.AMPHOE = PROVINCETAMB.AMPHOECODE AND   PATIENT_ADDRESS.TAMBON = PROVINCETAMB.TAMBONCODE  WHERE      (PATIENT_ADDRESS.SUFFIX = 1) AND (PATIENT_ADDRESS.HN IS NOT NULL)) AS tmpAdd ON tmp.hn = tmpAdd.HN INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON tmp.pttype = SYSCONFIG_1.CODE INNER JOIN  PATIENT_REF ON tmp.hn = PATIENT_REF.HN LEFT OUTER JOIN  PATIENT_RIGHT ON tmp.hn = PATIENT_RIGHT.HN AND tmp.pttype = PATIENT_RIGHT.RIGHTCODE  WHERE     (SYSCONFIG_1.CTRLCODE = '20019') AND (PATIENT_REF.REFTYPE = '01') AND (tmp.hn IS NOT NULL) AND (tmp.hn LIKE '" + HN + "%') ";
            string p2 = " ORDER BY tmp.regdate ";
            // The "where" piece starts with and because the SELECT ends inside its WHERE clause.
            // The caller assembles p1 + p3 + p2 so the admission filter comes before ORDER BY.
            string p3 = " and an = '" + AN + "' ";

            // "SQL Server", "order" and "where" each return one piece, and any other value returns
            // an empty string.
            switch (SqlType)
            {
                case "SQL Server":
                    return p1;
                    
                case "order":
                    return p2;
                  
                case "where":
                    return p3;                    
            }
            return "";
        }
               public string ssbGetHNstringDataOPD(string HN, string vn, DateTime vstDatetime, string suffix, string SqlType)
        {
            // This date is always month/day/year with 0:00:00, without the day-first case
            // GetFormatDateHIS applies for one server. Month 3, day 5 gives 3/5/ followed by the
            // year.
            string date = vstDatetime.Month + "/" + vstDatetime.Day + "/" + vstDatetime.Year + " 0:00:00";
            HN = HisEscape(HN);
            vn = HisEscape(vn);
            suffix = HisEscape(suffix);

            string p1 = "SELECT     tmp.hn, tmp.fname, tmp.lname, tmp.fullname, tmp.fathername, tmp.mathername, tmp.vstdate, tmp.vsttime,  tmp.pttype, tmp.spclty_name, tmp.vn, tmpAdd.ADDRESS,  tmpAdd.MOO, tmpAdd.PROVINCE, tmpAdd.AMPHUR, tmpAdd.TAMBON, SUBSTRING(SYSCONFIG_1.ENGLISHNAME, 2,  LEN(SYSCONFIG_1.ENGLISHNAME)) AS pttype_name, PATIENT_RIGHT.REF AS pttypeno, PATIENT_REF.REF AS cid,PATIENT_RIGHT.MAINHOSPITALCODE as hospmain,  tmpAdd.provincecode, tmpAdd.amphoecode, tmpAdd.tamboncode, tmp.spclty_code, tmp.pname, tmp.sex, tmp.suffix  FROM         (SELECT     PATIENT_NAME.HN AS hn, SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME))  + '  ' + SUBSTRING(PATIENT_NAME.LASTNAME, 2, LEN(PATIENT_NAME.LASTNAME)) AS fullname,  SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME)) AS fname, SUBSTRING(PATIENT_NAME.LASTNAME, 2,  LEN(PATIENT_NAME.LASTNAME)) AS lname, PATIENT_INFO.FATHERNAME AS fathername, PATIENT_INFO.MOTHERNAME AS mathername,  VNMST.VN AS vn, VNMST.VISITDATE AS vstdate, VNMST.VISITINDATETIME AS vsttime, VNPRES.RIGHTCODE AS pttype,  SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS spclty_name, VNPRES.CLINIC AS spclty_code,  PATIENT_INFO.INITIALNAMECODE AS pname, PATIENT_INFO.SEX as sex, VNPRES.suffix as suffix  FROM          PATIENT_NAME INNER JOIN PATIENT_INFO ON PATIENT_NAME.HN = PATIENT_INFO.HN INNER JOIN VNMST ON PATIENT_INFO.HN = VNMST.HN INNER JOIN VNPRES ON VNMST.VISITDATE = VNPRES.VISITDATE AND VNMST.VN = VNPRES.VN INNER JOIN SYSCONFIG ON VNPRES.CLINIC = SYSCONFIG.CODE WHERE      (SYSCONFIG.CTRLCODE = '20016')  AND (PATIENT_NAME.SUFFIX = '0') ) AS tmp INNER JOIN (SELECT     PATIENT_ADDRESS.HN, PATIENT_ADDRESS.PROVINCE AS provincecode, PATIENT_ADDRESS.TAMBON AS tamboncode,  PATIENT_ADDRESS.AMPHOE AS amphoecode, PATIENT_ADDRESS.ADDRESS, PATIENT_ADDRESS.MOO, SUBSTRING(PROVINCEHEAD.THAINAME, 2,  LEN(PROVINCEHEAD.THAINAME)) AS PROVINCE, SUBSTRING(PROVINCEAMP.THAINAME, 2, LEN(PROVINCEAMP.THAINAME))  AS AMPHUR, SUBSTRING(PROVINCETAMB.THAINAME, 2, LEN(PROVINCETAMB.THAINAME)) AS TAMBON FROM          PATIENT_ADDRESS INNER JOIN PROVINCEHEAD ON PATIENT_ADDRESS.PROVINCE = PROVINCEHEAD.PROVINCECODE INNER JOIN PROVINCEAMP ON PATIENT_ADDRESS.PROVINCE = PROVINCEAMP.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCEAMP.AMPHOECODE INNER JOIN PROVINCETAMB ON PATIENT_ADDRESS.PROVINCE = PROVINCETAMB.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCETAMB.AMPHOECODE AND  PATIENT_ADDRESS.TAMBON = PROVINCETAMB.TAMBONCODE WHERE      (PATIENT_ADDRESS.SUFFIX = 1) AND (PATIENT_ADDRESS.HN IS NOT NULL)) AS tmpAdd ON tmp.hn = tmpAdd.HN INNER JOIN SYSCONFIG AS SYSCONFIG_1 ON tmp.pttype = SYSCONFIG_1.CODE INNER JOIN PATIENT_REF ON tmp.hn = PATIENT_REF.HN LEFT OUTER JOIN PATIENT_RIGHT ON tmp.hn = PATIENT_RIGHT.HN AND tmp.pttype = PATIENT_RIGHT.RIGHTCODE WHERE     (tmp.hn IS NOT NULL) AND (tmp.hn LIKE '" + HN + "%') AND (SYSCONFIG_1.CTRLCODE = '20019') AND (PATIENT_REF.REFTYPE = '01')";
            string p2 = " ORDER BY tmp.vstdate";
            // Pins the search to one visit by VN, visit date and suffix. The caller appends it
            // between the SELECT and the ORDER BY piece.
            string p3 = " and tmp.vn = '" + vn + "' and tmp.vstdate = '" + date + "' AND (tmp.suffix = '" + suffix + "') ";

            switch (SqlType)
            {
                case "SQL Server":
                    return p1;
                    
                case "order":
                    return p2;
                    
                case "where":
                    return p3;
                   
            }
            return "";
        }

        public string ssbGetXrayString(string HN, DateTime ResultStartDate)
        {
            HN = HisEscape(HN);
            String ResultStartday = ResultStartDate.Month +
                "/" + ResultStartDate.Day + "/" + ResultStartDate.Year + " 0:00:00";

            // Same as the first GetXrayString branch, except the x-ray name comes only from
            // THAINAME. A NULL name therefore makes the whole xrayroom NULL.
            string StrQ = "SELECT  XRAYRESULT.HN AS hn, XRAYRESULT.REQUESTNO AS reqno,  XRAYRESULT.XRAYCODE + ':' + SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS xrayroom,  XRAYRESULT.RESULTDATETIME AS resdate, XRAYRESULT.RESULTMEMO AS resvalue  FROM         XRAYRESULT INNER JOIN   SYSCONFIG ON XRAYRESULT.XRAYCODE = SYSCONFIG.CODE   WHERE     (XRAYRESULT.HN = '" + HN + "')  AND (XRAYRESULT.RESULTDATETIME IS NOT NULL)  AND (SYSCONFIG.CTRLCODE = '20073')  ";

            return StrQ;
        }

        public string ssbGetLabString(string HN, DateTime ResultStartDate)
        {
            HN = HisEscape(HN);
            // The start date is always month first here, whatever the HIS connection string
            // contains.
            String ResultStartday = ResultStartDate.Month +
                "/" + ResultStartDate.Day + "/" + ResultStartDate.Year + " 0:00:00";

            // Unlike GetLabString there is no TOP, no ORDER BY and no lab-code exclusion. Names
            // come only from THAINAME.
            string StrQ = "SELECT SUBSTRING(SYSCONFIG_1.THAINAME, 2, LEN(SYSCONFIG_1.THAINAME)) AS labroom,  LABRESULT.HN AS hn, LABRESULT.REQUESTNO AS reqno,   LABRESULT.LABCODE + ':' + SUBSTRING(SYSCONFIG.THAINAME, 2, LEN(SYSCONFIG.THAINAME)) AS labname,   LABRESULT.RESULTDATETIME AS resdate, LABRESULT.RESULTVALUE AS resvalue, LABRESULT.NORMALRESULTVALUE AS norvalue  FROM         LABRESULT INNER JOIN  SYSCONFIG ON LABRESULT.LABCODE = SYSCONFIG.CODE INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON LABRESULT.FACILITYRMSNO = SYSCONFIG_1.CODE  WHERE     (LABRESULT.HN = '" + HN + "') AND (LABRESULT.RESULTDATETIME > '" + ResultStartday + "')  AND (SYSCONFIG.CTRLCODE = '20067')  AND (SYSCONFIG_1.CTRLCODE = '20045') ";

            return StrQ;
        }

        public string ssbGetDrugStringOPD(string vn, DateTime vstDatetime)
        {
            vn = HisEscape(vn);
            // Always month/day/year with midnight, matched exactly against VISITDATE below.
            string vstdatetime = vstDatetime.Month + "/" + vstDatetime.Day + "/" + vstDatetime.Year + " 0:00:00";

            // Reads one visit's medicines by VN and exact visit date, looking names up from
            // THAINAME only, in line order.
            string s1 = "SELECT VNMEDICINE.SUBSUFFIX as subsuffix, VNMEDICINE.VISITDATE as vstdate, VNMEDICINE.VN as vn, SUBSTRING(STOCK_MASTER.ENGLISHNAME, 2,  LEN(STOCK_MASTER.ENGLISHNAME)) AS stockname,  tmp_1.TypeName + ' ' + tmp_2.QTYCODE + ' ' + tmp_3.UNITCODE + ' ' + tmp_4.UNITCODE AS touse,  CONVERT(varchar,  VNMEDICINE.QTY) + ' ' + tmp_5.UNITCODE AS toorder, tmp_6.UNITCODE AS memo1, tmp_7.UNITCODE AS memo2,  VNMEDICINE.MAKEDATETIME as makedate  FROM         VNMEDICINE INNER JOIN  STOCK_MASTER ON VNMEDICINE.STOCKCODE = STOCK_MASTER.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2,   LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.AUXLABEL1 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_6 ON VNMEDICINE.VISITDATE = tmp_6.VISITDATE AND VNMEDICINE.VN = tmp_6.VN AND   VNMEDICINE.STOCKCODE = tmp_6.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2,   LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.DOSECODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20032')) AS tmp_4 ON VNMEDICINE.VISITDATE = tmp_4.VISITDATE AND VNMEDICINE.VN = tmp_4.VN AND   VNMEDICINE.STOCKCODE = tmp_4.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_1.THAINAME, 2,   LEN(SYSCONFIG_1.THAINAME)) AS QTYCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_1 ON VNMEDICINE_1.DOSEQTYCODE = SYSCONFIG_1.CODE  WHERE      (SYSCONFIG_1.CTRLCODE = '20033')) AS tmp_2 ON VNMEDICINE.VISITDATE = tmp_2.VISITDATE AND VNMEDICINE.VN = tmp_2.VN AND   VNMEDICINE.STOCKCODE = tmp_2.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2,   LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.UNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_5 ON VNMEDICINE.VISITDATE = tmp_5.VISITDATE AND VNMEDICINE.VN = tmp_5.VN AND   VNMEDICINE.STOCKCODE = tmp_5.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG.THAINAME, 2,   LEN(SYSCONFIG.THAINAME)) AS TypeName  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG ON VNMEDICINE_1.DOSETYPE = SYSCONFIG.CODE  WHERE      (SYSCONFIG.CTRLCODE = '20031')) AS tmp_1 ON VNMEDICINE.VISITDATE = tmp_1.VISITDATE AND VNMEDICINE.VN = tmp_1.VN AND   VNMEDICINE.STOCKCODE = tmp_1.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2,   LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.DOSEUNITCODE = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '40016')) AS tmp_3 ON VNMEDICINE.VISITDATE = tmp_3.VISITDATE AND VNMEDICINE.VN = tmp_3.VN AND   VNMEDICINE.STOCKCODE = tmp_3.STOCKCODE LEFT OUTER JOIN  (SELECT     VNMEDICINE_1.VISITDATE, VNMEDICINE_1.VN, VNMEDICINE_1.STOCKCODE, SUBSTRING(SYSCONFIG_2.THAINAME, 2,   LEN(SYSCONFIG_2.THAINAME)) AS UNITCODE  FROM          VNMEDICINE AS VNMEDICINE_1 INNER JOIN  SYSCONFIG AS SYSCONFIG_2 ON VNMEDICINE_1.AUXLABEL2 = SYSCONFIG_2.CODE  WHERE      (SYSCONFIG_2.CTRLCODE = '20030')) AS tmp_7 ON VNMEDICINE.VISITDATE = tmp_7.VISITDATE AND VNMEDICINE.VN = tmp_7.VN AND   VNMEDICINE.STOCKCODE = tmp_7.STOCKCODE  WHERE     (VNMEDICINE.VN = '" + vn + "') AND (VNMEDICINE.VISITDATE = '" + vstdatetime + "')  ORDER BY VNMEDICINE.SUBSUFFIX ";

            return s1;
        }

        //
        //Check Config in file config
        public string GetReferConfig(string ConfigName)
        {
            string file;
            string result = string.Empty;
            // The ini file is looked up beside the executing assembly, not in the working
            // directory. If the file is missing, StreamReader throws.
            string dir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ReferConfig.ini");

            StreamReader reader = new StreamReader(dir);
            while ((file = reader.ReadLine()) != null)
            {
                // Only the line is lowercased, so the key must be passed in lowercase. StartsWith
                // also matches longer keys: asking for conn returns the value of a conntype line
                // if that line comes first.
                if (file.ToLower().StartsWith(ConfigName))
                {
                    // The value is the text between the first and second '=', untrimmed.
                    // conntype=local gives local and a=b=c gives b, while a key that is absent
                    // gives an empty string.
                    string[] val = file.Split('=');
                    result = val[1];
                    break;
                }
            }
            reader.Close();
            return result;
        }
        //
        public string GetMakeDateTime()
        {
            // Month/day/year, then the current culture's short time. Month 3, day 5 gives 3/5/
            // followed by the year, a space and the time.
            string makedatetime = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year
                + " " + DateTime.Now.ToShortTimeString();

            return makedatetime;
        }

        //Get Dataset
        public DataSet GetDs(String SQL, String SERVER)
        {
            // SQL Server only; the SERVER argument goes through ConnDB's name mapping. The result
            // sits in a table named DS inside the returned set, and any failure returns null.
            ConnDB(SERVER);
            DataSet DS = new DataSet();
            try
            {
                DS.Clear();
                Da = new SqlDataAdapter(SQL, Conn);
                Da.Fill(DS, "DS");
                Conn.Close();
                return DS;
            }
            catch (System.Exception)
            {
                if (Conn != null) Conn.Close();
                DS = null;
                return null;
            }
        }

        //Execute query 
        public int ExeQuery(string SQL, string ConnectionString, string dbtype, params object[] values)
        {
            // Returns 0 before the try block, so no connection is opened and the finally block
            // never runs.
            if (dbtype == "")
            {
                return 0;
            }

            try
            {
                if (dbtype == "SQL Server")
                {
                    // The connect result is ignored. ExecuteNonQuery on a connection that did not
                    // open throws, and the catch turns that into 0.
                    ConnDB(ConnectionString);
                    SqlCom.CommandText = SQL;
                    SqlCom.Connection = Conn;
                    // Parameters are cleared and rebound on each call because SqlCom is shared
                    // with earlier statements.
                    BindValues(SqlCom, values);
                    // Returns rows affected. Because failures also return 0, a statement that
                    // matched no row and one that failed look the same to callers.
                    return SqlCom.ExecuteNonQuery();
                }
                else if (dbtype == "My Sql")
                {
                    myConnDB(ConnectionString);
                    mySqlCom.CommandText = SQL;
                    mySqlCom.Connection = myConn;
                    BindValues(mySqlCom, values);
                    // Same pattern on the shared MySQL command: set text, attach myConn, bind
                    // values, execute.
                    return mySqlCom.ExecuteNonQuery();
                }
                else if (dbtype == "Oracle")
                {
                    oraConnDB(ConnectionString);
                    OraCom.CommandText = SQL;
                    OraCom.Connection = OraConn;
                    BindValues(OraCom, values);
                    // BindValues turns the @v placeholders into :v here, so the same SQL text
                    // works for all three database types.
                    return OraCom.ExecuteNonQuery();
                }

                // A database type other than the three handled returns 0 without executing.
                return 0;
            }
            catch (System.Exception)
            {
                // Any exception, from connect, binding or execution, comes back as 0.
                return 0;
            }
            finally
            {
                // Closing depends only on dbtype, so the final branch closes myConn for "My Sql"
                // and also for any unrecognised type, when it was ever opened.
                if (dbtype == "SQL Server")
                {
                    Conn.Close();
                }
                else if (dbtype == "Oracle")
                {
                    if (OraConn != null)
                    {
                        OraConn.Close();
                    }
                }
                else if (myConn != null)
                {
                    myConn.Close();
                }
            }

        }

        //Date Time Format
        public string GetFormatDate(DateTime datetime, bool withtime, string dbtype)
        {
            // Same output shapes as GetFormatDateHIS, but SQL Server dates are always month first,
            // with no check of the HIS connection string.
            string s1 = "";

            if (dbtype == "SQL Server")
            {

                if (withtime == true)
                {
                    s1 = datetime.Month + "/" + datetime.Day + "/" + datetime.Year + " " + datetime.ToLongTimeString();
                }
                else
                {
                    s1 = datetime.Month + "/" + datetime.Day + "/" + datetime.Year + " 0:00:00";
                }
            }
            else
            {
                if (withtime == true)
                {
                    s1 = datetime.Year + "-" + datetime.Month + "-" + datetime.Day + " " + datetime.ToLongTimeString();
                }
                else
                {
                    s1 = datetime.Year + "-" + datetime.Month + "-" + datetime.Day + " 0:00:00";
                }
            }

            return s1;
        }

        //Get String from CID
        public string GetCIDstringDataOPD(String CID)
        {
            // Escaped once; each branch pastes CID into a quoted literal or a LIKE prefix.
            CID = HisEscape(CID);
            string sqlselect = "";
            string sqlselect_order = "";

            // Most branches test the application setting HIS_Type. The branches that test
            // ConfigDB.GetHisType() instead are reached only when HIS_Type matched none of the
            // earlier tests.
            if (Properties.Settings.Default.HIS_Type == "SSB")
            {


                // Exact match on the patient reference number. Rows are the same visit rows as
                // ssbGetHNstringDataOPD, newest visit first.
                sqlselect = "SELECT     tmp.hn, tmp.fname, tmp.lname, tmp.fullname, tmp.fathername, tmp.mathername, tmp.vstdate, tmp.vsttime,  tmp.pttype, tmp.spclty_name, tmp.vn, tmpAdd.ADDRESS,  tmpAdd.MOO, tmpAdd.PROVINCE, tmpAdd.AMPHUR, tmpAdd.TAMBON, SUBSTRING(SYSCONFIG_1.ENGLISHNAME, 2,  LEN(SYSCONFIG_1.ENGLISHNAME)) AS pttype_name, PATIENT_RIGHT.REF AS pttypeno, PATIENT_REF.REF AS cid,PATIENT_RIGHT.MAINHOSPITALCODE as hospmain,  tmpAdd.provincecode, tmpAdd.amphoecode, tmpAdd.tamboncode, tmp.spclty_code, tmp.pname, tmp.sex, tmp.suffix  FROM         (SELECT     PATIENT_NAME.HN AS hn, SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME))  + '  ' + SUBSTRING(PATIENT_NAME.LASTNAME, 2, LEN(PATIENT_NAME.LASTNAME)) AS fullname,  SUBSTRING(PATIENT_NAME.FIRSTNAME, 2, LEN(PATIENT_NAME.FIRSTNAME)) AS fname, SUBSTRING(PATIENT_NAME.LASTNAME, 2,  LEN(PATIENT_NAME.LASTNAME)) AS lname, PATIENT_INFO.FATHERNAME AS fathername, PATIENT_INFO.MOTHERNAME AS mathername,  VNMST.VN AS vn, VNMST.VISITDATE AS vstdate, VNMST.VISITINDATETIME AS vsttime, VNPRES.RIGHTCODE AS pttype,  SUBSTRING(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME), 2, LEN(ISNULL(SYSCONFIG.THAINAME,SYSCONFIG.ENGLISHNAME))) AS spclty_name, VNPRES.CLINIC AS spclty_code,  PATIENT_INFO.INITIALNAMECODE AS pname, PATIENT_INFO.SEX as sex, VNPRES.suffix as suffix  FROM          PATIENT_NAME INNER JOIN PATIENT_INFO ON PATIENT_NAME.HN = PATIENT_INFO.HN INNER JOIN VNMST ON PATIENT_INFO.HN = VNMST.HN INNER JOIN VNPRES ON VNMST.VISITDATE = VNPRES.VISITDATE AND VNMST.VN = VNPRES.VN INNER JOIN SYSCONFIG ON VNPRES.CLINIC = SYSCONFIG.CODE WHERE      (SYSCONFIG.CTRLCODE = '20016')  AND (PATIENT_NAME.SUFFIX = '0') ) AS tmp INNER JOIN (SELECT     PATIENT_ADDRESS.HN, PATIENT_ADDRESS.PROVINCE AS provincecode, PATIENT_ADDRESS.TAMBON AS tamboncode,  PATIENT_ADDRESS.AMPHOE AS amphoecode, PATIENT_ADDRESS.ADDRESS, PATIENT_ADDRESS.MOO, SUBSTRING(PROVINCEHEAD.THAINAME, 2,  LEN(PROVINCEHEAD.THAINAME)) AS PROVINCE, SUBSTRING(PROVINCEAMP.THAINAME, 2, LEN(PROVINCEAMP.THAINAME))  AS AMPHUR, SUBSTRING(PROVINCETAMB.THAINAME, 2, LEN(PROVINCETAMB.THAINAME)) AS TAMBON FROM          PATIENT_ADDRESS INNER JOIN PROVINCEHEAD ON PATIENT_ADDRESS.PROVINCE = PROVINCEHEAD.PROVINCECODE INNER JOIN PROVINCEAMP ON PATIENT_ADDRESS.PROVINCE = PROVINCEAMP.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCEAMP.AMPHOECODE INNER JOIN PROVINCETAMB ON PATIENT_ADDRESS.PROVINCE = PROVINCETAMB.PROVINCECODE AND  PATIENT_ADDRESS.AMPHOE = PROVINCETAMB.AMPHOECODE AND  PATIENT_ADDRESS.TAMBON = PROVINCETAMB.TAMBONCODE WHERE      (PATIENT_ADDRESS.SUFFIX = 1) AND (PATIENT_ADDRESS.HN IS NOT NULL)) AS tmpAdd ON tmp.hn = tmpAdd.HN INNER JOIN SYSCONFIG AS SYSCONFIG_1 ON tmp.pttype = SYSCONFIG_1.CODE INNER JOIN PATIENT_REF ON tmp.hn = PATIENT_REF.HN LEFT OUTER JOIN PATIENT_RIGHT ON tmp.hn = PATIENT_RIGHT.HN AND tmp.pttype = PATIENT_RIGHT.RIGHTCODE WHERE     (tmp.hn IS NOT NULL) AND (PATIENT_REF.REF = '" + CID + "') AND (SYSCONFIG_1.CTRLCODE = '20019') AND (PATIENT_REF.REFTYPE = '01')";
                sqlselect_order = " ORDER BY tmp.vstdate desc ";
            }
            else if (Properties.Settings.Default.HIS_Type == "HOSxP" || Properties.Settings.Default.HIS_Type == "HOSxP PCU")
            {
                // Prefix match with LIKE CID%, unlike the exact match in most other branches. o.*,
                // p.*, vs.* and er.* bring in every column of those tables.
                sqlselect = "select o.*, p.*, vs.*, concat(p.pname, p.fname, '  ', p.lname) as fullname , pttype.name as pttype_name, spclty.name as spclty_name , er.* from ovst o left outer join patient p on o.hn = p.hn left outer join pttype on o.pttype=pttype.pttype left outer join spclty on o.spclty=spclty.spclty left outer join vn_stat vs on o.vn = vs.vn left outer join er_nursing_detail er on o.vn = er.vn where p.cid like '" + CID + "%' ";
                sqlselect_order = " order by o.vstdate desc ";
            }
            else if (Properties.Settings.Default.HIS_Type == "Hom C")
            {
                sqlselect = "SELECT  P.hn as hn,RTRIM(T.titleName) as pname, ";
                sqlselect += "RTRIM(P.firstName) as fname, ";
                sqlselect += "RTRIM(P.lastName) as lname, ";
                sqlselect += "RTRIM(T.titleName) + ' ' + RTRIM(P.firstName)+' '+RTRIM(P.lastName) As fullname, ";
                sqlselect += "PS.father as fathername,P.mother as mathername,rtrim(P.addr1) as address,P.moo as moo,rtrim(A.areaName) as province, ";
                sqlselect += "rtrim(R.regionName) as amphur,rtrim(Tambon.tambonName) as tambon, ";
                sqlselect += "P.areaCode as provincecode,substring(P.regionCode,3,len(P.regionCode)) as amphoecode, ";
                sqlselect += "P.tambonCode as tamboncode, ";
                // A day or month part equal to '00' becomes '01', so the rebuilt day/month/year
                // text still names a real day and month.
                sqlselect += "ltrim(case when substring(P.birthDay,7,2) = '00' then '01' else substring(P.birthDay,7,2) end ";
                sqlselect += "+'/'+ case when substring(P.birthDay,5,2) = '00' then '01' else substring(P.birthDay,5,2) end ";
                sqlselect += "+'/'+ case when substring(P.birthDay,1,4) = '00' then '01' else substring(P.birthDay,1,4) end)as birthdatetime, ";
                sqlselect += "ltrim(substring(OPD_H.registDate,7,2)+'/'+substring(OPD_H.registDate,5,2)+'/'+substring(OPD_H.registDate,1,4))as vstdate, ";
                sqlselect += "substring(OPD_H.timePt,0,3) + ':' + substring(OPD_H.timePt,3,len(OPD_H.timePt)) as vsttime, ";
                // Only the one literal compared here maps to '1'; every other value, including
                // NULL, maps to '2'.
                sqlselect += "case when P.sex = 'ช' then '1' else '2' end as sex, ";
                sqlselect += "PS.CardID as cid,OPD_H.regNo as vn, ";
                sqlselect += "rtrim(P.addr1) + ' ต.' + rtrim(Tambon.tambonName) +' อ.'+ rtrim(R.regionName) +' จ.' + rtrim(A.areaName) as Address, ";
                sqlselect += "CASE  ";
                // Department codes of three characters, or of seven or more, are cut to their
                // first three characters, because SUBSTRING with start 0 and length 4 returns
                // three. So 1234567 gives 123, while codes of four to six characters stay whole.
                // The DEPT join repeats the same expression.
                sqlselect += "         WHEN len(OPD_H.dept) >= 7 or  len(OPD_H.dept) = 3 THEN substring(OPD_H.dept,0,4) ";
                sqlselect += "         ELSE OPD_H.dept ";
                sqlselect += "END as spclty_code, ";
                sqlselect += "D.deptDesc as spclty_name, ";
                // useDrg wins over contCode whenever it is non-empty, and the Paytype join repeats
                // the same choice.
                sqlselect += "CASE WHEN Bill_h.useDrg IS NULL OR ";
                sqlselect += "Bill_h.useDrg = '' THEN Bill_h.contCode ELSE Bill_h.useDrg END AS pttype, ";
                sqlselect += "Paytype.pay_typedes as pttype_name, ";
                sqlselect += "Bill_h.SocialID as pttypeno, ";
                sqlselect += "Bill_h.HMAIN as hospmain ";
                sqlselect += "FROM PATIENT P(NOLOCK) ";
                sqlselect += "LEFT JOIN PTITLE T ON P.titleCode = T.titleCode ";
                sqlselect += "LEFT JOIN AREA A ON P.areaCode = A.areaCode ";
                sqlselect += "LEFT JOIN REGION R ON P.regionCode = R.regionCode ";
                sqlselect += "LEFT JOIN Religion REL ON P.religion = REL.REGCODE ";
                sqlselect += "LEFT JOIN PatSS PS ON P.hn = PS.hn ";
                sqlselect += "LEFT JOIN Tambon on Tambon.tambonCode=(P.regionCode+P.tambonCode)  ";
                sqlselect += "LEFT JOIN OPD_H on P.hn = OPD_H.hn ";
                sqlselect += "LEFT JOIN Bill_h on OPD_H.hn = Bill_h.hn and OPD_H.regNo = Bill_h.regNo ";
                sqlselect += "LEFT JOIN DEPT D on CASE  ";
                sqlselect += "WHEN len(OPD_H.dept) >= 7 or  len(OPD_H.dept) = 3 THEN substring(OPD_H.dept,0,4) ";
                sqlselect += "ELSE OPD_H.dept ";
                sqlselect += "END = D.deptCode ";
                sqlselect += "LEFT JOIN Paytype on ";
                sqlselect += "CASE WHEN Bill_h.useDrg IS NULL OR ";
                sqlselect += "Bill_h.useDrg = '' THEN Bill_h.contCode ELSE Bill_h.useDrg END ";
                sqlselect += "= Paytype.pay_typecode ";
                // Prefix match on the card id; patients with an empty birthday are left out.
                sqlselect += "WHERE PS.CardID LIKE '" + CID + "%' ";
                sqlselect += "and P.birthDay != '' ";

                sqlselect_order = "order by P.birthDay ";



            }
            else if (Properties.Settings.Default.HIS_Type == "PMK")
            {
                sqlselect = "SELECT P.HN AS HN,P.PRENAME AS pname,P.NAME AS fname,P.SURNAME AS lname,P.PRENAME || P.NAME || '  '  || P.SURNAME AS fullname, ";
                sqlselect += "P.FATHERNAME AS fathername,P.MOTHERNAME AS mathername,O.OPD_DATE AS vstdate, ";
                sqlselect += "O.OPD_TIME AS vsttime,P.PT1_TYPE_ID AS pttype, ";
                sqlselect += "PL.FULLPLACE AS spclty_name,O.OPD_NO AS vn,P.HOME AS address, ";
                sqlselect += "V.NAME AS province,A.NAME AS amphur   ,T.NAME AS tambon,PT.NAME AS pttype_name ,P.CREDIT_ID_CARD AS pttypeno, ";
                sqlselect += "P.ID_CARD AS cid,O.HOS_IN_CARD AS hospmain, ";
                // The amphoe code is characters 3-4 of the district code and the tambon code is
                // characters 5-6 of the tambon field.
                sqlselect += "P.PRO1_PROV_CODE AS provincecode,substr(P.DIS_DIST_CODE,3,2) AS amphoecode,substr(P.TAMBON,5,2) AS tamboncode, ";
                sqlselect += "O.PLA_PLACECODE AS spclty_code,CASE P.SEX WHEN 'M' THEN '1' ELSE '2' END AS SEX,BIRTHDAY AS BIRTHDAY,'' AS MOO,DRUG_ALLERGY_HX AS alergyNote ";
                // The visit's HN is stored as run number and year joined by '/'. Run 12 and year
                // 66 match a patient HN of 12/66.
                sqlselect += "FROM PATIENTS P   INNER JOIN OPDS O ON P.HN = O.PAT_RUN_HN||'/'||O.PAT_YEAR_HN  ";
                sqlselect += "INNER JOIN TAMBON T ON P.TAMBON = T.CODE ";
                // Province and district codes are padded with '0000' and '00' to line up with the
                // codes in the lookup tables.
                sqlselect += "INNER JOIN PROV V ON P.PRO1_PROV_CODE||'0000' = V.CODE ";
                sqlselect += "INNER JOIN AMPHUR A ON P.DIS_DIST_CODE||'00' = A.CODE ";
                sqlselect += "INNER JOIN PLACES PL ON O.PLA_PLACECODE = PL.PLACECODE ";
                sqlselect += "INNER JOIN PT_TYPES PT ON P.PT1_TYPE_ID = PT.TYPE_ID ";
                sqlselect += "WHERE P.ID_CARD = '" + CID + "' ";
                sqlselect_order = "ORDER BY OPD_DATE DESC ";

            }
            else if (Properties.Settings.Default.HIS_Type == "Hos OS")
            {
                sqlselect = "select patient_hn as hn,patient_prefix_description as pname, ";
                sqlselect += "patient_firstname as fname,patient_lastname as lname, ";
                sqlselect += "patient_firstname || '  ' || patient_lastname as fullname, ";
                sqlselect += "patient_father_firstname as fathername,patient_mother_firstname as mathername, ";
                // Date and time are cut from one timestamp text: characters 1-10 become vstdate
                // and 12-19 become vsttime.
                sqlselect += "substr(visit_begin_visit_time,1,10) as vstdate,substr(visit_begin_visit_time,12,8) as vsttime, ";
                sqlselect += "b_contact_plans_id as pttype, ";
                sqlselect += "visit_clinic_description as spclty_name,patient_birthday as birthday, ";
                sqlselect += "visit_vn as vn,patient_house || ' ' || patient_road as address, ";
                sqlselect += "patient_moo as moo,f_address.address_description as province, ";
                sqlselect += "amphur.address_description as amphur,tambon.address_description as tambon, ";
                sqlselect += "contract_plans_description as pttype_name,t_patient_payment.patient_payment_card_number as pttypeno, ";
                sqlselect += "t_patient.patient_pid as cid, ";
                sqlselect += "b_visit_office.visit_office_name as hospmain, ";
                sqlselect += "t_patient.patient_changwat as provincecode, ";
                sqlselect += "t_patient.patient_amphur as amphoecode, ";
                sqlselect += "t_patient.patient_tambon as tamboncode, ";
                sqlselect += "t_visit.b_visit_clinic_id as spclty_code, ";
                sqlselect += "t_patient.f_sex_id as sex, t_patient.t_patient_id  ";
                sqlselect += "from t_patient inner join f_patient_prefix on t_patient.f_patient_prefix_id =  ";
                sqlselect += "f_patient_prefix.f_patient_prefix_id inner join t_visit on  ";
                sqlselect += "t_patient.patient_hn = t_visit.visit_hn inner join t_patient_payment on ";
                sqlselect += "t_patient.t_patient_id = t_patient_payment.t_patient_id inner join b_contract_plans on ";
                sqlselect += "t_patient_payment.b_contact_plans_id = b_contract_plans.b_contract_plans_id ";
                sqlselect += "left outer join b_visit_clinic on t_visit.b_visit_clinic_id = b_visit_clinic.b_visit_clinic_id ";
                sqlselect += "inner join f_address on t_patient.patient_changwat = f_address.f_address_id ";
                sqlselect += "inner join f_address as amphur on t_patient.patient_amphur = amphur.f_address_id ";
                sqlselect += "inner join f_address as tambon on t_patient.patient_tambon =tambon.f_address_id ";
                sqlselect += "inner join b_visit_office on t_patient_payment.patient_payment_main_hospital = ";
                sqlselect += "b_visit_office.b_visit_office_id ";
                sqlselect += "where t_patient.patient_pid = '" + CID + "' ";
                sqlselect_order = "ORDER BY visit_begin_visit_time DESC ";
            }
            else if (Properties.Settings.Default.HIS_Type == "JHCIS")
            {
                // pid stands in as hn, and the match on idcard is exact, newest visit first.
                sqlselect = "select person.pid as hn, ctitle.titlename as pname,fname, ";
                sqlselect += "lname ,concat(fname,'  ',lname) as fullname,father as fathername, ";
                sqlselect += "mother as mathername,visitdate as vstdate ,timestart as vsttime, ";
                sqlselect += "person.rightcode as pttype,'' as spclty_name, ";
                sqlselect += "visitno as vn,hnomoi as address,mumoi as moo, ";
                sqlselect += "cprovince.provname as province,cdistrict.distname as amphur, ";
                sqlselect += "subdistname as tambon,rightname as pttype_name,person.rightno as pttypeno, ";
                sqlselect += "person.idcard as cid,person.hosmain as hospmain, ";
                sqlselect += "provcodemoi as provincecode,distcodemoi as amphoecode,subdistcode as tamboncode, ";
                sqlselect += "'' as spclty_code,sex as sex,person.birth as birthday,person.allergic,username ";
                sqlselect += "from person inner join ctitle on person.prename = ctitle.titlecode ";
                sqlselect += "inner join visit on person.pid = visit.pid inner join cprovince ";
                sqlselect += "on person.provcodemoi = cprovince.provcode inner join cdistrict ";
                sqlselect += "on (person.provcodemoi = cdistrict.provcode and person.distcodemoi = cdistrict.distcode) ";
                sqlselect += "inner join csubdistrict on ";
                sqlselect += "(person.provcodemoi = csubdistrict.provcode and  ";
                sqlselect += "person.distcodemoi = csubdistrict.distcode and ";
                sqlselect += "person.subdistcodemoi = csubdistrict.subdistcode) ";
                sqlselect += "inner join cright on person.rightcode = cright.rightcode ";
                sqlselect += "where person.idcard = '" + CID + "' ";
                sqlselect_order = "order by visitdate desc ";
            }
            else if (Properties.Settings.Default.HIS_Type == "IMED")
            {
                // distinct removes repeats caused by the joins. Only active visits with the
                // priority 1 payment are read, joined to the type 1, 2 and 3 address rows for the
                // three address codes.
                sqlselect = "select distinct pa.hn, ";
                sqlselect += "pa.prename as pname, ";
                sqlselect += "pa.firstname as fname, ";
                sqlselect += "pa.lastname as lname, ";
                sqlselect += "pa.firstname || '  ' || pa.lastname as fullname, ";
                sqlselect += "pa.father_firstname || ' ' || pa.father_lastname as fathername, ";
                sqlselect += "pa.mother_firstname || ' ' || pa.mother_lastname as mathername, ";
                sqlselect += "v.visit_date as vstdate, ";
                sqlselect += "v.visit_time as vsttime, ";
                sqlselect += "vp.plan_id as pttype, ";
                sqlselect += "bs.description as spclty_name, ";
                sqlselect += "v.vn, ";
                sqlselect += "pa.home_id || '  ' || pa.road as address, ";
                sqlselect += "pa.village as moo, ";
                sqlselect += "ba1.description as province, ";
                sqlselect += "ba2.description as amphur, ";
                sqlselect += "ba3.description as tambon, ";
                sqlselect += "pl.description as pttype_name, ";
                sqlselect += "vp.card_id as pttypeno, ";
                sqlselect += "pa.pid as cid, ";
                sqlselect += "vp.main_hospital_code as hospmain, ";
                sqlselect += "pa.fix_changwat_id as provincecode, ";
                sqlselect += "pa.fix_amphur_id as amphoecode, ";
                sqlselect += "pa.fix_tambol_id as tamboncode, ";
                sqlselect += "v.visit_spid as spclty_code, ";
                sqlselect += "pa.fix_gender_id as sex, ";
                sqlselect += "pa.birthdate as birthday, ";
                sqlselect += "v.visit_id as visit_id, ";
                sqlselect += "pa.patient_id ";
                sqlselect += "from patient pa inner join visit v on pa.hn = v.hn ";
                sqlselect += "inner join visit_payment vp on v.visit_id = vp.visit_id ";
                sqlselect += "inner join base_service_point bs on v.visit_spid = bs.base_service_point_id ";
                sqlselect += "inner join base_address ba1 on pa.fix_changwat_id = ba1.cgwcode ";
                sqlselect += "inner join base_address ba2 on pa.fix_amphur_id = ba2.ampcode and pa.fix_changwat_id = ba2.cgwcode ";
                sqlselect += "inner join base_address ba3 on pa.fix_changwat_id || fix_amphur_id || fix_tambol_id = ba3.fullcode ";
                sqlselect += "inner join plan pl on vp.plan_id = pl.plan_id ";
                sqlselect += "where v.active = 1 and pa.hn != '' and vp.priority = 1  and ba1.type = 1 and ba2.type = 2 and ba3.type = 3 ";
                sqlselect += "and pa.pid = '" + CID + "' ";
                sqlselect_order = "order by v.visit_date desc, v.visit_time desc";
            }
            else if (ConfigDB.GetHisType() == "Mrecord")
            {
                sqlselect = "SELECT PATIENT.HN AS hn, TITLE.TITLENAME AS pname, PATIENT.PTNNAME AS fname, PATIENT.PTNLNAME AS lname, ";
                sqlselect += "(TITLE.TITLENAME||PATIENT.PTNNAME||' '||PATIENT.PTNLNAME) AS fullname, PATIENT.SEX AS sex, ";
                sqlselect += "PATIENT.CITIZEN_ID AS cid, PATIENT.FATHERNAME||' '||PATIENT.FATHERLNAME AS fathername, ";
                sqlselect += "PATIENT.MOTHERNAME||' '||PATIENT.MOTHERLNAME AS mathername, ";
                sqlselect += "PCONTACT.OPD_DATE AS vstdate, PCONTACT.OPD_DATE AS vsttime, ";
                sqlselect += "PCONTACT.PTNTYPE AS pttype, HOSPDEPT.PDNAME AS spclty_name, ";
                sqlselect += "PCONTACT.VN AS vn, PATIENT.ADDRESS AS address, PATIENT.VILLAGE AS moo, ";
                sqlselect += "ZIPCODE.CHANGWAT AS province, ZIPCODE.AMPUR AS amphur, ZIPCODE.TAMBON AS tambon, ";
                sqlselect += "PTNTYPE.TypeName AS pttype_name, PATIENT.DOC_NO1 AS pttypeno, HOSPDEPT.PD AS spclty_code, ";
                // ZIPCODE's characters 1-2, 3-4 and 5-6 become the province, district and
                // subdistrict codes. hospmain is the first five characters of the last twelve of
                // DEPEND1.
                sqlselect += "substring(PATIENT.ZIPCODE from 1 for 2) AS provincecode, substring(PATIENT.ZIPCODE from 3 for 2) AS amphoecode, ";
                sqlselect += "substring(PATIENT.ZIPCODE from 5 for 2) AS tamboncode, substring(Right(PATIENT.DEPEND1,12) from 1 for 5) AS hospmain, ";
                sqlselect += "PATIENT.BIRTHDATE as birthdate, PATIENT.DRUG_NOTE, PCONTACT.cc, PCONTACT.pi ";
                sqlselect += "FROM ((((PATIENT INNER JOIN PCONTACT ON PATIENT.HN = PCONTACT.HN) ";
                sqlselect += "INNER JOIN ZIPCODE ON PATIENT.ZIPCODE = ZIPCODE.ZIPCODE) ";
                sqlselect += "INNER JOIN TITLE ON PATIENT.TITLE = TITLE.TITLE) ";
                sqlselect += "INNER JOIN HOSPDEPT ON PCONTACT.OPD = HOSPDEPT.PD) ";
                sqlselect += "INNER JOIN PTNTYPE ON PCONTACT.PTNTYPE = PTNTYPE.PTNTYPE ";
                sqlselect += "WHERE (PATIENT.CITIZEN_ID = '" + CID + "') ";
                sqlselect_order = "ORDER BY PCONTACT.OPD_DATE DESC ";
            }
            else if (ConfigDB.GetHisType() == "BUDHOSP")
            {
            }
            else if (ConfigDB.GetHisType() == "Suanprung")
            {
                // Only queue rows with Status 0 are read. spclty_name and spclty_code are fixed
                // literals, and missing values become empty strings through ISNULL.
                sqlselect = "SELECT     MAIN_QUEUE.hn, PATIENT.name1 AS pname, PATIENT.name AS fname, PATIENT.sname AS lname, ";
                sqlselect += "PATIENT.name1 + PATIENT.name + ' ' + PATIENT.sname AS fullname, '' AS fathername, ";
                sqlselect += "'' AS mathername, MAIN_QUEUE.tdate AS vstdate,  ";
                sqlselect += "LEFT(MAIN_QUEUE.qtime, 5) AS vsttime, MAIN_QUEUE.inscl AS pttype, ";
                sqlselect += "'ห้องตรวจจิตเวช' AS spclty_name, ISNULL(MAIN_QUEUE.vsno, N'') AS vn,  ";
                sqlselect += "PATIENT.address, '' AS moo, PATIENT.province, PATIENT.ampur AS amphur, ";
                sqlselect += "PATIENT.tumbol AS tambon, ISNULL(Card.NAME, N'') AS pttype_name,  ";
                sqlselect += "ISNULL(MAIN_QUEUE.card_number, N'') AS pttypeno, PATIENT.iden AS cid, PATIENT.DOB, ";
                sqlselect += "REFER.hospmain as hospmain, ISNULL(PATIENT.Changwat, N'') AS provincecode, ISNULL(PATIENT.Amphur, N'')  ";
                sqlselect += "AS amphoecode, ISNULL(PATIENT.tambon, N'') AS tamboncode, '00900' AS spclty_code, ISNULL(PATIENT.Sex, N'') AS sex ";
                sqlselect += "FROM         PATIENT RIGHT OUTER JOIN ";
                sqlselect += "REFER RIGHT OUTER JOIN ";
                sqlselect += "MAIN_QUEUE ON REFER.hn = MAIN_QUEUE.hn AND REFER.inscl = MAIN_QUEUE.inscl LEFT OUTER JOIN ";
                sqlselect += "Card ON MAIN_QUEUE.inscl = Card.CODE ON PATIENT.hn = MAIN_QUEUE.hn ";
                sqlselect += "WHERE     (MAIN_QUEUE.Status = 0) AND (PATIENT.iden = '" + CID + "') ";
                sqlselect_order = "ORDER BY  MAIN_QUEUE.tdate desc, MAIN_QUEUE.qtime desc";
            }
            else if (Properties.Settings.Default.HIS_Type == "Songkla-HIS")
            {
                // Same text as the earlier branch that matches by CID prefix, used when HIS_Type
                // holds this type.
                sqlselect = "select o.*, p.*, vs.*, concat(p.pname, p.fname, '  ', p.lname) as fullname , pttype.name as pttype_name, spclty.name as spclty_name , er.* from ovst o left outer join patient p on o.hn = p.hn left outer join pttype on o.pttype=pttype.pttype left outer join spclty on o.spclty=spclty.spclty left outer join vn_stat vs on o.vn = vs.vn left outer join er_nursing_detail er on o.vn = er.vn where p.cid like '" + CID + "%' ";
                sqlselect_order = " order by o.vstdate desc ";
            }

            // Unlike the ssbGet builders, this returns the finished query. An empty branch or an
            // unlisted type gives an empty string.
            string sqlstr = sqlselect + sqlselect_order;
            return sqlstr;
        }

        //GeTHNFromCID
        public string GetHNFromCID(String Cid)
        {
            Cid = HisEscape(Cid);
            string sqlselect = "";

            // Only one HIS type gets a query; all others return an empty string.
            if (ConfigDB.GetHisType() == "SSB")
            {
                sqlselect = "SELECT HN FROM patient_ref where ref = '" + Cid + "' and reftype = '01' ";
            }

            return sqlselect;
        }

        //Escape single quotes in SQL literals
        private string SqlEscape(string value)
        {
            // Null passes through unchanged. Each single quote is doubled, so it's becomes it''s,
            // which SQL reads back as one quote inside a quoted literal. Backslashes are left
            // alone here; HisEscape and InlineValues handle them for MySQL.
            return value == null ? value : value.Replace("'", "''");
        }

        //Bind values to the @v0, @v1, ... placeholders of a statement (:v0, ... on Oracle)
        private static void BindValues(System.Data.Common.DbCommand cmd, object[] values)
        {
            // Clearing first matters because the shared command fields still hold the parameters
            // from the previous call.
            cmd.Parameters.Clear();
            if (cmd is OracleCommand)
            {
                // Oracle's client uses :name placeholders, so every @v in the text becomes :v (@v0
                // turns into :v0). This runs before any parameter is added.
                cmd.CommandText = cmd.CommandText.Replace("@v", ":v");
            }
            // Values bind by position: values[0] to v0, values[1] to v1, and so on. The number of
            // values must cover every placeholder in the text.
            for (int i = 0; i < values.Length; i++)
            {
                System.Data.Common.DbParameter p = cmd.CreateParameter();
                // Oracle parameter names drop the prefix; the others keep @ so they match @v0 in
                // the text.
                p.ParameterName = (cmd is OracleCommand ? "v" : "@v") + i;
                // A null becomes DBNull.Value so the provider sends SQL NULL rather than treating
                // the value as not supplied.
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
        }

        //The referral service takes SQL text only: values go into the @v placeholders as literals
        private string InlineValues(string SQL, string dbtype, object[] values)
        {
            // \d+ is greedy, so @v10 reads index 10, not index 1 followed by a literal 0. Each
            // placeholder is replaced by its own value.
            return System.Text.RegularExpressions.Regex.Replace(SQL, @"@v(\d+)", match =>
            {
                // The index comes from the placeholder text, so a placeholder past the end of
                // values throws IndexOutOfRangeException.
                object value = values[int.Parse(match.Groups[1].Value)];
                if (value == null || value is DBNull)
                {
                    // NULL is written bare, without quotes.
                    return "NULL";
                }
                // Every other value goes in as quoted text from ToString, so numbers and dates
                // arrive as strings in the current culture's format. it's becomes 'it''s'.
                string text = SqlEscape(value.ToString());
                // For MySQL, backslashes are doubled too, because MySQL reads backslash as an
                // escape inside literals: a\b becomes 'a\\b'.
                return "'" + (dbtype == "My Sql" ? text.Replace("\\", "\\\\") : text) + "'";
            });
        }

        //Escape a value for a literal in a query against the HIS database
        private string HisEscape(string value)
        {
            // Quotes are doubled first, then backslashes are doubled when the HIS database type is
            // MySQL. a\'b becomes a\''b and then a\\''b.
            value = SqlEscape(value);
            if (value != null && ConfigDB.GetHisDBType() == "My Sql")
            {
                value = value.Replace("\\", "\\\\");
            }
            return value;
        }

    }
}
