// Stand-in for the central referral server that ThaiReferSync talks to: the WCF IService
// (http://127.0.0.1:8731/Service.svc), the JSON web API (http://127.0.0.1:8732/api/) and the
// EKG-consult SOAP service (http://127.0.0.1:8733/ekg/WebService1.asmx). It listens on 127.0.0.1
// only and keeps its rows in its own MariaDB database (referdb_dw.sql beside this file).
// Usage: mono ReferServer.exe [connection string]
using System;
using System.ServiceModel;

namespace ReferServer
{
    static class Program
    {
        private static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Db.ConnectionString = args[0];
            }
            ServiceHost refer = new ServiceHost(typeof(ReferService));
            refer.AddServiceEndpoint(typeof(IReferService), Binding(), "http://127.0.0.1:8731/Service.svc");
            refer.Open();
            ServiceHost ekg = new ServiceHost(typeof(EKGConsultService));
            ekg.AddServiceEndpoint(typeof(ThaiReferSync.ServiceEKGConsult.WebService1Soap), Binding(), "http://127.0.0.1:8733/ekg/WebService1.asmx");
            ekg.Open();
            Console.WriteLine("ReferServer listening on 127.0.0.1:8731, 8732 and 8733");
            JsonApi.Run("http://127.0.0.1:8732/api/");
        }
    }
}
