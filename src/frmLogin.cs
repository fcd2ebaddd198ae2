/*
 * Checks the typed user id and password against the users table of the program's own database and
 * closes with OK on a match. When ChkForm is "yes", HandOn passes the matched id and name to
 * frmHistPopup, or blanks on a failed try or on cancel.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ThaiReferSync
{
    /// <summary>
    /// Staff sign-in against the users table of the program's own database.
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>"yes" when the signed-in user is handed back to frmHistPopup.</summary>
        public static string ChkForm = "";

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string connSelf = ConfigDB.GetSelfConnectionString();
            // Only the exact text "SQL Server" picks SqlConnection. Any other configured self DB
            // type opens a MySqlConnection with the same connection string.
            using (DbConnection conn = ConfigDB.GetSelfDBType() == "SQL Server" ? (DbConnection)new SqlConnection(connSelf) : new MySqlConnection(connSelf))
            {
                DbCommand command = conn.CreateCommand();
                command.CommandText = "select user_id, user_name from users where user_id = @user_id and user_password = @password";
                AddParameter(command, "@user_id", txtUser.Text);
                AddParameter(command, "@password", txtPassword.Text);
                // A failure to open or to run the query is not caught here and leaves the handler
                // with the exception.
                conn.Open();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is read. Setting DialogResult on the modal
                    // dialog closes it.
                    if (reader.Read())
                    {
                        HandOn(reader["user_id"].ToString(), reader["user_name"].ToString());
                        DialogResult = DialogResult.OK;
                        return;
                    }
                }
            }

            // Reached when no row matches. The handed-on user is cleared, the message is shown and
            // the dialog stays open for another try.
            HandOn("", "");
            MessageBox.Show("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HandOn("", "");
            DialogResult = DialogResult.Cancel;
        }

        private static void AddParameter(DbCommand command, string name, string value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Does nothing unless ChkForm is "yes", so other callers of this form never touch
        /// frmHistPopup.
        /// </summary>
        private static void HandOn(string userId, string userName)
        {
            if (ChkForm == "yes")
            {
                frmHistPopup.user_id = userId;
                frmHistPopup.user_name = userName;
            }
        }
    }
}
