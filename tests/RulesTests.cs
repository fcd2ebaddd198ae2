/*
 * Checks the program's rules through its own classes: date text per database type, reading
 * ReferConfig.ini, the history queries chosen by HIS type with quoting fitted to the database,
 * receive-number allocation, age arithmetic, two download-state steps of frmMain, and the
 * connection strings built from settings. Each test starts from TestDb.Reset(). The "database"
 * collection keeps these tests from running at the same time as other tests that share the same
 * databases and settings.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ThaiReferSync.Tests
{
    /// <summary>Rules of the downloads and history requests, through the program's own classes.</summary>
    [Collection("database")]
    public class RulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own iClass.
        /// </summary>
        private readonly iClass c = new iClass();

        public RulesTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void FormatDate_SqlServerMonthDayYear_OthersYearMonthDay()
        {
            DateTime d = new DateTime(2024, 3, 5, 14, 3, 0);
            // SQL Server gets month/day/year without zero padding; with the time flag off, the
            // time is always 0:00:00.
            Assert.Equal("3/5/2024 0:00:00", c.GetFormatDate(d, false, "SQL Server"));
            Assert.Equal("3/5/2024 " + d.ToLongTimeString(), c.GetFormatDate(d, true, "SQL Server"));
            // Every other type gets year-month-day, also unpadded. With the flag on, the time is
            // the current culture's long time string, so 14:03 is not written as a fixed literal.
            Assert.Equal("2024-3-5 0:00:00", c.GetFormatDate(d, false, "My Sql"));
            Assert.Equal("2024-3-5 " + d.ToLongTimeString(), c.GetFormatDate(d, true, "Oracle"));
            Assert.Equal("3/5/2024 0:00:00", c.GetFormatDateHIS(d, false, "SQL Server"));
            Assert.Equal("2024-3-5 " + d.ToLongTimeString(), c.GetFormatDateHIS(d, true, "My Sql"));
        }

        [Fact]
        public void ReferConfig_LowerCasePrefix_FirstLineWins_ValueUpToTheSecondEquals()
        {
            // The ini file sits next to the program's assembly. The test overwrites it, and the
            // finally block writes back the text read here, so a failing assertion does not leave
            // the test lines behind.
            string file = Path.Combine(Path.GetDirectoryName(typeof(iClass).Assembly.Location), "ReferConfig.ini");
            string original = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, "# none\nConnType=wcf=extra\nconntype=local\nhisdbtype=My Sql\n");
                // Keys match whatever their case in the file. The first matching line wins over
                // the later conntype=local, and the value stops before the second '=', so
                // "wcf=extra" gives "wcf".
                Assert.Equal("wcf", c.GetReferConfig("conntype"));
                // A key that is only the start of a line's name still matches, here again the
                // first line.
                Assert.Equal("wcf", c.GetReferConfig("conn"));
                Assert.Equal("My Sql", c.GetReferConfig("hisdbtype"));
                // A key found on no line gives an empty string.
                Assert.Equal("", c.GetReferConfig("drughist"));
            }
            finally
            {
                File.WriteAllText(file, original);
            }
        }

        [Fact]
        public void HisQueries_FollowTheHisType_AndEscapeForItsDatabase()
        {
            Properties.Settings s = Properties.Settings.Default;
            DateTime from = new DateTime(2026, 9, 1);
            // Before HIS_DB_Type is set, a quote is doubled and a backslash is doubled too, so
            // O'Br\ becomes O''Br\\ ahead of the % wildcard.
            Assert.Contains("where p.cid like 'O''Br\\\\%'", c.GetCIDstringDataOPD("O'Br\\"));
            Assert.Contains("from opitemrece", c.GetDrugStringOPD("H'1", from).ToLower());
            Assert.Contains("o.hn = 'H''1'", c.GetDrugStringOPD("H'1", from));
            Assert.Contains("from lab_head", c.GetLabString("H1", from).ToLower());
            // The default HIS type has no x-ray query and gives an empty string.
            Assert.Equal("", c.GetXrayString("H1", from));

            s.HIS_DB_Type = "SQL Server";
            // For SQL Server only the quote is doubled; the backslash stays single.
            Assert.Contains("where p.cid like 'O''Br\\%'", c.GetCIDstringDataOPD("O'Br\\"));

            s.HIS_Type = "JHCIS";
            Assert.Contains("from person", c.GetCIDstringDataOPD("1"));
            s.HIS_Type = "SSB";
            // Under SSB an x-ray query exists, and the hn is quoted the same way.
            Assert.Contains("XRAYRESULT.HN = 'H''1'", c.GetXrayString("H'1", from));
        }

        [Fact]
        public void NewReceiveNumber_CountsOnWithinTheBuddhistYear_RestartsOtherwise()
        {
            // The Buddhist year is the Gregorian year plus 543, so 2026 gives 2569 and yy is "69".
            // The variable last is the year before, "68".
            string yy = (DateTime.Now.Year + 543).ToString().Substring(2);
            string last = ((DateTime.Now.Year + 542) % 100).ToString("00");
            // An empty table starts the counter at 000001.
            Assert.Equal("11111-2-" + yy + "000001", modAllUser.GetNewID_ReferOut_Reply());

            TestDb.Run(TestDb.Self, "insert into referout_reply (receive_no) values ('11111-2-" + last + "000077')");
            // A number from last year is not continued, so the count restarts.
            Assert.Equal("11111-2-" + yy + "000001", modAllUser.GetNewID_ReferOut_Reply());

            TestDb.Run(TestDb.Self, "insert into referout_reply (receive_no) values ('11111-2-" + yy + "000041'), ('22222-2-" + yy + "000090')");
            // Within this year the highest 11111 number, 000041, is followed by 000042. The 000090
            // under another prefix is not counted.
            Assert.Equal("11111-2-" + yy + "000042", modAllUser.GetNewID_ReferOut_Reply());
        }

        [Fact]
        public void Age_YearsMonthsDays_AcrossMonthEndsAndLeapDays()
        {
            // From the 11th of October to the 14th of December 45 years later gives 45 years, 2
            // months and 3 days, padded as 045-02-03.
            Assert.Equal("045-02-03", new clsCalAge(new DateTime(2026, 12, 14), new DateTime(1981, 10, 11)).ToString());
            // From the 31st of January to the 1st of March counts as one month and one day.
            Assert.Equal("000-01-01", new clsCalAge(new DateTime(2024, 3, 1), new DateTime(2024, 1, 31)).ToString());
            // A birthday on the 29th of February reaches a full year on the 28th of February of a
            // non-leap year, and the 1st of March adds one day.
            Assert.Equal("001-00-00", new clsCalAge(new DateTime(2025, 2, 28), new DateTime(2024, 2, 29)).ToString());
            Assert.Equal("001-00-01", new clsCalAge(new DateTime(2025, 3, 1), new DateTime(2024, 2, 29)).ToString());
            // A time of day on the same date still gives zero.
            Assert.Equal("000-00-00", new clsCalAge(new DateTime(2024, 5, 5, 10, 0, 0), new DateTime(2024, 5, 5)).ToString());
        }

        [Fact]
        public void DownloadState_OnlyAnIntegerOtherThanZeroIsWritten()
        {
            TestDb.Run(TestDb.Self, "insert into referout (from_hospcode, refer_no, refer_date) values ('33333', 'N1', '2026-12-01')");
            using (frmMain form = new frmMain())
            {
                // The step is private, so it is reached by reflection. If the method is renamed,
                // GetMethod returns null and Invoke throws.
                MethodInfo step = typeof(frmMain).GetMethod("Update_Status_ReferOut_IsDownload_DW_to_Client", BindingFlags.NonPublic | BindingFlags.Instance);
                // Each answer is the central is_download for N1. Only the plain integer 2 is
                // copied into the program's own row; "0" and "2;drop" both leave it at 0.
                foreach (string answer in new[] { "0", "2;drop", "2" })
                {
                    // The central table is emptied first, so each pass sees exactly one N1 row.
                    TestDb.Run(TestDb.Central, "delete from referout", "insert into referout set refer_no = 'N1', is_download = '" + answer + "'");
                    step.Invoke(form, null);
                    Assert.Equal(answer == "2" ? "2" : "0", TestDb.Scalar(TestDb.Self, "select is_download from referout where refer_no = 'N1'"));
                }
            }
        }

        [Fact]
        public void ForwardState_ReplyIsSplitIntoHospitalFlagAndReferralNumber()
        {
            TestDb.Run(TestDb.Self, "insert into referout (from_hospcode, refer_no, refer_date, is_download) values ('33333', '11111|000|9', '2026-12-01', '2')");
            TestDb.Run(TestDb.Central, "insert into referout set from_hospcode = '33333', refer_no = '11111|000|9', forward_flag = 'N'");
            using (frmMain form = new frmMain())
            {
                // Called with hospital code 11111 and an empty second argument.
                typeof(frmMain).GetMethod("Update_Status_ReferOut_IsForward_DW_to_Client", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { "11111", "" });
            }
            // The referral number is everything after the second bar, bars and all.
            Assert.Equal("N", TestDb.Scalar(TestDb.Self, "select forward_flag from referout where refer_no = '11111|000|9'"));
            // After its state has been taken, the central row is marked with is_fw_download 1.
            Assert.Equal(1, TestDb.Scalar(TestDb.Central, "select is_fw_download from referout"));
        }

        [Fact]
        public void ConnectionStrings_FollowTheSettings()
        {
            Properties.Settings s = Properties.Settings.Default;
            s.Self_Server = "db1"; s.Self_User = "u"; s.Self_Password = "p"; s.Self_Database = "own";
            s.HIS_Server = "his1"; s.HIS_User = "hu"; s.HIS_Password = "hp"; s.HIS_Database = "hosxp";
            // The database name is quoted, and the string carries no extra options.
            Assert.Equal("server=db1;UID=u;PWD=p;Database='own'", ConfigDB.GetSelfConnectionString());
            // GetConnectionString gives the same text as the self string.
            Assert.Equal(ConfigDB.GetSelfConnectionString(), ConfigDB.GetConnectionString());
            // With My Sql, an empty database argument falls back to HIS_Database, and Allow User
            // Variables=True is appended.
            Assert.Equal("server=his1;UID=hu;PWD=hp;Database='hosxp';Allow User Variables=True", ConfigDB.GetHISConnectionString(""));
            s.HIS_DB_Type = "SQL Server";
            // With SQL Server, the argument replaces the database name and nothing is appended.
            Assert.Equal("server=his1;UID=hu;PWD=hp;Database='other'", ConfigDB.GetHISConnectionString("other"));
        }
    }
}
