// Stand-in for the central referral server's WCF service contract: the IService operations that
// ThaiReferSync calls, with the same names, Actions and data contracts as src/ws/IService.cs.
using ThaiReferSync.ws;

namespace ReferServer
{
    [System.ServiceModel.ServiceContractAttribute(Name = "IService", Namespace = "http://tempuri.org/")]
    public interface IReferService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Labour", ReplyAction="http://tempuri.org/IService/wsGetData_LabourResponse")]
        DB_Labour wsGetData_Labour(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Labour_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Labour_DetailResponse")]
        DB_Labour_Detail[] wsGetData_Labour_Detail(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Heart", ReplyAction="http://tempuri.org/IService/wsGetData_HeartResponse")]
        DB_Heart wsGetData_Heart(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Heart_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Heart_DetailResponse")]
        DB_Heart_Detail[] wsGetData_Heart_Detail(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_NewBorn", ReplyAction="http://tempuri.org/IService/wsGetData_NewBornResponse")]
        DB_NewBorn wsGetData_NewBorn(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_NewBorn_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_NewBorn_DetailResponse")]
        DB_NewBorn_Detail[] wsGetData_NewBorn_Detail(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Medical", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_MedicalResponse")]
        DB_ReferBack_Medical[] wsGetData_ReferBack_Medical(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Treat", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_TreatResponse")]
        DB_ReferOut_Treat[] wsGetData_ReferBack_Treat(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Xray", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_XrayResponse")]
        DB_ReferOut_Xray[] wsGetData_ReferBack_Xray(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Trauma", ReplyAction="http://tempuri.org/IService/wsGetData_TraumaResponse")]
        DB_Trauma wsGetData_Trauma(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Trauma_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Trauma_DetailResponse")]
        DB_Trauma_Detail[] wsGetData_Trauma_Detail(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_forward", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_forwardResponse")]
        DB_ReferOut wsGetData_ReferOut_forward(string _hospcode, string _passcode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Info", ReplyAction="http://tempuri.org/IService/wsGetData_Req_InfoResponse")]
        DB_Req_Info wsGetData_Req_Info(string _hospcode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_IsSave_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_IsSave_DW_to_ClientResponse")]
        bool UpdateReferOut_IsSave_DW_to_Client(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetDataTable", ReplyAction="http://tempuri.org/IService/wsGetDataTableResponse")]
        System.Data.DataTable wsGetDataTable(string ConnectionString, string Sql);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Drug", ReplyAction="http://tempuri.org/IService/wsGetData_Req_DrugResponse")]
        DB_Req_Drug[] wsGetData_Req_Drug(string _hospcode, string _req_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Lab", ReplyAction="http://tempuri.org/IService/wsGetData_Req_LabResponse")]
        DB_Req_Lab[] wsGetData_Req_Lab(string _hospcode, string _req_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Treat", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_TreatResponse")]
        DB_ReferOut_Treat[] wsGetData_ReferOut_Treat(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferBack_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/CheckReferBack_IsDownload_DW_to_ClientResponse")]
        bool CheckReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdate_ReferOut_FW_Is_Download", ReplyAction="http://tempuri.org/IService/wsUpdate_ReferOut_FW_Is_DownloadResponse")]
        bool wsUpdate_ReferOut_FW_Is_Download(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdate_ReferOut_forward", ReplyAction="http://tempuri.org/IService/wsUpdate_ReferOut_forwardResponse")]
        bool wsUpdate_ReferOut_forward(string _hospcode, string _referout_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_IsForward_DW_to_Client_NEW", ReplyAction="http://tempuri.org/IService/CheckReferOut_IsForward_DW_to_Client_NEWResponse")]
        string CheckReferOut_IsForward_DW_to_Client_NEW(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferBack_IsSave_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferBack_IsSave_DW_to_ClientResponse")]
        bool UpdateReferBack_IsSave_DW_to_Client(string _hospcode, string _refer_no);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdateReq_status", ReplyAction="http://tempuri.org/IService/wsUpdateReq_statusResponse")]
        bool wsUpdateReq_status(string req_no, string req_status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ExecuQuery", ReplyAction="http://tempuri.org/IService/ExecuQueryResponse")]
        int ExecuQuery(string sql, string ConnectionString);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReq_With_Drug", ReplyAction="http://tempuri.org/IService/wsSaveReq_With_DrugResponse")]
        bool wsSaveReq_With_Drug(DB_ReferOut _db_referoutClient, DB_ReferOut_Drug[] _db_referout_drug);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReq_With_Lab", ReplyAction="http://tempuri.org/IService/wsSaveReq_With_LabResponse")]
        bool wsSaveReq_With_Lab(DB_ReferOut _db_referoutClient, DB_ReferOut_Lab[] _db_referout_lab);
    }
}
