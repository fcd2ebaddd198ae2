namespace ThaiReferSync
{
    /// <summary>
    /// Connection settings of the program's own database and of the hospital's HIS, read from
    /// Properties.Settings (edited in frmConfigDB_Self).
    /// </summary>
    static class ConfigDB
    {
        public static string GetConnectionString()
        {
            return GetSelfConnectionString();
        }

        public static string GetSelfConnectionString()
        {
            Properties.Settings s = Properties.Settings.Default;
            return "server=" + s.Self_Server + ";UID=" + s.Self_User + ";PWD=" + s.Self_Password + ";Database='" + s.Self_Database + "'";
        }

        /// <summary>
        /// The HIS database; an empty <paramref name="database"/> takes the configured one. A MySQL
        /// HIS allows user variables, which the HOSxP drug query numbers its rows with.
        /// </summary>
        public static string GetHISConnectionString(string database)
        {
            Properties.Settings s = Properties.Settings.Default;
            return "server=" + s.HIS_Server + ";UID=" + s.HIS_User + ";PWD=" + s.HIS_Password + ";Database='" + (database == "" ? s.HIS_Database : database) + "'"
                + (s.HIS_DB_Type == "My Sql" ? ";Allow User Variables=True" : "");
        }

        public static string GetSelfDBType()
        {
            return Properties.Settings.Default.Self_DB_Type;
        }

        public static string GetHisType()
        {
            return Properties.Settings.Default.HIS_Type;
        }

        public static string GetHisDBType()
        {
            return Properties.Settings.Default.HIS_DB_Type;
        }
    }
}
