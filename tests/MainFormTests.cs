/*
 * Checks that the main form's two timers start enabled with a positive interval and keep running
 * after their handlers, that the sync button leaves the download timer running, and that the close
 * button ends a running form. Self_Active is turned off before each form is built.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ThaiReferSync.Tests
{
    [Collection("database")]
    public class MainFormTests
    {
        [Fact]
        public void MainForm_TimersAndSyncButton_RunTheirHandlers()
        {
            TestDb.Reset();
            Properties.Settings.Default.Self_Active = false;
            Properties.Settings.Default.Save();
            using (frmMain form = new frmMain())
            {
                foreach (string name in new[] { "tGetData_ReferIn", "tDownload_From_DW" })
                {
                    Timer timer = FormDriver.Field<Timer>(form, name);
                    Assert.True(timer.Enabled && timer.Interval > 0, name);
                    // Each tick handler stops its timer while it works and starts it again after.
                    timer.Stop();
                    FormDriver.RaiseTick(timer);
                    Assert.True(timer.Enabled, name);
                }

                Timer download = FormDriver.Field<Timer>(form, "tDownload_From_DW");
                // The download timer is stopped first so the check below shows that the sync click
                // restarts it.
                download.Stop();
                FormDriver.Field<ToolStripButton>(form, "Synchronize_DW").PerformClick();
                Assert.True(download.Enabled);
            }
        }

        [Fact]
        public void MainForm_CloseButton_EndsTheProgram()
        {
            TestDb.Reset();
            Properties.Settings.Default.Self_Active = false;
            Properties.Settings.Default.Save();
            frmMain form = new frmMain();
            // The close button is clicked once the form is on screen. Application.Run returns only
            // when the form closes, and the form is then disposed.
            form.Shown += (sender, e) => FormDriver.Click(form, "btnClose");
            Application.Run(form);
            Assert.True(form.IsDisposed);
        }
    }
}
