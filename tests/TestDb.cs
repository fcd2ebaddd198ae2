using System.ComponentModel;
using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

namespace ThaiReferSync.Tests
{
    /// <summary>
    /// The three databases that stubs/setup.sh brings up: the program's own (referdb), the HIS
    /// stand-in (hisdb) and the central server stand-in's (referdb_dw).
    /// </summary>
    static class TestDb
    {
        public const string Self = "referdb", His = "hisdb", Central = "referdb_dw";
        public const string Hospcode = "11111", Sender = "22222", Passcode = "secret";

        public static string Connection(string db)
        {
            return "server=127.0.0.1;UID=refer;PWD=refer;Database='" + db + "'";
        }

        public static DataTable Query(string db, string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(Connection(db)))
            {
                DataTable dt = new DataTable();
                new MySqlDataAdapter(sql, conn).Fill(dt);
                return dt;
            }
        }

        public static void Run(string db, params string[] statements)
        {
            using (MySqlConnection conn = new MySqlConnection(Connection(db)))
            {
                conn.Open();
                foreach (string sql in statements)
                {
                    new MySqlCommand(sql, conn).ExecuteNonQuery();
                }
            }
        }

        public static object Scalar(string db, string sql)
        {
            DataTable dt = Query(db, sql);
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        /// <summary>Empties every table but the program's sysconfig, and sets this hospital up.</summary>
        public static void Reset()
        {
            // As Program.Main does: no synchronization context for the forms the tests build.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            foreach (string db in new[] { Self, His, Central })
            {
                foreach (DataRow row in Query(db, "select table_name from information_schema.tables where table_schema = '" + db + "'").Rows)
                {
                    if ((string)row[0] != "sysconfig")
                    {
                        Run(db, "delete from " + row[0]);
                    }
                }
            }
            Run(Central, "insert into hospital (hcode, passcode) values ('" + Hospcode + "', '" + Passcode + "')");

            // Every setting back to its default (Settings.Reset() empties them under Mono).
            Properties.Settings s = Properties.Settings.Default;
            foreach (SettingsProperty p in s.Properties)
            {
                if (p.Attributes.ContainsKey(typeof(UserScopedSettingAttribute)))
                {
                    s[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
                }
            }
            s.Self_Hospcode = Hospcode;
            s.Passcode = Passcode;
            s.Self_Active = true;
            s.Service_Zone = "ekg";
            s.Save();
        }
    }
}
