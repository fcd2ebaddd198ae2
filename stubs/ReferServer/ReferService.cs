// Stand-in for the central referral server: the WCF operations ThaiReferSync calls, working on
// the rows of the stand-in's database (referdb_dw.sql).
using System.Data;
using ThaiReferSync.ws;

namespace ReferServer
{
    [System.ServiceModel.ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class ReferService : IReferService
    {
        /// <summary>A hospital's code and passcode must match a row of the hospital table.</summary>
        public static bool Passcode(string hcode, string passcode)
        {
            return Db.Query("select hcode from hospital where hcode = @p0 and passcode = @p1", hcode, passcode).Rows.Count > 0;
        }

        public DataTable wsGetDataTable(string ConnectionString, string Sql)
        {
            return Db.QueryOn(ConnectionString, Sql);
        }

        public int ExecuQuery(string sql, string ConnectionString)
        {
            return Db.ExecuteOn(ConnectionString, sql);
        }

        // History answers: a request of _hospcode that another hospital has answered ('res').
        public DB_Req_Info wsGetData_Req_Info(string _hospcode)
        {
            return Db.Row<DB_Req_Info>("select i.* from hist_info i join histlog l on l.req_no = i.req_no and l.to_hos = i.hcode " +
                "where l.from_hos = @p0 and l.status = 'res' limit 1", _hospcode) ?? new DB_Req_Info();
        }

        public DB_Req_Drug[] wsGetData_Req_Drug(string _hospcode, string _req_no)
        {
            return Db.Rows<DB_Req_Drug>("select * from hist_drug where hcode = @p0 and req_no = @p1 order by subsuffix", _hospcode, _req_no);
        }

        public DB_Req_Lab[] wsGetData_Req_Lab(string _hospcode, string _req_no)
        {
            return Db.Rows<DB_Req_Lab>("select * from hist_lab where hcode = @p0 and req_no = @p1", _hospcode, _req_no);
        }

        public bool wsUpdateReq_status(string req_no, string req_status)
        {
            return Db.Execute("update histlog set status = @p1 where req_no = @p0", req_no, req_status) > 0;
        }

        public bool wsSaveReq_With_Drug(DB_ReferOut _db_referoutClient, DB_ReferOut_Drug[] _db_referout_drug)
        {
            Db.Execute("delete from hist_drug where hcode = @p0 and req_no = @p1", _db_referoutClient.hcode, _db_referoutClient.refer_no);
            foreach (DB_ReferOut_Drug d in _db_referout_drug)
            {
                Db.Execute("insert into hist_drug (hcode, req_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", _db_referoutClient.hcode, _db_referoutClient.refer_no,
                    d.hn, d.subsuffix, d.makedate, d.stockname, d.touse, d.toorder, d.memo1, d.memo2);
            }
            return true;
        }

        public bool wsSaveReq_With_Lab(DB_ReferOut _db_referoutClient, DB_ReferOut_Lab[] _db_referout_lab)
        {
            Db.Execute("delete from hist_lab where hcode = @p0 and req_no = @p1", _db_referoutClient.hcode, _db_referoutClient.refer_no);
            foreach (DB_ReferOut_Lab l in _db_referout_lab)
            {
                Db.Execute("insert into hist_lab (hcode, req_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", _db_referoutClient.hcode, _db_referoutClient.refer_no,
                    l.hn, l.labroom, l.reqno, l.labname, l.resvalue, l.norvalue, l.resdate);
            }
            return true;
        }

        // Forwarding: a referral of _hospcode (its number starts with the code) that the receiving
        // hospital passed on.
        public DB_ReferOut wsGetData_ReferOut_forward(string _hospcode, string _passcode)
        {
            if (!Passcode(_hospcode, _passcode))
            {
                return new DB_ReferOut();
            }
            return Db.Row<DB_ReferOut>("select * from referout where refer_no like concat(@p0, '%') and is_forward = 1 " +
                "and is_forward_download = 0 order by refer_date, refer_time limit 1", _hospcode) ?? new DB_ReferOut();
        }

        public bool wsUpdate_ReferOut_forward(string _hospcode, string _referout_no)
        {
            return Db.Execute("update referout set is_forward_download = 1 where hcode = @p0 and refer_no = @p1", _hospcode, _referout_no) > 0;
        }

        public string CheckReferOut_IsForward_DW_to_Client_NEW(string _hospcode, string _refer_no)
        {
            DataTable dt = Db.Query("select forward_flag from referout where from_hospcode = @p0 and refer_no = @p1 " +
                "and forward_flag is not null and is_fw_download = 0", _hospcode, _refer_no);
            return dt.Rows.Count > 0 ? _hospcode + "|" + dt.Rows[0]["forward_flag"] + "|" + _refer_no : "";
        }

        public bool wsUpdate_ReferOut_FW_Is_Download(string _hospcode, string _refer_no)
        {
            return Db.Execute("update referout set is_fw_download = 1 where from_hospcode = @p0 and refer_no = @p1", _hospcode, _refer_no) > 0;
        }

        public bool UpdateReferOut_IsSave_DW_to_Client(string _hospcode, string _refer_no)
        {
            return Db.Execute("update referout set is_save = 1 where hcode = @p0 and refer_no = @p1", _hospcode, _refer_no) > 0;
        }

        public bool UpdateReferBack_IsSave_DW_to_Client(string _hospcode, string _refer_no)
        {
            return Db.Execute("update referback set is_save = 1 where hcode = @p0 and refer_no = @p1", _hospcode, _refer_no) > 0;
        }

        public bool CheckReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no)
        {
            return Db.Query("select refer_no from referback where hcode = @p0 and refer_no = @p1 and is_download = 1", _hospcode, _refer_no).Rows.Count > 0;
        }

        // The details of one referral or refer-back, by the sending hospital and its number.
        private static T[] Detail<T>(string table, string hcode, string referNo) where T : new()
        {
            return Db.Rows<T>("select * from " + table + " where hcode = @p0 and refer_no = @p1", hcode, referNo);
        }

        private static T First<T>(string table, string hcode, string referNo) where T : class, new()
        {
            T[] rows = Detail<T>(table, hcode, referNo);
            return rows.Length > 0 ? rows[0] : new T();
        }

        public DB_ReferOut_Treat[] wsGetData_ReferOut_Treat(string _hospcode, string _refer_no) { return Detail<DB_ReferOut_Treat>("referout_treat", _hospcode, _refer_no); }
        public DB_Trauma wsGetData_Trauma(string _hospcode, string _refer_no) { return First<DB_Trauma>("trauma", _hospcode, _refer_no); }
        public DB_Trauma_Detail[] wsGetData_Trauma_Detail(string _hospcode, string _refer_no) { return Detail<DB_Trauma_Detail>("trauma_detail", _hospcode, _refer_no); }
        public DB_Labour wsGetData_Labour(string _hospcode, string _refer_no) { return First<DB_Labour>("labour", _hospcode, _refer_no); }
        public DB_Labour_Detail[] wsGetData_Labour_Detail(string _hospcode, string _refer_no) { return Detail<DB_Labour_Detail>("labour_detail", _hospcode, _refer_no); }
        public DB_Heart wsGetData_Heart(string _hospcode, string _refer_no) { return First<DB_Heart>("heart", _hospcode, _refer_no); }
        public DB_Heart_Detail[] wsGetData_Heart_Detail(string _hospcode, string _refer_no) { return Detail<DB_Heart_Detail>("heart_detail", _hospcode, _refer_no); }
        public DB_NewBorn wsGetData_NewBorn(string _hospcode, string _refer_no) { return First<DB_NewBorn>("newborn", _hospcode, _refer_no); }
        public DB_NewBorn_Detail[] wsGetData_NewBorn_Detail(string _hospcode, string _refer_no) { return Detail<DB_NewBorn_Detail>("newborn_detail", _hospcode, _refer_no); }
        public DB_ReferBack_Medical[] wsGetData_ReferBack_Medical(string _hospcode, string _refer_no) { return Detail<DB_ReferBack_Medical>("referback_medical", _hospcode, _refer_no); }
        public DB_ReferOut_Treat[] wsGetData_ReferBack_Treat(string _hospcode, string _refer_no) { return Detail<DB_ReferOut_Treat>("referback_treat", _hospcode, _refer_no); }
        public DB_ReferOut_Xray[] wsGetData_ReferBack_Xray(string _hospcode, string _refer_no) { return Detail<DB_ReferOut_Xray>("referback_xray", _hospcode, _refer_no); }
    }
}
