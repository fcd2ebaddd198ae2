/*
 * Builds a settings dialog. Its text rows are made in the constructor from TextSettings, and its
 * active flag and three choice lists come from the designer. Load copies
 * Properties.Settings.Default into the controls. Save copies them back and persists them, going
 * through the same textBoxes map, so each setting is read and written under one key. Cancel closes
 * without writing, and the next Load reads the stored values again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ThaiReferSync
{
    /// <summary>
    /// Settings dialog: this hospital, the program's own database and the HIS database, saved in
    /// Properties.Settings.
    /// </summary>
    public partial class frmConfigDB_Self : Form
    {
        // Text settings the dialog edits, with their labels, in the order shown.
        private static readonly string[,] TextSettings = {
            { "Self_Hospcode", "Hospital code" }, { "Passcode", "Passcode" }, { "Reqkey", "History request key" }, { "Service_Zone", "Service zone" },
            { "Self_Server", "Refer DB server" }, { "Self_User", "Refer DB user" }, { "Self_Password", "Refer DB password" }, { "Self_Database", "Refer DB name" },
            { "HIS_Server", "HIS server" }, { "HIS_User", "HIS user" }, { "HIS_Password", "HIS password" }, { "HIS_Database", "HIS DB name" } };

        /// <summary>
        /// Maps each setting name to its box. The keys are also used as Settings indexer names, so
        /// every first-column entry of TextSettings must name an existing string setting exactly,
        /// or Load's cast and Save's write fail.
        /// </summary>
        private readonly Dictionary<string, TextBox> textBoxes = new Dictionary<string, TextBox>();

        public frmConfigDB_Self()
        {
            InitializeComponent();
            for (int i = 0; i < TextSettings.GetLength(0); i++)
            {
                TextBox box = new TextBox { Name = "txt" + TextSettings[i, 0], Dock = DockStyle.Fill };
                // Any name ending in Password is masked, which here means Self_Password and
                // HIS_Password.
                box.UseSystemPasswordChar = TextSettings[i, 0].EndsWith("Password");
                // Below the four rows of the designer (active flag and the three choice lists).
                tableLayoutPanel1.Controls.Add(new Label { Text = TextSettings[i, 1], AutoSize = true, Anchor = AnchorStyles.Left }, 0, 4 + i);
                // Row 4 + i gives rows 4 to 15 for the twelve entries, one label and one box per
                // row.
                tableLayoutPanel1.Controls.Add(box, 1, 4 + i);
                textBoxes.Add(TextSettings[i, 0], box);
            }
        }

        /// <summary>
        /// Builds a one-column table whose column is called name. InitData_Lookup gets that column
        /// for both arguments, so the stored setting is the same text the user picks, for example
        /// "My Sql".
        /// </summary>
        private static DataTable Choices(params string[] names)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            foreach (string name in names)
            {
                dt.Rows.Add(name);
            }
            return dt;
        }

        private void frmConfigDB_Self_Load(object sender, EventArgs e)
        {
            modAllUser.InitData_Lookup(Choices("SQL Server", "My Sql", "Oracle"), lueSelfDBType, "name", "name");
            modAllUser.InitData_Lookup(Choices("SQL Server", "My Sql", "Oracle"), lueHisDBType, "name", "name");
            modAllUser.InitData_Lookup(Choices("SSB", "SSB 64-bit", "HOSxP", "HOSxP PCU", "Hom C", "PMK", "Hos OS", "JHCIS", "IMED",
                "Songkla-HIS", "Mrecord", "BUDHOSP", "DataSoft", "Nan Hospital Suit", "Suanprung"), lueHisType, "name", "name");

            // The choice lists are filled above before the saved values are selected below.
            Properties.Settings s = Properties.Settings.Default;
            foreach (KeyValuePair<string, TextBox> field in textBoxes)
            {
                // The indexer returns object, and this cast needs the named setting to hold a
                // string.
                field.Value.Text = (string)s[field.Key];
            }
            chkActive.Checked = s.Self_Active;
            lueSelfDBType.SelectedValue = s.Self_DB_Type;
            lueHisType.SelectedValue = s.HIS_Type;
            lueHisDBType.SelectedValue = s.HIS_DB_Type;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            foreach (KeyValuePair<string, TextBox> field in textBoxes)
            {
                s[field.Key] = field.Value.Text;
            }
            s.Self_Active = chkActive.Checked;
            // If a list has no selection, the cast gives null and that null is what gets saved.
            s.Self_DB_Type = (string)lueSelfDBType.SelectedValue;
            s.HIS_Type = (string)lueHisType.SelectedValue;
            s.HIS_DB_Type = (string)lueHisDBType.SelectedValue;
            // Nothing reaches the stored settings until this call, so closing by any other way
            // discards the edits.
            s.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
