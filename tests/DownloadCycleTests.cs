/*
 * Runs the program's download cycle end to end by clicking the main form's sync button, with rows
 * placed on the central database and results read back from the program's own database. Each test
 * seeds central rows through TestDb.Run, calls SyncNow one or more times, then counts rows on both
 * sides: rows arriving locally, and central rows flagged as saved or downloaded. SyncNow is shared
 * with other test classes, and Count builds every assertion query. The constructor resets both
 * databases, so each test starts empty.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ThaiReferSync.Tests
{
    /// <summary>
    /// The download cycle, run as a user runs it: "sync now" on the main form, against the central
    /// server stand-in and the program's own database.
    /// </summary>
    [Collection("database")]
    public class DownloadCycleTests
    {
        /// <summary>
        /// Short aliases for the two database names that TestDb.Run, TestDb.Scalar and Count take
        /// as their first argument.
        /// </summary>
        const string C = TestDb.Central, S = TestDb.Self;
        // A referral from 22222 to this hospital (11111).
        const string Referral = "hcode = '22222', refer_hospcode = '11111', refer_date = '2026-12-01', expire_date = '2026-12-31', " +
            "refer_time = '08:30', cid = '3100000000001', fname = 'Somchai', lname = 'Jaidee', memo = 'm', memodiag = 'fever'";

        public DownloadCycleTests()
        {
            // xUnit builds a new instance for every test, so this reset runs before each one. The
            // "database" collection keeps these classes from running at the same time against the
            // shared databases.
            TestDb.Reset();
        }

        /// <summary>
        /// Builds a fresh main form, clicks its sync button the given number of times, then
        /// disposes the form. PerformClick runs the click handler before returning, so the database
        /// work is done when this method returns. It is internal so the other test classes can
        /// drive the same cycle.
        /// </summary>
        internal static void SyncNow(int times = 1)
        {
            using (frmMain form = new frmMain())
            {
                // Finds the form's member by its name, Synchronize_DW, so renaming that field on
                // frmMain breaks every test that calls SyncNow.
                ToolStripButton sync = FormDriver.Field<ToolStripButton>(form, "Synchronize_DW");
                for (int i = 0; i < times; i++)
                {
                    sync.PerformClick();
                }
            }
        }

        /// <summary>
        /// The sql argument is a table name with an optional where clause, for example "referout
        /// where is_save = 1", which becomes "select count(*) from referout where is_save = 1". The
        /// cast assumes the scalar comes back as a long, not an int.
        /// </summary>
        private static long Count(string db, string sql)
        {
            return (long)TestDb.Scalar(db, "select count(*) from " + sql);
        }

        [Fact]
        public void Referrals_OfEachKind_LandWithTheirDetails_AndAreMarkedSaved()
        {
            // One central referral for each type code. Only the type and the number differ between
            // them.
            foreach (string kind in new[] { "02", "03", "04", "05", "06", "07" })
            {
                // The number is "222220000" plus the type code, so type "02" gives 22222000002 and
                // type "07" gives 22222000007. The detail rows below use these numbers.
                TestDb.Run(C, "insert into referout set " + Referral + ", refer_no = '222220000" + kind + "', refertype_id = '" + kind + "'");
            }
            // This key points at the type-02 referral, so every referout detail table and the
            // trauma rows hang off that one referral.
            string key = "hcode = '22222', refer_no = '22222000002'";
            // Each remaining insert attaches its detail to the referral with the matching type
            // number: stroke to 03, labour to 04, heart to 05, newborn to 06 and sepsis to 07.
            TestDb.Run(C,
                "insert into referout_diag set " + key + ", rec_no = '1', icd10 = 'S06.0', diagtype_id = '1'",
                "insert into referout_vitalsign set " + key + ", vital_time1 = '08:00', bp1 = '120/80'",
                "insert into referout_drug set " + key + ", hn = '1', subsuffix = '1', makedate = '2026-12-01', stockname = 'Paracetamol', touse = 'oral', toorder = '10'",
                "insert into referout_lab set " + key + ", hn = '1', labroom = 'Lab', reqno = '5', labname = 'CBC', resvalue = '12', norvalue = '10-15', resdate = '2026-12-01'",
                "insert into referout_xray set " + key + ", hn = '1', xrayroom = 'X', reqno = '7', resvalue = 'normal', resdate = '2026-12-01'",
                "insert into referout_treat set " + key + ", hn = '1', subsuffix = '1', makedate = '2026-12-01', stockname = 'Wound care'",
                "insert into trauma set " + key + ", acc_date = '2026-12-01', acc_time = '07:00', sign_date = '2026-12-01', symptoms = 'fall'",
                "insert into trauma_detail set " + key + ", rec_no = 1, ddate = '2026-12-01', dtime = '08:00', e = 4, v = 5, m = 6, t = 37.5",
                "insert into stroke set hcode = '22222', refer_no = '22222000003', onset_date = '2026-12-01', refer_date = '2026-12-01', diagnosis = 'I63'",
                "insert into labour set hcode = '22222', refer_no = '22222000004', labour_date = '2026-12-01', npo_date = '2026-12-01', symptoms = 'pain'",
                "insert into labour_detail set hcode = '22222', refer_no = '22222000004', rec_no = 1, ddate = '2026-12-01', fhs = 140",
                "insert into heart set hcode = '22222', refer_no = '22222000005', heart_date = '2026-12-01', symptoms = 'chest pain'",
                "insert into heart_detail set hcode = '22222', refer_no = '22222000005', rec_no = 1, ddate = '2026-12-01', p = 90",
                "insert into newborn set hcode = '22222', refer_no = '22222000006', birth_date = '2026-12-01', vit_k = '2026-12-01', hbv = '2026-12-01', thyroid = '2026-12-01', weight = 3000",
                "insert into newborn_detail set hcode = '22222', refer_no = '22222000006', rec_no = 1, ddate = '2026-12-01', r = 40",
                "insert into sepsis set hcode = '22222', refer_no = '22222000007', diag_date = '2026-12-01', anti1_date = '2026-12-01', " +
                    "anti2_date = '2026-12-01', central_date = '2026-12-01', wheelup_date = '2026-12-01', diagnosis = 'sepsis'");

            // Six rounds, one for each of the six referrals seeded above.
            SyncNow(6);

            // All six referrals must arrive as local reply rows, and all six central rows must
            // then be marked saved.
            Assert.Equal(6, Count(S, "referout_reply where hcode = '22222' and fname = 'Somchai'"));
            Assert.Equal(6, Count(C, "referout where is_save = 1"));
            // On the local side each detail table has a reply_ prefix and is keyed by referout_no,
            // not refer_no.
            foreach (string table in new[] { "referout_reply_diag", "referout_reply_vitalsign", "referout_reply_drug", "referout_reply_lab", "referout_reply_xray", "referout_reply_treat" })
            {
                Assert.Equal(1, Count(S, table + " where referout_no = '22222000002'"));
            }
            // Stroke data lands locally in stroke_new, not stroke. The other special tables keep
            // their central names.
            foreach (string table in new[] { "trauma", "trauma_detail", "stroke_new", "labour", "labour_detail", "heart", "heart_detail", "newborn", "newborn_detail", "sepsis" })
            {
                // The table name is the failure message, so a failing run names the table that
                // stayed empty.
                Assert.True(Count(S, table) == 1, table);
            }
        }
        [Fact]
        public void OtherSteps_ConsultReferBackQcForwardHistoryAnswerAndStatus_EachDoTheirPart()
        {
            // Seeds one case for every other step of the cycle in a single batch, so one sync has
            // to handle all of them together.
            TestDb.Run(C,
                // an incoming consult
                "insert into referout_consult set " + Referral + ", refer_no = '22222000011', refertype_id = '01'",
                "insert into referout_diag set hcode = '22222', refer_no = '22222000011', rec_no = '1', icd10 = 'I10', diagtype_id = '1'",
                // a refer-back
                "insert into referback set hcode = '22222', refer_no = 'B0001', refer_hospcode = '11111', referout_no = '11111000001', " +
                    "refer_date = '2026-12-02', admitdate = '2026-12-01', dischdate = '2026-12-02', fname = 'Somsri', cid = '3100000000002'",
                "insert into referback_diag set hcode = '22222', refer_no = 'B0001', rec_no = '1', icd10 = 'J18', diagtype_id = '1'",
                "insert into referback_drug set hcode = '22222', refer_no = 'B0001', hn = '9', subsuffix = '1', makedate = '2026-12-02', stockname = 'Amoxicillin'",
                "insert into referback_lab set hcode = '22222', refer_no = 'B0001', hn = '9', labname = 'CBC', resvalue = '9', resdate = '2026-12-02'",
                "insert into referback_medical set hcode = '22222', refer_no = 'B0001', hn = '9', suffix = '1', treattype = 'OPD', treatdetail = 'rest'",
                "insert into referback_treat set hcode = '22222', refer_no = 'B0001', hn = '9', subsuffix = '1', makedate = '2026-12-02', stockname = 'Dressing'",
                "insert into referback_xray set hcode = '22222', refer_no = 'B0001', hn = '9', xrayroom = 'X', reqno = '3', resvalue = 'ok', resdate = '2026-12-02'",
                // a QC result of one of our referrals
                "insert into referout_qc set hcode = '11111', refer_no = '11111000001', airway = 'ok', doctor = 'Dr. A'",
                // our referral 11111000009, forwarded by 33333, already downloaded (3) and flagged Y
                "insert into referout set hcode = '11111', refer_no = '11111000009', refer_hospcode = '44444', from_hospcode = '33333', " +
                    "refer_date = '2026-12-01', expire_date = '2026-12-31', memo = '', memodiag = '', is_save = 1, is_forward = 1, is_download = '3', forward_flag = 'Y'",
                // the answer of 33333 to our history request Q0001
                "insert into histlog set req_no = 'Q0001', from_hos = '11111', to_hos = '33333', cid = '3100000000003', status = 'res'",
                "insert into hist_info set hcode = '33333', req_no = 'Q0001', cid = '3100000000003', hn = '77', fname = 'Mana'",
                "insert into hist_drug set hcode = '33333', req_no = 'Q0001', hn = '77', subsuffix = '1', makedate = '2026-11-01', stockname = 'Metformin', touse = 'oral', toorder = '60', memo1 = '', memo2 = ''",
                "insert into hist_lab set hcode = '33333', req_no = 'Q0001', hn = '77', labroom = 'Lab', reqno = '1', labname = 'FBS', resvalue = '110', norvalue = '70-100', resdate = '2026-11-01'",
                "insert into hist_xray set hcode = '33333', req_no = 'Q0001', hn = '77', xrayroom = 'X', reqno = '2', resvalue = 'clear', resdate = '2026-11-01'",
                "insert into hist_treat set hcode = '33333', refer_no = 'Q0001', hn = '77', subsuffix = '1', makedate = '2026-11-01', stockname = 'Insulin'",
                // the download state of a consult and a refer-back that this hospital sent
                "insert into referout_consult set hcode = '11111', refer_no = '11111000021', is_save = 1, is_download = '1'",
                "insert into referback set hcode = '11111', refer_no = 'B0009', is_save = 1, is_download = 1");
            // Local copies of the consult and refer-back this hospital sent. Without them the sync
            // has no local row to copy the central download state onto, and the checks at the end
            // of this block would find nothing.
            TestDb.Run(S,
                "insert into referout_consult (from_hospcode, refer_no, refer_date) values ('11111', '11111000021', '2026-12-01')",
                "insert into referback (refer_no, refer_date) values ('B0009', '2026-12-01')");

            // A single round is enough here because each kind of record is seeded only once.
            SyncNow();

            Assert.Equal(1, Count(S, "referout_consult_reply where referout_no = '22222000011'"));
            Assert.Equal(1, Count(S, "referout_reply_diag where referout_no = '22222000011'"));
            // The incoming consult is flagged saved on the central side once its reply and its
            // diagnosis have landed locally.
            Assert.Equal(1, Count(C, "referout_consult where refer_no = '22222000011' and is_save = 1"));

            Assert.Equal(1, Count(S, "referback_reply where referback_no = 'B0001' and fname = 'Somsri'"));
            foreach (string table in new[] { "diag", "drug", "lab", "medical", "treat", "xray" })
            {
                // Each refer-back detail table carries a referback_reply_ prefix locally and is
                // keyed by referback_no.
                Assert.True(Count(S, "referback_reply_" + table + " where referback_no = 'B0001'") == 1, table);
            }
            Assert.Equal(1, Count(C, "referback where refer_no = 'B0001' and is_save = 1"));

            Assert.Equal(1, Count(S, "referout_qc where referout_no = '11111000001' and doctor = 'Dr. A'"));
            // A downloaded QC result is marked with is_download on the central side, not with
            // is_save.
            Assert.Equal(1, Count(C, "referout_qc where is_download = 1"));

            // forwarded: downloaded into referout, then its download state and forward flag taken
            Assert.Equal(1, Count(S, "referout where refer_no = '11111000009' and from_hospcode = '33333' and is_download = '3' and forward_flag = 'Y'"));
            // After the forwarded referral is copied down, two separate central flags are both set
            // to 1.
            Assert.Equal(1, Count(C, "referout where refer_no = '11111000009' and is_forward_download = 1 and is_fw_download = 1"));

            Assert.Equal(1, Count(S, "hist_info where req_no = 'Q0001' and fname = 'Mana'"));
            foreach (string table in new[] { "hist_drug", "hist_lab", "hist_xray" })
            {
                Assert.True(Count(S, table + " where req_no = 'Q0001'") == 1, table);
            }
            Assert.Equal(1, Count(S, "hist_treat where refer_no = 'Q0001' and stockname = 'Insulin'"));
            // Once the answered history request has been downloaded, its central status moves from
            // 'res' to 'ok'.
            Assert.Equal("ok", TestDb.Scalar(C, "select status from histlog where req_no = 'Q0001'"));

            // The central download state is copied into the local rows seeded at the top of this
            // test.
            Assert.Equal("1", TestDb.Scalar(S, "select is_download from referout_consult where refer_no = '11111000021'"));
            Assert.Equal("1", TestDb.Scalar(S, "select is_download from referback where refer_no = 'B0009'"));

            // the same history answer downloaded again replaces its drugs and labs
            TestDb.Run(C, "update histlog set status = 'res' where req_no = 'Q0001'");
            // Setting the status back to 'res' makes this second round fetch the same answer
            // again.
            SyncNow();
            // The count stays at 1 instead of growing to 2, so the earlier rows are replaced, not
            // added to.
            Assert.Equal(1, Count(S, "hist_drug where req_no = 'Q0001' and hcode = '33333'"));
            Assert.Equal(1, Count(S, "hist_lab where req_no = 'Q0001' and hcode = '33333'"));
        }

        [Fact]
        public void ConsultWhoseDiagnosesCannotBeSaved_StaysUnreceivedUntilTheyAre()
        {
            TestDb.Run(C,
                "insert into referout_consult set " + Referral + ", refer_no = '22222000011', refertype_id = '01'",
                "insert into referout_diag set hcode = '22222', refer_no = '22222000011', rec_no = '1', icd10 = 'I10', diagtype_id = '1'");
            // With the diagnosis table renamed, saving the consult's diagnosis fails partway
            // through the sync.
            TestDb.Run(S, "rename table referout_reply_diag to referout_reply_diag_off");
            // The finally block restores the table even when the sync throws, so the reset before
            // the next test and the second round below see the normal schema.
            try
            {
                SyncNow();
            }
            finally
            {
                TestDb.Run(S, "rename table referout_reply_diag_off to referout_reply_diag");
            }
            // A failed diagnosis save must leave the central consult unsaved so that a later round
            // fetches it again.
            Assert.Equal(0, Count(C, "referout_consult where is_save = 1"));

            // The same consult is fetched again now that the table is back, and this time it is
            // marked saved.
            SyncNow();
            Assert.Equal(1, Count(S, "referout_reply_diag where referout_no = '22222000011'"));
            Assert.Equal(1, Count(C, "referout_consult where is_save = 1"));
        }

        [Fact]
        public void QuotesAndBackslashesArriveAsSent_EmptyFieldsAsNull()
        {
            // D'Arc\ : a quote and a backslash
            const string Odd = "concat('D', char(39), 'Arc', char(92))";
            // Swaps the literal first name in the shared referral text for the SQL expression, so
            // every seeded row carries the odd value.
            string referral = Referral.Replace("'Somchai'", Odd);
            TestDb.Run(C,
                "insert into referout set " + referral + ", refer_no = '22222000001', refertype_id = '01'",
                "insert into referout_consult set " + referral + ", refer_no = '22222000011', refertype_id = '01'",
                "insert into referback set hcode = '22222', refer_no = 'B0001', refer_hospcode = '11111', referout_no = '11111000001', refer_date = '2026-12-02', fname = " + Odd,
                "insert into referout_qc set hcode = '11111', refer_no = '11111000001', doctor = " + Odd,
                "insert into referout set hcode = '11111', refer_no = '11111000009', refer_hospcode = '44444', from_hospcode = '33333', refer_date = '2026-12-01', " +
                    "expire_date = '2026-12-31', memo = '', memodiag = '', is_save = 1, is_forward = 1, fname = " + Odd,
                "insert into histlog set req_no = 'Q0001', from_hos = '11111', to_hos = '33333', status = 'res'",
                "insert into hist_info set hcode = '33333', req_no = 'Q0001', fname = " + Odd);

            SyncNow();

            // Comparing against the same SQL expression avoids writing the quote and backslash
            // into the query text. Columns never set on the central row, such as conscious, must
            // arrive as NULL, not as empty strings.
            Assert.Equal(1, Count(S, "referout_reply where fname = " + Odd + " and conscious is null"));
            Assert.Equal(1, Count(S, "referout_consult_reply where fname = " + Odd + " and conscious is null"));
            Assert.Equal(1, Count(S, "referback_reply where fname = " + Odd + " and telephone is null"));
            Assert.Equal(1, Count(S, "referout_qc where doctor = " + Odd));
            Assert.Equal(1, Count(S, "referout where fname = " + Odd + " and evm_total is null and clinicgroup is null"));
            Assert.Equal(1, Count(S, "hist_info where fname = " + Odd));
        }

        [Fact]
        public void ReferralDownloadedAgain_MarksItsReceiveNumberOnce()
        {
            // Builds a receive number of the form hospital code, "-2-", two year digits, then a
            // six-digit counter. The year is the current year plus 543, and Substring(2) keeps its
            // last two digits, so a value such as 1234 becomes 34.
            string number = "11111-2-" + (System.DateTime.Now.Year + 543).ToString().Substring(2) + "000001";
            TestDb.Run(C, "insert into referout set " + Referral + ", refer_no = '22222000001', refertype_id = '01'");
            // A local reply row for this referral already exists and holds the receive number
            // built above.
            TestDb.Run(S, "insert into referout_reply (hcode, referout_no, receive_no) values ('22222', '22222000001', '" + number + "')");

            SyncNow();
            // Clearing is_save on the central side makes the second round download the same
            // referral again.
            TestDb.Run(C, "update referout set is_save = 0");
            SyncNow();

            // After both rounds the "-2-" part reads "-26-" exactly once, so downloading the
            // referral a second time must not mark the number again.
            Assert.Equal(number.Replace("-2-", "-26-"), TestDb.Scalar(S, "select receive_no from referout_reply"));
        }

        [Fact]
        public void WrongPasscode_LeavesTheProgramsDatabaseUnchanged()
        {
            TestDb.Run(C, "insert into referout set " + Referral + ", refer_no = '22222000001', refertype_id = '01'");
            // Save stores the wrong passcode in the settings, so the form that SyncNow creates
            // reads this value.
            Properties.Settings.Default.Passcode = "wrong";
            Properties.Settings.Default.Save();

            SyncNow();

            // With the wrong passcode nothing is written locally and the central row stays
            // unsaved.
            Assert.Equal(0, Count(S, "referout_reply"));
            Assert.Equal(0, Count(C, "referout where is_save = 1"));
        }
    }
}
