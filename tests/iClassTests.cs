/*
 * Runs SQL through iClass's GetDataTable and ExecuteQuery for each conntype. It checks that values
 * with quotes and backslashes round-trip unchanged, whether passed as @v parameters, through the
 * central server, or through SetSysconfig and GetSysconfig.
 */
using Xunit;

namespace ThaiReferSync.Tests
{
    [Collection("database")]
    public class iClassTests
    {
        public iClassTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void GetDataTableAndExecuteQuery_LocalWcfAndUnknownConntype()
        {
            iClass c = new iClass();
            string self = ConfigDB.GetSelfConnectionString();
            // ExecuteQuery returns the count of affected rows; "local" runs the SQL on the given
            // connection directly.
            Assert.Equal(1, c.ExecuteQuery("insert into users (user_id, user_name) values ('u1', 'Nurse')", self, "My Sql", "local"));
            Assert.Equal("Nurse", c.GetDataTable(self, "select user_name from users where user_id = 'u1'", "My Sql", "local").Rows[0][0]);

            // "wcf": the central server runs the SQL on the connection string it is given.
            string central = Properties.Settings.Default.Central_ConnectionString;
            Assert.Equal(1, c.ExecuteQuery("insert into hist_link (hos_home, hos_sub) values ('11111', '22222')", central, "SQL Server", "wcf"));
            Assert.Equal("22222", c.GetDataTable(central, "select hos_sub from hist_link where hos_home = '11111'", "SQL Server", "wcf").Rows[0][0]);

            // An unknown conntype gives a null table and 0 and runs nothing, so the delete leaves
            // the one row in place.
            Assert.Null(c.GetDataTable(self, "select * from users", "My Sql", "odbc"));
            Assert.Equal(0, c.ExecuteQuery("delete from users", self, "My Sql", "odbc"));
            Assert.Equal(1, TestDb.Query(TestDb.Self, "select * from users").Rows.Count);
        }

        [Fact]
        public void ValuesWithQuotesAndBackslashes_AreStoredAsGiven_BoundOrInlined()
        {
            iClass c = new iClass();
            string self = ConfigDB.GetSelfConnectionString(), odd = "D'Arc\\";
            // The extra arguments fill @v0 and @v1 in order.
            Assert.Equal(1, c.ExecuteQuery("insert into users (user_id, user_name) values (@v0, @v1)", self, "My Sql", "local", "u1", odd));
            Assert.Equal(1, c.ExecuteQuery("insert into users (user_id, user_name) values (@v0, @v1)", self, "My Sql", "wcf", "u2", odd));
            // Both rows, the local one and the wcf one, hold the value exactly, so one match finds
            // two.
            Assert.Equal(2, c.GetDataTable(self, "select * from users where user_name = @v0", "My Sql", "local", odd).Rows.Count);

            // One empty 900/note row is made so that SetSysconfig has exactly one row to change.
            TestDb.Run(TestDb.Self, "delete from sysconfig where ctrlcode = '900'", "insert into sysconfig (ctrlcode, code, config) values ('900', 'note', '')");
            Assert.Equal(1, c.SetSysconfig("900", "note", odd));
            Assert.Equal(odd, c.GetSysconfig("900", "note"));
        }
    }
}
