// Stand-in for the central referral server: data access to its own MariaDB database.
using System;
using System.Data;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace ReferServer
{
    static class Db
    {
        public static string ConnectionString = "server=127.0.0.1;UID=refer;PWD=refer;Database='referdb_dw'";

        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            MySqlCommand command = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>Runs a query with @p0, @p1... taken from <paramref name="args"/>.</summary>
        public static DataTable Query(string sql, params object[] args)
        {
            return QueryOn(ConnectionString, sql, args);
        }

        public static DataTable QueryOn(string connectionString, string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                DataTable dt = new DataTable("Table");
                new MySqlDataAdapter(Command(conn, sql, args)).Fill(dt);
                return dt;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            return ExecuteOn(ConnectionString, sql, args);
        }

        public static int ExecuteOn(string connectionString, string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>Each row as a data contract: a column fills the property of the same name.</summary>
        public static T[] Rows<T>(string sql, params object[] args) where T : new()
        {
            DataTable dt = Query(sql, args);
            T[] items = new T[dt.Rows.Count];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = Map<T>(dt.Rows[i]);
            }
            return items;
        }

        /// <summary>The first row, or null when there is none.</summary>
        public static T Row<T>(string sql, params object[] args) where T : class, new()
        {
            T[] items = Rows<T>(sql, args);
            return items.Length > 0 ? items[0] : null;
        }

        private static T Map<T>(DataRow row) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (!property.CanWrite || !row.Table.Columns.Contains(property.Name) || row[property.Name] is DBNull)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(item, Convert.ChangeType(row[property.Name], type));
            }
            return item;
        }
    }
}
