/*
 * Downloads a referral of type 08 together with its consult record and two image rows in one sync
 * round, then checks that the consult note and both image blobs arrive in the program's own
 * database under their local table names.
 */
using Xunit;

namespace ThaiReferSync.Tests
{
    [Collection("database")]
    public class EKGConsultTests
    {
        public EKGConsultTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void EKGConsultReferral_StoresTheConsultAndItsImages()
        {
            TestDb.Run(TestDb.Central,
                "insert into referout set hcode = '22222', refer_hospcode = '11111', refer_no = '22222000008', refertype_id = '08', " +
                    "refer_date = '2026-12-01', expire_date = '2026-12-31', memo = '', memodiag = ''",
                "insert into ekg_consult set hcode = '22222', refer_no = '22222000008', hn = '5', consultNote = 'ST elevation', " +
                    "consultDoctorName = 'Dr. B', consultTimeToSent = '2026-12-01 09:15:00'",
                "insert into ekg_consult_image set refer_no = '22222000008', consultImage = x'89504E47'",
                "insert into ekg_consult_image set refer_no = '22222000008', consultImage = x'FFD8FFE0'");

            DownloadCycleTests.SyncNow();

            Assert.Equal("ST elevation", TestDb.Scalar(TestDb.Self, "select consultNote from EKGConsult where refer_no = '22222000008'"));
            // The images are compared as hex text, joined in sorted order, so the result does not
            // depend on the order the rows were inserted or read.
            Assert.Equal("89504E47,FFD8FFE0", TestDb.Scalar(TestDb.Self,
                "select group_concat(hex(consultImage) order by hex(consultImage)) from EKGConsultImages where refer_no = '22222000008'"));
        }
    }
}
