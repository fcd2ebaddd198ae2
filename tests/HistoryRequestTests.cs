/*
 * Drives the timer that answers other hospitals' history requests. Each test puts a 'req' row
 * addressed to this hospital into central histlog, raises one tick, and then reads the new status
 * and the history rows written back to central. A request is answered automatically when the saved
 * request key matches the request's key or when a hist_link row links the two hospitals. Otherwise
 * a popup is shown and staff either reject the request or sign in to send the history. The popup
 * and login are answered through FormDriver.WhenShown handlers, which must be registered before
 * the tick.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ThaiReferSync.Tests
{
    /// <summary>
    /// Requests of other hospitals for a patient's history, found by the tGetData_ReferIn timer.
    /// </summary>
    [Collection("database")]
    public class HistoryRequestTests
    {
        /// <summary>
        /// Alias for the central database, where requests arrive and answers are written.
        /// </summary>
        const string C = TestDb.Central;

        public HistoryRequestTests()
        {
            // The patient's visit, drug and lab are dated with curdate(), so they always fall
            // inside the current month whenever the test runs.
            TestDb.Reset();
            // A HOSxP patient with a drug and a lab result of this month.
            TestDb.Run(TestDb.His,
                "insert into patient set hn = '000123', cid = '3100000000005', pname = 'Mr.', fname = 'Prasit', lname = 'Dee', sex = '1', addrpart = '9'",
                "insert into ovst set vn = 'V1', hn = '000123', vstdate = curdate(), pttype = '10', pttypeno = 'P1', hospmain = '11111'",
                "insert into vn_stat set vn = 'V1', age_y = 45, age_m = 2, age_d = 3",
                "insert into pttype set pttype = '10', name = 'UC'",
                "insert into drugitems set icode = 'D1', name = 'Aspirin', units = 'tab', therapeutic = 'antiplatelet'",
                "insert into drugusage set drugusage = 'U1', name1 = '1 tab', name2 = 'after breakfast'",
                "insert into opitemrece set hn = '000123', vn = 'V1', icode = 'D1', qty = 30, rxdate = curdate(), drugusage = 'U1'",
                "insert into lab_head set lab_order_number = 1, hn = '000123', order_date = curdate()",
                "insert into lab_order set lab_order_number = 1, lab_items_code = 'L1', lab_order_result = '5.6'",
                "insert into lab_items set lab_items_code = 'L1', lab_items_name = 'HbA1c', lab_items_group = 'G1'",
                "insert into lab_items_group set lab_items_group_code = 'G1', lab_items_group_name = 'Chemistry'");
        }

        /// <summary>
        /// Adds a request from hospital 33333 to this hospital (11111) with status 'req'. Only the
        /// number, the patient cid and the key change between tests.
        /// </summary>
        private static void Request(string reqNo, string cid, string keycode)
        {
            TestDb.Run(C, "insert into histlog set req_no = '" + reqNo + "', from_hos = '33333', from_hosname = 'Hospital 3', to_hos = '11111', " +
                "cid = '" + cid + "', fname = 'Prasit', lname = 'Dee', keycode = '" + keycode + "', status = 'req'");
        }

        /// <summary>
        /// Returns the central histlog status of one request. The cast assumes the column comes
        /// back as a string.
        /// </summary>
        private static string Status(string reqNo)
        {
            return (string)TestDb.Scalar(C, "select status from histlog where req_no = '" + reqNo + "'");
        }

        /// <summary>One tick of the request timer, as the running program has it.</summary>
        private static void Tick()
        {
            // A new form is built for each tick and disposed right after, so no timer keeps
            // running between ticks.
            using (frmMain form = new frmMain())
            {
                FormDriver.RaiseTick(FormDriver.Field<Timer>(form, "tGetData_ReferIn"));
            }
        }

        [Fact]
        public void WithRequestKey_AnswersByKeyAndCid()
        {
            // Save stores the request key so the form built by Tick reads it.
            Properties.Settings.Default.Reqkey = "K1";
            Properties.Settings.Default.Save();

            Request("R1", "3100000000005", "K1");
            Tick();
            // A matching key and a cid that is found produce the answer 'res'.
            Assert.Equal("res", Status("R1"));
            Assert.Equal("Prasit", TestDb.Scalar(C, "select fname from hist_info where hcode = '11111' and req_no = 'R1'"));
            // The age is assembled from age_y 45, age_m 2 and age_d 3 as "045-02-03": years padded
            // to three digits, months and days to two.
            Assert.Equal("045-02-03", TestDb.Scalar(C, "select age from hist_info where req_no = 'R1'"));
            Assert.Equal("Aspirin", TestDb.Scalar(C, "select stockname from hist_drug where hcode = '11111' and req_no = 'R1'"));
            Assert.Equal("HbA1c", TestDb.Scalar(C, "select labname from hist_lab where hcode = '11111' and req_no = 'R1'"));

            Request("R2", "3100000000005", "other");
            Tick();
            // A key that does not match cancels the request, even though the cid exists.
            Assert.Equal("cancel", Status("R2"));

            Request("R3", "3999999999999", "K1");
            Tick();
            // The key matches but no patient has this cid, so the request is marked notfound.
            Assert.Equal("notfound", Status("R3"));
        }

        [Fact]
        public void WithoutRequestKey_LinkedHospitalIsAnsweredAtOnce()
        {
            // This link row lets the request from 33333 be answered without a popup. The answering
            // name is taken from the link's user_name.
            TestDb.Run(C, "insert into hist_link set hos_home = '11111', hos_sub = '33333', user_id = 'u9', user_name = 'Auto'");
            Request("R4", "3100000000005", "K9");

            Tick();

            Assert.Equal("res", Status("R4"));
            Assert.Equal("Auto", TestDb.Scalar(C, "select res_name from histlog where req_no = 'R4'"));
            Assert.Equal("Aspirin", TestDb.Scalar(C, "select stockname from hist_drug where req_no = 'R4'"));
        }

        [Fact]
        public void WithoutRequestKey_StaffCanRejectTheRequest()
        {
            Request("R5", "3100000000005", "K9");
            // The handler is registered before the tick because the popup is shown while the tick
            // is still running. simpleButton2 is the button that rejects.
            FormDriver.WhenShown<frmHistPopup>(popup => FormDriver.Click(popup, "simpleButton2"));

            Tick();

            Assert.Equal("cancel", Status("R5"));
            // A rejected request writes no history rows at all.
            Assert.Equal(0L, TestDb.Scalar(C, "select count(*) from hist_info"));
        }
        [Fact]
        public void WithoutRequestKey_StaffSignIn_ThenTheHistoryIsSent()
        {
            // A local user that the login form can accept.
            TestDb.Run(TestDb.Self, "insert into users (user_id, user_name, user_password) values ('n1', 'Nurse A', 'pw')");
            Request("R6", "3100000000005", "K9");
            // The login handler is registered inside the popup handler, before simpleButton1 is
            // clicked, because that click is what opens the login form.
            FormDriver.WhenShown<frmHistPopup>(popup =>
            {
                FormDriver.WhenShown<frmLogin>(login =>
                {
                    login.Controls.Find("txtUser", true)[0].Text = "n1";
                    login.Controls.Find("txtPassword", true)[0].Text = "pw";
                    FormDriver.Click(login, "btnOK");
                });
                FormDriver.Click(popup, "simpleButton1");
            });

            Tick();

            Assert.Equal("res", Status("R6"));
            // The answering name comes from the staff member who signed in.
            Assert.Equal("Nurse A", TestDb.Scalar(C, "select res_name from histlog where req_no = 'R6'"));
            Assert.Equal("HbA1c", TestDb.Scalar(C, "select labname from hist_lab where req_no = 'R6'"));
        }
    }
}
