#pragma warning disable 1591

namespace ThaiReferSync.ws {

    /// <summary>
    /// Service interface
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ws.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Stroke_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Stroke_DetailResponse")]
        DB_Stroke_Detail[] wsGetData_Stroke_Detail(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveLabour", ReplyAction="http://tempuri.org/IService/wsSaveLabourResponse")]
        bool wsSaveLabour(DB_Labour _db_labourClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveLabour_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveLabour_With_DetailResponse")]
        bool wsSaveLabour_With_Detail(DB_Labour _db_labourClient, DB_Labour_Detail[] _db_labour_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Labour", ReplyAction="http://tempuri.org/IService/wsGetData_LabourResponse")]
        DB_Labour wsGetData_Labour(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveLabour_Detail", ReplyAction="http://tempuri.org/IService/wsSaveLabour_DetailResponse")]
        bool wsSaveLabour_Detail(DB_Labour_Detail[] _db_labour_detail, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Labour_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Labour_DetailResponse")]
        DB_Labour_Detail[] wsGetData_Labour_Detail(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveHeart", ReplyAction="http://tempuri.org/IService/wsSaveHeartResponse")]
        bool wsSaveHeart(DB_Heart _db_heartClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveHeart_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveHeart_With_DetailResponse")]
        bool wsSaveHeart_With_Detail(DB_Heart _db_heartClient, DB_Heart_Detail[] _db_heart_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Heart", ReplyAction="http://tempuri.org/IService/wsGetData_HeartResponse")]
        DB_Heart wsGetData_Heart(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveHeart_Detail", ReplyAction="http://tempuri.org/IService/wsSaveHeart_DetailResponse")]
        bool wsSaveHeart_Detail(DB_Heart_Detail[] _db_heart_detail, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Heart_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Heart_DetailResponse")]
        DB_Heart_Detail[] wsGetData_Heart_Detail(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveNewBorn", ReplyAction="http://tempuri.org/IService/wsSaveNewBornResponse")]
        bool wsSaveNewBorn(DB_NewBorn _db_newbornClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveNewBorn_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveNewBorn_With_DetailResponse")]
        bool wsSaveNewBorn_With_Detail(DB_NewBorn _db_newbornClient, DB_NewBorn_Detail[] _db_newborn_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_NewBorn", ReplyAction="http://tempuri.org/IService/wsGetData_NewBornResponse")]
        DB_NewBorn wsGetData_NewBorn(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveNewBorn_Detail", ReplyAction="http://tempuri.org/IService/wsSaveNewBorn_DetailResponse")]
        bool wsSaveNewBorn_Detail(DB_NewBorn_Detail[] _db_newborn_detail, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_NewBorn_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_NewBorn_DetailResponse")]
        DB_NewBorn_Detail[] wsGetData_NewBorn_Detail(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_Deny", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_DenyResponse")]
        bool wsSaveReferOut_Deny(DB_ReferOut_Deny _db_referout_denyClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_Deny_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_Deny_With_DetailResponse")]
        bool wsSaveReferOut_Deny_With_Detail(DB_ReferOut_Deny _db_referout_denyClient, DB_ReferOut_Deny_Detail[] _db_referout_deny_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferout_Deny_Detail", ReplyAction="http://tempuri.org/IService/wsSaveReferout_Deny_DetailResponse")]
        bool wsSaveReferout_Deny_Detail(DB_ReferOut_Deny_Detail[] _db_referout_deny_detail, string _hospcode, int _deny_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Diag", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_DiagResponse")]
        bool wsSaveReferBack_Diag(DB_ReferBack_Diag[] _db_referback_diag, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Drug", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_DrugResponse")]
        bool wsSaveReferBack_Drug(DB_ReferOut_Drug[] _db_referout_drug, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Lab", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_LabResponse")]
        bool wsSaveReferBack_Lab(DB_ReferOut_Lab[] _db_referout_lab, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Xray", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_XrayResponse")]
        bool wsSaveReferBack_Xray(DB_ReferOut_Xray[] _db_referout_xray, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Treat", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_TreatResponse")]
        bool wsSaveReferBack_Treat(DB_ReferOut_Treat[] _db_referout_treat, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Medical", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_MedicalResponse")]
        bool wsSaveReferBack_Medical(DB_ReferBack_Medical[] _db_referback_medical, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveDeny_info", ReplyAction="http://tempuri.org/IService/wsSaveDeny_infoResponse")]
        bool wsSaveDeny_info(DB_Deny_info _db_deny_info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Diag", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_DiagResponse")]
        DB_ReferBack_Diag[] wsGetData_ReferBack_Diag(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Medical", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_MedicalResponse")]
        DB_ReferBack_Medical[] wsGetData_ReferBack_Medical(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Drug", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_DrugResponse")]
        DB_ReferOut_Drug[] wsGetData_ReferBack_Drug(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Treat", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_TreatResponse")]
        DB_ReferOut_Treat[] wsGetData_ReferBack_Treat(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Lab", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_LabResponse")]
        DB_ReferOut_Lab[] wsGetData_ReferBack_Lab(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_Xray", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_XrayResponse")]
        DB_ReferOut_Xray[] wsGetData_ReferBack_Xray(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack_Reply", ReplyAction="http://tempuri.org/IService/wsSaveReferBack_ReplyResponse")]
        bool wsSaveReferBack_Reply(DB_ReferOut_Reply _db_referback_replyClient, string _referback_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_PCU", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_PCUResponse")]
        bool wsSaveReferOut_PCU(DB_ReferOut_PCU _db_referout_PCU);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_PCU", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_PCUResponse")]
        DB_ReferOut_PCU wsGetData_ReferOut_PCU(string _hospcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_PCU_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_PCU_IsDownload_DW_to_ClientResponse")]
        bool UpdateReferOut_PCU_IsDownload_DW_to_Client(string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_PCU_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/CheckReferOut_PCU_IsDownload_DW_to_ClientResponse")]
        bool CheckReferOut_PCU_IsDownload_DW_to_Client(string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_PCU_Diag", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_PCU_DiagResponse")]
        bool wsSaveReferOut_PCU_Diag(DB_ReferOut_PCU_Diag[] _db_referout_PCU_diag, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveTrauma", ReplyAction="http://tempuri.org/IService/wsSaveTraumaResponse")]
        bool wsSaveTrauma(DB_Trauma _db_traumaClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveTrauma_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveTrauma_With_DetailResponse")]
        bool wsSaveTrauma_With_Detail(DB_Trauma _db_traumaClient, DB_Trauma_Detail[] _db_trauma_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Trauma", ReplyAction="http://tempuri.org/IService/wsGetData_TraumaResponse")]
        DB_Trauma wsGetData_Trauma(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveTrauma_Detail", ReplyAction="http://tempuri.org/IService/wsSaveTrauma_DetailResponse")]
        bool wsSaveTrauma_Detail(DB_Trauma_Detail[] _db_trauma_detail, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Trauma_Detail", ReplyAction="http://tempuri.org/IService/wsGetData_Trauma_DetailResponse")]
        DB_Trauma_Detail[] wsGetData_Trauma_Detail(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveStroke", ReplyAction="http://tempuri.org/IService/wsSaveStrokeResponse")]
        bool wsSaveStroke(DB_Stroke _db_strokeClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveStroke_With_Detail", ReplyAction="http://tempuri.org/IService/wsSaveStroke_With_DetailResponse")]
        bool wsSaveStroke_With_Detail(DB_Stroke _db_strokeClient, DB_Stroke_Detail[] _db_stroke_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Stroke", ReplyAction="http://tempuri.org/IService/wsGetData_StrokeResponse")]
        DB_Stroke wsGetData_Stroke(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveStroke_Detail", ReplyAction="http://tempuri.org/IService/wsSaveStroke_DetailResponse")]
        bool wsSaveStroke_Detail(DB_Stroke_Detail[] _db_stroke_detail, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_forward", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_forwardResponse")]
        DB_ReferOut wsGetData_ReferOut_forward(string _hospcode, string _passcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Info", ReplyAction="http://tempuri.org/IService/wsGetData_Req_InfoResponse")]
        DB_Req_Info wsGetData_Req_Info(string _hospcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Deny_Info", ReplyAction="http://tempuri.org/IService/wsGetData_Deny_InfoResponse")]
        DB_Deny_info[] wsGetData_Deny_Info(string _referout_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetReferOut_QC", ReplyAction="http://tempuri.org/IService/wsGetReferOut_QCResponse")]
        DB_ReferOut_QC wsGetReferOut_QC(string hcode, string passcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_IsDownload_DW_to_ClientResponse")]
        bool UpdateReferOut_IsDownload_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_IsDeny_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_IsDeny_DW_to_ClientResponse")]
        bool UpdateReferOut_IsDeny_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_IsForward_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_IsForward_DW_to_ClientResponse")]
        bool UpdateReferOut_IsForward_DW_to_Client(string _hospcode, string _refer_no, string fromto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_IsSave_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferOut_IsSave_DW_to_ClientResponse")]
        bool UpdateReferOut_IsSave_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/CheckReferOut_IsDownload_DW_to_ClientResponse")]
        bool CheckReferOut_IsDownload_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_QC", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_QCResponse")]
        bool wsSaveReferOut_QC(DB_ReferOut_QC _db_referoutqc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_QC_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/CheckReferOut_QC_IsDownload_DW_to_ClientResponse")]
        bool CheckReferOut_QC_IsDownload_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_IsDownload_DW_to_Client_NEW", ReplyAction="http://tempuri.org/IService/CheckReferOut_IsDownload_DW_to_Client_NEWResponse")]
        string CheckReferOut_IsDownload_DW_to_Client_NEW(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetDataTable", ReplyAction="http://tempuri.org/IService/wsGetDataTableResponse")]
        System.Data.DataTable wsGetDataTable(string ConnectionString, string Sql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetDataSet", ReplyAction="http://tempuri.org/IService/wsGetDataSetResponse")]
        System.Data.DataSet wsGetDataSet(string ConnectionString, string Sql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_Diag", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_DiagResponse")]
        bool wsSaveReferOut_Diag(DB_ReferOut_Diag[] _db_referout_diag, string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Diag", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_DiagResponse")]
        DB_ReferOut_Diag[] wsGetData_ReferOut_Diag(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Drug", ReplyAction="http://tempuri.org/IService/wsGetData_Req_DrugResponse")]
        DB_Req_Drug[] wsGetData_Req_Drug(string _hospcode, string _req_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Drug_New", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_Drug_NewResponse")]
        DB_ReferOut_Drug[] wsGetData_ReferOut_Drug_New(string _sql);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Req_Lab", ReplyAction="http://tempuri.org/IService/wsGetData_Req_LabResponse")]
        DB_Req_Lab[] wsGetData_Req_Lab(string _hospcode, string _req_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Drug", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_DrugResponse")]
        DB_ReferOut_Drug[] wsGetData_ReferOut_Drug(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Treat", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_TreatResponse")]
        DB_ReferOut_Treat[] wsGetData_ReferOut_Treat(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Lab", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_LabResponse")]
        DB_ReferOut_Lab[] wsGetData_ReferOut_Lab(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Xray", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_XrayResponse")]
        DB_ReferOut_Xray[] wsGetData_ReferOut_Xray(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_Reply", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_ReplyResponse")]
        bool wsSaveReferOut_Reply(DB_ReferOut_Reply _db_referout_reply, string _referout_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferBack", ReplyAction="http://tempuri.org/IService/wsSaveReferBackResponse")]
        bool wsSaveReferBack(DB_ReferBack _db_referback);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferBack_new", ReplyAction="http://tempuri.org/IService/wsGetData_ReferBack_newResponse")]
        DB_ReferBack wsGetData_ReferBack_new(string _hospcode, string _passcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferBack_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferBack_IsDownload_DW_to_ClientResponse")]
        bool UpdateReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferBack_IsDownload_DW_to_Client", ReplyAction="http://tempuri.org/IService/CheckReferBack_IsDownload_DW_to_ClientResponse")]
        bool CheckReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Vitalsign", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_VitalsignResponse")]
        bool wsSaveReferOut_With_Vitalsign(DB_ReferOut _db_referoutClient, DB_ReferOut_Vitalsign _db_referout_vitalsign);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveApp_Detail", ReplyAction="http://tempuri.org/IService/wsSaveApp_DetailResponse")]
        bool wsSaveApp_Detail(DB_App_Detail _db_app_detail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveRoom", ReplyAction="http://tempuri.org/IService/SaveRoomResponse")]
        void SaveRoom(string hcode, string room_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveClinic", ReplyAction="http://tempuri.org/IService/SaveClinicResponse")]
        void SaveClinic(string hcode, string room_id, string clinic_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteRoom", ReplyAction="http://tempuri.org/IService/DeleteRoomResponse")]
        void DeleteRoom(string hcode, string room_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetRoom", ReplyAction="http://tempuri.org/IService/GetRoomResponse")]
        System.Data.DataTable GetRoom(string hcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Getclinic", ReplyAction="http://tempuri.org/IService/GetclinicResponse")]
        System.Data.DataTable Getclinic(string hcode, string room_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetTime", ReplyAction="http://tempuri.org/IService/GetTimeResponse")]
        System.Data.DataTable GetTime(string hcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetDoctor", ReplyAction="http://tempuri.org/IService/GetDoctorResponse")]
        System.Data.DataTable GetDoctor(string hcode, string room_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetService", ReplyAction="http://tempuri.org/IService/GetServiceResponse")]
        System.Data.DataTable GetService(string hcode, string room_id, string clinic_id, string service_day, string service_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdate_ReferOut_FW_Is_Download", ReplyAction="http://tempuri.org/IService/wsUpdate_ReferOut_FW_Is_DownloadResponse")]
        bool wsUpdate_ReferOut_FW_Is_Download(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdate_ReferOut_forward", ReplyAction="http://tempuri.org/IService/wsUpdate_ReferOut_forwardResponse")]
        bool wsUpdate_ReferOut_forward(string _hospcode, string _referout_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_Streght_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_Streght_DWResponse")]
        bool UpdateReferOut_Streght_DW(string _hospcode, string _refer_no, string Streght_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_TypePt_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_TypePt_DWResponse")]
        bool UpdateReferOut_TypePt_DW(string _hospcode, string _refer_no, string typept_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_Load_time_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_Load_time_DWResponse")]
        bool UpdateReferOut_Load_time_DW(string _hospcode, string _refer_no, string load_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_Load_Date_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_Load_Date_DWResponse")]
        string UpdateReferOut_Load_Date_DW(string _hospcode, string _refer_no, string load_date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckReferOut_IsForward_DW_to_Client_NEW", ReplyAction="http://tempuri.org/IService/CheckReferOut_IsForward_DW_to_Client_NEWResponse")]
        string CheckReferOut_IsForward_DW_to_Client_NEW(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAppLimit", ReplyAction="http://tempuri.org/IService/GetAppLimitResponse")]
        string GetAppLimit(string _hospcode, string clinic, string strDay, string app_date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAppLimit_new", ReplyAction="http://tempuri.org/IService/GetAppLimit_newResponse")]
        string GetAppLimit_new(string sql, string sql2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_MemoDiag_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_MemoDiag_DWResponse")]
        bool UpdateReferOut_MemoDiag_DW(string _hospcode, string _refer_no, string memoDiag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_bed_id_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_bed_id_DWResponse")]
        bool UpdateReferOut_bed_id_DW(string _hospcode, string _refer_no, string bed_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_Receive_Spclty_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_Receive_Spclty_DWResponse")]
        bool UpdateReferOut_Receive_Spclty_DW(string _hospcode, string _refer_no, string spclty_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferOut_Receive_Level_DW", ReplyAction="http://tempuri.org/IService/UpdateReferOut_Receive_Level_DWResponse")]
        bool UpdateReferOut_Receive_Level_DW(string _hospcode, string _refer_no, string Level_ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateReferBack_IsSave_DW_to_Client", ReplyAction="http://tempuri.org/IService/UpdateReferBack_IsSave_DW_to_ClientResponse")]
        bool UpdateReferBack_IsSave_DW_to_Client(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdateReq_status", ReplyAction="http://tempuri.org/IService/wsUpdateReq_statusResponse")]
        bool wsUpdateReq_status(string req_no, string req_status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_new", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_newResponse")]
        DB_ReferOut wsGetData_ReferOut_new(string _hospcode, string _passcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Vital", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_VitalResponse")]
        DB_ReferOut_Vital[] wsGetData_ReferOut_Vital(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_ReferOut_Vitalsign", ReplyAction="http://tempuri.org/IService/wsGetData_ReferOut_VitalsignResponse")]
        DB_ReferOut_Vitalsign wsGetData_ReferOut_Vitalsign(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ExecuQuery", ReplyAction="http://tempuri.org/IService/ExecuQueryResponse")]
        int ExecuQuery(string sql, string ConnectionString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetReferTime", ReplyAction="http://tempuri.org/IService/wsGetReferTimeResponse")]
        string wsGetReferTime(string hoscode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveService", ReplyAction="http://tempuri.org/IService/wsSaveServiceResponse")]
        void wsSaveService(string hcode, string room_id, string service_day, string service_time, string clinic_id, string doctor_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteClinic", ReplyAction="http://tempuri.org/IService/DeleteClinicResponse")]
        void DeleteClinic(string hcode, string room_id, string clinic_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteService", ReplyAction="http://tempuri.org/IService/DeleteServiceResponse")]
        void DeleteService(string hcode, string room_id, string clinic_id, string Service_day, string Service_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SavePic", ReplyAction="http://tempuri.org/IService/SavePicResponse")]
        int SavePic(string Sql, string ConnectionString, byte[] Stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/RegistProduct", ReplyAction="http://tempuri.org/IService/RegistProductResponse")]
        bool RegistProduct(string hcode, string ComputerName, string hddserial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetServerTime", ReplyAction="http://tempuri.org/IService/GetServerTimeResponse")]
        System.DateTime GetServerTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_Reply_OPD", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_Reply_OPDResponse")]
        bool wsSaveReferOut_Reply_OPD(DB_ReferOut_OPD _db_referoutOPD);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetReferOut_Reply_OPD", ReplyAction="http://tempuri.org/IService/wsGetReferOut_Reply_OPDResponse")]
        DB_ReferOut_OPD wsGetReferOut_Reply_OPD(string referout_no, string Cid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveSepsis", ReplyAction="http://tempuri.org/IService/wsSaveSepsisResponse")]
        bool wsSaveSepsis(DB_Sepsis _db_sepsis);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Sepsis", ReplyAction="http://tempuri.org/IService/wsGetData_SepsisResponse")]
        DB_Sepsis wsGetData_Sepsis(string _hospcode, string _refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut", ReplyAction="http://tempuri.org/IService/wsSaveReferOutResponse")]
        bool wsSaveReferOut(DB_ReferOut _db_referoutClient);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetData_Online", ReplyAction="http://tempuri.org/IService/wsGetData_OnlineResponse")]
        DB_Online wsGetData_Online(string _hospcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetDownloadUrl", ReplyAction="http://tempuri.org/IService/wsGetDownloadUrlResponse")]
        DB_Url wsGetDownloadUrl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsDeleteReferOut_All", ReplyAction="http://tempuri.org/IService/wsDeleteReferOut_AllResponse")]
        bool wsDeleteReferOut_All(string refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveOnline", ReplyAction="http://tempuri.org/IService/wsSaveOnlineResponse")]
        bool wsSaveOnline(DB_Online _db_online);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsGetSyncMemo", ReplyAction="http://tempuri.org/IService/wsGetSyncMemoResponse")]
        DB_ReferOut_NewMemo wsGetSyncMemo(string Refer_Hospcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsUpdateSyncMemo", ReplyAction="http://tempuri.org/IService/wsUpdateSyncMemoResponse")]
        void wsUpdateSyncMemo(string Refer_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Diag", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_DiagResponse")]
        bool wsSaveReferOut_With_Diag(DB_ReferOut _db_referoutClient, DB_ReferOut_Diag[] _db_referout_diag);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Drug", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_DrugResponse")]
        bool wsSaveReferOut_With_Drug(DB_ReferOut _db_referoutClient, DB_ReferOut_Drug[] _db_referout_drug);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Memo", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_MemoResponse")]
        bool wsSaveReferOut_With_Memo(DB_ReferOut_NewMemo _db_referoutMemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReq_With_Drug", ReplyAction="http://tempuri.org/IService/wsSaveReq_With_DrugResponse")]
        bool wsSaveReq_With_Drug(DB_ReferOut _db_referoutClient, DB_ReferOut_Drug[] _db_referout_drug);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Lab", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_LabResponse")]
        bool wsSaveReferOut_With_Lab(DB_ReferOut _db_referoutClient, DB_ReferOut_Lab[] _db_referout_lab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReq_With_Lab", ReplyAction="http://tempuri.org/IService/wsSaveReq_With_LabResponse")]
        bool wsSaveReq_With_Lab(DB_ReferOut _db_referoutClient, DB_ReferOut_Lab[] _db_referout_lab);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Xray", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_XrayResponse")]
        bool wsSaveReferOut_With_Xray(DB_ReferOut _db_referoutClient, DB_ReferOut_Xray[] _db_referout_xray);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Treat", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_TreatResponse")]
        bool wsSaveReferOut_With_Treat(DB_ReferOut _db_referoutClient, DB_ReferOut_Treat[] _db_referout_treat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/wsSaveReferOut_With_Vital", ReplyAction="http://tempuri.org/IService/wsSaveReferOut_With_VitalResponse")]
        bool wsSaveReferOut_With_Vital(DB_ReferOut _db_referoutClient, DB_ReferOut_Vital[] _db_referout_vital);
    }
}
