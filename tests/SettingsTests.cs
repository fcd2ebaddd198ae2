/*
 * Drives the settings dialog through frmMain's menu item and tool button. It checks that the
 * download timer is paused only while the dialog is open and runs again afterwards, and that Save
 * writes the settings to storage. It also checks that InitData_Lookup fills a lookup from a query
 * on the program's database. FormDriver.WhenShown is always registered before the click that opens
 * the dialog, so the handler is ready to act on it.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ThaiReferSync.Tests
{
    [Collection("database")]
    public class SettingsTests
    {
        public SettingsTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void SettingsDialog_SavesTheSettings_WhileTheDownloadTimerWaits()
        {
            bool pausedWhileOpen = false;
            string hisTypeShown = null;
            using (frmMain form = new frmMain())
            {
                // The private timer is read by field name and checked before and after each
                // dialog.
                Timer download = FormDriver.Field<Timer>(form, "tDownload_From_DW");
                // Cancel closes the first dialog without saving, and the timer is still running
                // afterwards.
                FormDriver.WhenShown<frmConfigDB_Self>(dialog => FormDriver.Click(dialog, "btnCancel"));
                FormDriver.Field<ToolStripMenuItem>(form, "settingsToolStripMenuItem").PerformClick();
                Assert.True(download.Enabled);

                FormDriver.WhenShown<frmConfigDB_Self>(dialog =>
                {
                    // This is read inside the handler, while the dialog is still open.
                    pausedWhileOpen = !download.Enabled;
                    ComboBox hisType = (ComboBox)dialog.Controls.Find("lueHisType", true)[0];
                    hisTypeShown = (string)hisType.SelectedValue;
                    dialog.Controls.Find("txtSelf_Hospcode", true)[0].Text = "12345";
                    hisType.SelectedValue = "JHCIS";
                    FormDriver.Click(dialog, "btnSave");
                });
                FormDriver.Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                Assert.True(download.Enabled);
            }

            Assert.True(pausedWhileOpen);
            Assert.Equal("HOSxP", hisTypeShown);
            // Reload reads the stored settings back, so the asserts show that Save wrote them and
            // did not only change memory.
            Properties.Settings.Default.Reload();
            Assert.Equal("12345", Properties.Settings.Default.Self_Hospcode);
            Assert.Equal("JHCIS", Properties.Settings.Default.HIS_Type);
            // Fields the dialog was not asked to change keep their values.
            Assert.Equal("My Sql", Properties.Settings.Default.Self_DB_Type);
        }

        [Fact]
        public void InitDataLookup_FillsAChoiceListFromTheProgramsDatabase()
        {
            TestDb.Run(TestDb.Self, "insert into ClinicGroup (ClinicGroup_id, ClinicGroup_name) values ('01', 'Medicine'), ('02', 'Surgery')");
            using (Form form = new Form())
            {
                DevExpress.XtraEditors.LookUpEdit lookup = new DevExpress.XtraEditors.LookUpEdit();
                form.Controls.Add(lookup);
                form.Show();
                modAllUser.InitData_Lookup("select ClinicGroup_id, ClinicGroup_name from ClinicGroup order by ClinicGroup_id", lookup, "ClinicGroup_name", "ClinicGroup_id");

                // Both query rows become items: the name column shows as text, and the id column
                // is the selected value.
                Assert.Equal(2, lookup.Items.Count);
                lookup.SelectedIndex = 1;
                Assert.Equal("Surgery", lookup.Text);
                Assert.Equal("02", lookup.SelectedValue);
            }
        }
    }
}
