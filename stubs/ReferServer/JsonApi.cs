// Stand-in for the central referral server's JSON web API (GET paths under the service_address
// of sysconfig), answering in the form each caller in ThaiReferSync parses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace ReferServer
{
    static class JsonApi
    {
        // {hcode}/{passcode}: what is waiting for that hospital, after the passcode check.
        private static readonly Dictionary<string, string> Pending = new Dictionary<string, string>
        {
            { "GetReferOut", "select * from referout where refer_hospcode = @p0 and is_save = 0 order by refer_date, refer_time" },
            { "GetConsult", "select * from referout_consult where refer_hospcode = @p0 and is_save = 0 order by refer_date, refer_time" },
            { "GetReferBack", "select * from referback where refer_hospcode = @p0 and is_save = 0 order by refer_date, refer_time" },
            { "GetReferOutQC", "select * from referout_qc where hcode = @p0 and is_download = 0" },
        };

        // {hcode}/{refer_no}: the detail rows of one referral or refer-back.
        private static readonly Dictionary<string, string> Details = new Dictionary<string, string>
        {
            { "GetReferOutDiag", "referout_diag" }, { "GetVitalSign", "referout_vitalsign" }, { "GetReferOutDrug", "referout_drug" },
            { "GetReferOutLab", "referout_lab" }, { "GetReferOutXray", "referout_xray" }, { "GetStroke", "stroke" }, { "GetSepsis", "sepsis" },
            { "GetReferBackDiag", "referback_diag" }, { "GetReferBackDrug", "referback_drug" }, { "GetReferBackLab", "referback_lab" },
        };

        // {hcode}/{refer_no}/{value}: what the receiving hospital decided, written back to the referral.
        private static readonly Dictionary<string, string> UpOut = new Dictionary<string, string>
        {
            { "UpOutStrengthtoDW", "strength_id_end" }, { "UpOutTypePtDW", "typept_id_end" }, { "UpOutbedDW", "bed_id" },
            { "UpOutLoadtimeDW", "load_time_end" }, { "UpOutLoaddateDW", "load_date_end" }, { "UpOutMemoDiagDW", "memodiag_end" },
            { "UpOutReceiveSpcltyDW", "receive_spclty_id" }, { "UpOutReceiveLevelDW", "level_acute_end" }, { "UpOutReceiveBedTypeDW", "bedtype" },
        };

        public static void Run(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    string[] path = context.Request.Url.AbsolutePath.Substring(new Uri(prefix).AbsolutePath.Length)
                        .Split('/').Select(Uri.UnescapeDataString).ToArray();
                    body = Answer(path);
                    context.Response.StatusCode = body == null ? 404 : 200;
                }
                catch (Exception ex)
                {
                    body = ex.Message;
                    context.Response.StatusCode = 500;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Answer(string[] path)
        {
            string name = path[0];
            if (Pending.ContainsKey(name) && path.Length == 3)
            {
                DataTable dt = ReferService.Passcode(path[1], path[2]) ? Db.Query(Pending[name], path[1]) : new DataTable();
                return JsonConvert.SerializeObject(dt);
            }
            if (Details.ContainsKey(name) && path.Length == 3)
            {
                return JsonConvert.SerializeObject(Db.Query("select * from " + Details[name] + " where hcode = @p0 and refer_no = @p1", path[1], path[2]));
            }
            if (UpOut.ContainsKey(name) && path.Length == 4)
            {
                string value = name == "UpOutMemoDiagDW"
                    ? path[3].Replace("-r-n", "\r\n").Replace("-space", " ").Replace("-bslash", "/").Replace("-slash", "\\")
                    : path[3];
                return Db.Execute("update referout set " + UpOut[name] + " = @p2 where hcode = @p0 and refer_no = @p1", path[1], path[2], value) > 0 ? "1" : "0";
            }
            switch (name)
            {
                case "GetEKGReferno":
                    return JsonConvert.SerializeObject(Scalar("select ekg_refer_no from referout where refer_no = @p0", path[1]));
                case "ChkReferOutd":
                    return JsonConvert.SerializeObject(Scalar("select is_download from referout where refer_no = @p0", path[2]) ?? "0");
                case "ChkConsultd":
                    return JsonConvert.SerializeObject(Scalar("select is_download from referout_consult where refer_no = @p0", path[2]) ?? "0");
                case "UpOuttoDW":
                    return Db.Execute("update referout set is_receive = 1 where hcode = @p0 and refer_no = @p1", path[1], path[2]) > 0 ? "1" : "0";
                case "UpdateConsult":
                    return JsonConvert.SerializeObject(Db.Execute("update referout_consult set is_save = 1 where hcode = @p0 and refer_no = @p1", path[1], path[2]) > 0);
                case "UpOutQC":
                    return JsonConvert.SerializeObject(Db.Execute("update referout_qc set is_download = 1 where hcode = @p0 and refer_no = @p1", path[1], path[2]) > 0);
            }
            return null;
        }

        private static string Scalar(string sql, string arg)
        {
            DataTable dt = Db.Query(sql, arg);
            return dt.Rows.Count > 0 && !(dt.Rows[0][0] is DBNull) ? dt.Rows[0][0].ToString() : null;
        }
    }
}
