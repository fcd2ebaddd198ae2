// Stand-in for the EKG-consult SOAP service (DownloadConsultImage): a consult and its images,
// stored in the stand-in's database, the images sent as base64 text.
using System;
using System.Data;
using ThaiReferSync.ServiceEKGConsult;

namespace ReferServer
{
    public class EKGConsultService : WebService1Soap
    {
        public EKGConsultAll DownloadConsultImage(string refer_no)
        {
            EKGConsultAll consult = Db.Row<EKGConsultAll>("select * from ekg_consult where refer_no = @p0", refer_no);
            if (consult != null)
            {
                DataTable images = Db.Query("select consultImage from ekg_consult_image where refer_no = @p0", refer_no);
                consult.consultImage = new string[images.Rows.Count];
                for (int i = 0; i < images.Rows.Count; i++)
                {
                    consult.consultImage[i] = Convert.ToBase64String((byte[])images.Rows[i][0]);
                }
            }
            return consult;
        }
    }
}
