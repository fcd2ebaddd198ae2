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
        const string C = TestDb.Central, S = TestDb.Self;
        // A referral from 22222 to this hospital (11111).
        const string Referral = "hcode = '22222', refer_hospcode = '11111', refer_date = '2026-12-01', expire_date = '2026-12-31', " +
            "refer_time = '08:30', cid = '3100000000001', fname = 'Somchai', lname = 'Jaidee', memo = 'm', memodiag = 'fever'";

        public DownloadCycleTests()
        {
            TestDb.Reset();
        }

        internal static void SyncNow(int times = 1)
        {
            using (frmMain form = new frmMain())
            {
                ToolStripButton sync = (ToolStripButton)typeof(frmMain).GetField("Synchronize_DW", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                for (int i = 0; i < times; i++)
                {
                    sync.PerformClick();
                }
            }
        }

        private static long Count(string db, string sql)
        {
            return (long)TestDb.Scalar(db, "select count(*) from " + sql);
        }

        [Fact]
        public void Referrals_OfEachKind_LandWithTheirDetails_AndAreMarkedSaved()
        {
            foreach (string kind in new[] { "02", "03", "04", "05", "06", "07" })
            {
                TestDb.Run(C, "insert into referout set " + Referral + ", refer_no = '222220000" + kind + "', refertype_id = '" + kind + "'");
            }
            string key = "hcode = '22222', refer_no = '22222000002'";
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

            SyncNow(6);

            Assert.Equal(6, Count(S, "referout_reply where hcode = '22222' and fname = 'Somchai'"));
            Assert.Equal(6, Count(C, "referout where is_save = 1"));
            foreach (string table in new[] { "referout_reply_diag", "referout_reply_vitalsign", "referout_reply_drug", "referout_reply_lab", "referout_reply_xray", "referout_reply_treat" })
            {
                Assert.Equal(1, Count(S, table + " where referout_no = '22222000002'"));
            }
            foreach (string table in new[] { "trauma", "trauma_detail", "stroke_new", "labour", "labour_detail", "heart", "heart_detail", "newborn", "newborn_detail", "sepsis" })
            {
                Assert.True(Count(S, table) == 1, table);
            }
        }
    }
}
