namespace ThaiReferSync.ws {
    using System.Data;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceClient : System.ServiceModel.ClientBase<ThaiReferSync.ws.IService>, ThaiReferSync.ws.IService {

        public ServiceClient() {
        }

        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public ThaiReferSync.ws.DB_Stroke_Detail[] wsGetData_Stroke_Detail(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Stroke_Detail(_hospcode, _refer_no);
        }

        public bool wsSaveLabour(ThaiReferSync.ws.DB_Labour _db_labourClient) {
            return base.Channel.wsSaveLabour(_db_labourClient);
        }

        public bool wsSaveLabour_With_Detail(ThaiReferSync.ws.DB_Labour _db_labourClient, ThaiReferSync.ws.DB_Labour_Detail[] _db_labour_detail) {
            return base.Channel.wsSaveLabour_With_Detail(_db_labourClient, _db_labour_detail);
        }

        public ThaiReferSync.ws.DB_Labour wsGetData_Labour(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Labour(_hospcode, _refer_no);
        }

        public bool wsSaveLabour_Detail(ThaiReferSync.ws.DB_Labour_Detail[] _db_labour_detail, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveLabour_Detail(_db_labour_detail, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_Labour_Detail[] wsGetData_Labour_Detail(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Labour_Detail(_hospcode, _refer_no);
        }

        public bool wsSaveHeart(ThaiReferSync.ws.DB_Heart _db_heartClient) {
            return base.Channel.wsSaveHeart(_db_heartClient);
        }

        public bool wsSaveHeart_With_Detail(ThaiReferSync.ws.DB_Heart _db_heartClient, ThaiReferSync.ws.DB_Heart_Detail[] _db_heart_detail) {
            return base.Channel.wsSaveHeart_With_Detail(_db_heartClient, _db_heart_detail);
        }

        public ThaiReferSync.ws.DB_Heart wsGetData_Heart(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Heart(_hospcode, _refer_no);
        }

        public bool wsSaveHeart_Detail(ThaiReferSync.ws.DB_Heart_Detail[] _db_heart_detail, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveHeart_Detail(_db_heart_detail, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_Heart_Detail[] wsGetData_Heart_Detail(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Heart_Detail(_hospcode, _refer_no);
        }

        public bool wsSaveNewBorn(ThaiReferSync.ws.DB_NewBorn _db_newbornClient) {
            return base.Channel.wsSaveNewBorn(_db_newbornClient);
        }

        public bool wsSaveNewBorn_With_Detail(ThaiReferSync.ws.DB_NewBorn _db_newbornClient, ThaiReferSync.ws.DB_NewBorn_Detail[] _db_newborn_detail) {
            return base.Channel.wsSaveNewBorn_With_Detail(_db_newbornClient, _db_newborn_detail);
        }

        public ThaiReferSync.ws.DB_NewBorn wsGetData_NewBorn(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_NewBorn(_hospcode, _refer_no);
        }

        public bool wsSaveNewBorn_Detail(ThaiReferSync.ws.DB_NewBorn_Detail[] _db_newborn_detail, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveNewBorn_Detail(_db_newborn_detail, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_NewBorn_Detail[] wsGetData_NewBorn_Detail(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_NewBorn_Detail(_hospcode, _refer_no);
        }

        public bool wsSaveReferOut_Deny(ThaiReferSync.ws.DB_ReferOut_Deny _db_referout_denyClient) {
            return base.Channel.wsSaveReferOut_Deny(_db_referout_denyClient);
        }

        public bool wsSaveReferOut_Deny_With_Detail(ThaiReferSync.ws.DB_ReferOut_Deny _db_referout_denyClient, ThaiReferSync.ws.DB_ReferOut_Deny_Detail[] _db_referout_deny_detail) {
            return base.Channel.wsSaveReferOut_Deny_With_Detail(_db_referout_denyClient, _db_referout_deny_detail);
        }

        public bool wsSaveReferout_Deny_Detail(ThaiReferSync.ws.DB_ReferOut_Deny_Detail[] _db_referout_deny_detail, string _hospcode, int _deny_id) {
            return base.Channel.wsSaveReferout_Deny_Detail(_db_referout_deny_detail, _hospcode, _deny_id);
        }

        public bool wsSaveReferBack_Diag(ThaiReferSync.ws.DB_ReferBack_Diag[] _db_referback_diag, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Diag(_db_referback_diag, _hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Drug(ThaiReferSync.ws.DB_ReferOut_Drug[] _db_referout_drug, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Drug(_db_referout_drug, _hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Lab(ThaiReferSync.ws.DB_ReferOut_Lab[] _db_referout_lab, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Lab(_db_referout_lab, _hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Xray(ThaiReferSync.ws.DB_ReferOut_Xray[] _db_referout_xray, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Xray(_db_referout_xray, _hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Treat(ThaiReferSync.ws.DB_ReferOut_Treat[] _db_referout_treat, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Treat(_db_referout_treat, _hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Medical(ThaiReferSync.ws.DB_ReferBack_Medical[] _db_referback_medical, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferBack_Medical(_db_referback_medical, _hospcode, _refer_no);
        }

        public bool wsSaveDeny_info(ThaiReferSync.ws.DB_Deny_info _db_deny_info) {
            return base.Channel.wsSaveDeny_info(_db_deny_info);
        }

        public ThaiReferSync.ws.DB_ReferBack_Diag[] wsGetData_ReferBack_Diag(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Diag(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferBack_Medical[] wsGetData_ReferBack_Medical(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Medical(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Drug[] wsGetData_ReferBack_Drug(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Drug(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Treat[] wsGetData_ReferBack_Treat(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Treat(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Lab[] wsGetData_ReferBack_Lab(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Lab(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Xray[] wsGetData_ReferBack_Xray(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferBack_Xray(_hospcode, _refer_no);
        }

        public bool wsSaveReferBack_Reply(ThaiReferSync.ws.DB_ReferOut_Reply _db_referback_replyClient, string _referback_no) {
            return base.Channel.wsSaveReferBack_Reply(_db_referback_replyClient, _referback_no);
        }

        public bool wsSaveReferOut_PCU(ThaiReferSync.ws.DB_ReferOut_PCU _db_referout_PCU) {
            return base.Channel.wsSaveReferOut_PCU(_db_referout_PCU);
        }

        public ThaiReferSync.ws.DB_ReferOut_PCU wsGetData_ReferOut_PCU(string _hospcode) {
            return base.Channel.wsGetData_ReferOut_PCU(_hospcode);
        }

        public bool UpdateReferOut_PCU_IsDownload_DW_to_Client(string _refer_no) {
            return base.Channel.UpdateReferOut_PCU_IsDownload_DW_to_Client(_refer_no);
        }

        public bool CheckReferOut_PCU_IsDownload_DW_to_Client(string _refer_no) {
            return base.Channel.CheckReferOut_PCU_IsDownload_DW_to_Client(_refer_no);
        }

        public bool wsSaveReferOut_PCU_Diag(ThaiReferSync.ws.DB_ReferOut_PCU_Diag[] _db_referout_PCU_diag, string _refer_no) {
            return base.Channel.wsSaveReferOut_PCU_Diag(_db_referout_PCU_diag, _refer_no);
        }

        public bool wsSaveTrauma(ThaiReferSync.ws.DB_Trauma _db_traumaClient) {
            return base.Channel.wsSaveTrauma(_db_traumaClient);
        }

        public bool wsSaveTrauma_With_Detail(ThaiReferSync.ws.DB_Trauma _db_traumaClient, ThaiReferSync.ws.DB_Trauma_Detail[] _db_trauma_detail) {
            return base.Channel.wsSaveTrauma_With_Detail(_db_traumaClient, _db_trauma_detail);
        }

        public ThaiReferSync.ws.DB_Trauma wsGetData_Trauma(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Trauma(_hospcode, _refer_no);
        }

        public bool wsSaveTrauma_Detail(ThaiReferSync.ws.DB_Trauma_Detail[] _db_trauma_detail, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveTrauma_Detail(_db_trauma_detail, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_Trauma_Detail[] wsGetData_Trauma_Detail(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Trauma_Detail(_hospcode, _refer_no);
        }

        public bool wsSaveStroke(ThaiReferSync.ws.DB_Stroke _db_strokeClient) {
            return base.Channel.wsSaveStroke(_db_strokeClient);
        }

        public bool wsSaveStroke_With_Detail(ThaiReferSync.ws.DB_Stroke _db_strokeClient, ThaiReferSync.ws.DB_Stroke_Detail[] _db_stroke_detail) {
            return base.Channel.wsSaveStroke_With_Detail(_db_strokeClient, _db_stroke_detail);
        }

        public ThaiReferSync.ws.DB_Stroke wsGetData_Stroke(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Stroke(_hospcode, _refer_no);
        }

        public bool wsSaveStroke_Detail(ThaiReferSync.ws.DB_Stroke_Detail[] _db_stroke_detail, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveStroke_Detail(_db_stroke_detail, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut wsGetData_ReferOut_forward(string _hospcode, string _passcode) {
            return base.Channel.wsGetData_ReferOut_forward(_hospcode, _passcode);
        }

        public ThaiReferSync.ws.DB_Req_Info wsGetData_Req_Info(string _hospcode) {
            return base.Channel.wsGetData_Req_Info(_hospcode);
        }

        public ThaiReferSync.ws.DB_Deny_info[] wsGetData_Deny_Info(string _referout_no) {
            return base.Channel.wsGetData_Deny_Info(_referout_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_QC wsGetReferOut_QC(string hcode, string passcode) {
            return base.Channel.wsGetReferOut_QC(hcode, passcode);
        }

        public bool UpdateReferOut_IsDownload_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.UpdateReferOut_IsDownload_DW_to_Client(_hospcode, _refer_no);
        }

        public bool UpdateReferOut_IsDeny_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.UpdateReferOut_IsDeny_DW_to_Client(_hospcode, _refer_no);
        }

        public bool UpdateReferOut_IsForward_DW_to_Client(string _hospcode, string _refer_no, string fromto) {
            return base.Channel.UpdateReferOut_IsForward_DW_to_Client(_hospcode, _refer_no, fromto);
        }

        public bool UpdateReferOut_IsSave_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.UpdateReferOut_IsSave_DW_to_Client(_hospcode, _refer_no);
        }

        public bool CheckReferOut_IsDownload_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.CheckReferOut_IsDownload_DW_to_Client(_hospcode, _refer_no);
        }

        public bool wsSaveReferOut_QC(ThaiReferSync.ws.DB_ReferOut_QC _db_referoutqc) {
            return base.Channel.wsSaveReferOut_QC(_db_referoutqc);
        }

        public bool CheckReferOut_QC_IsDownload_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.CheckReferOut_QC_IsDownload_DW_to_Client(_hospcode, _refer_no);
        }

        public string CheckReferOut_IsDownload_DW_to_Client_NEW(string _hospcode, string _refer_no) {
            return base.Channel.CheckReferOut_IsDownload_DW_to_Client_NEW(_hospcode, _refer_no);
        }

        public System.Data.DataTable wsGetDataTable(string ConnectionString, string Sql) {
            return base.Channel.wsGetDataTable(ConnectionString, Sql);
        }

        public System.Data.DataSet wsGetDataSet(string ConnectionString, string Sql) {
            return base.Channel.wsGetDataSet(ConnectionString, Sql);
        }

        public bool wsSaveReferOut_Diag(ThaiReferSync.ws.DB_ReferOut_Diag[] _db_referout_diag, string _hospcode, string _refer_no) {
            return base.Channel.wsSaveReferOut_Diag(_db_referout_diag, _hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Diag[] wsGetData_ReferOut_Diag(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Diag(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_Req_Drug[] wsGetData_Req_Drug(string _hospcode, string _req_no) {
            return base.Channel.wsGetData_Req_Drug(_hospcode, _req_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Drug[] wsGetData_ReferOut_Drug_New(string _sql) {
            return base.Channel.wsGetData_ReferOut_Drug_New(_sql);
        }

        public ThaiReferSync.ws.DB_Req_Lab[] wsGetData_Req_Lab(string _hospcode, string _req_no) {
            return base.Channel.wsGetData_Req_Lab(_hospcode, _req_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Drug[] wsGetData_ReferOut_Drug(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Drug(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Treat[] wsGetData_ReferOut_Treat(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Treat(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Lab[] wsGetData_ReferOut_Lab(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Lab(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Xray[] wsGetData_ReferOut_Xray(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Xray(_hospcode, _refer_no);
        }

        public bool wsSaveReferOut_Reply(ThaiReferSync.ws.DB_ReferOut_Reply _db_referout_reply, string _referout_no) {
            return base.Channel.wsSaveReferOut_Reply(_db_referout_reply, _referout_no);
        }

        public bool wsSaveReferBack(ThaiReferSync.ws.DB_ReferBack _db_referback) {
            return base.Channel.wsSaveReferBack(_db_referback);
        }

        public ThaiReferSync.ws.DB_ReferBack wsGetData_ReferBack_new(string _hospcode, string _passcode) {
            return base.Channel.wsGetData_ReferBack_new(_hospcode, _passcode);
        }

        public bool UpdateReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.UpdateReferBack_IsDownload_DW_to_Client(_hospcode, _refer_no);
        }

        public bool CheckReferBack_IsDownload_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.CheckReferBack_IsDownload_DW_to_Client(_hospcode, _refer_no);
        }

        public bool wsSaveReferOut_With_Vitalsign(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Vitalsign _db_referout_vitalsign) {
            return base.Channel.wsSaveReferOut_With_Vitalsign(_db_referoutClient, _db_referout_vitalsign);
        }

        public bool wsSaveApp_Detail(ThaiReferSync.ws.DB_App_Detail _db_app_detail) {
            return base.Channel.wsSaveApp_Detail(_db_app_detail);
        }

        public void SaveRoom(string hcode, string room_name) {
            base.Channel.SaveRoom(hcode, room_name);
        }

        public void SaveClinic(string hcode, string room_id, string clinic_name) {
            base.Channel.SaveClinic(hcode, room_id, clinic_name);
        }

        public void DeleteRoom(string hcode, string room_id) {
            base.Channel.DeleteRoom(hcode, room_id);
        }

        public System.Data.DataTable GetRoom(string hcode) {
            return base.Channel.GetRoom(hcode);
        }

        public System.Data.DataTable Getclinic(string hcode, string room_id) {
            return base.Channel.Getclinic(hcode, room_id);
        }

        public System.Data.DataTable GetTime(string hcode) {
            return base.Channel.GetTime(hcode);
        }

        public System.Data.DataTable GetDoctor(string hcode, string room_id) {
            return base.Channel.GetDoctor(hcode, room_id);
        }

        public System.Data.DataTable GetService(string hcode, string room_id, string clinic_id, string service_day, string service_time) {
            return base.Channel.GetService(hcode, room_id, clinic_id, service_day, service_time);
        }

        public bool wsUpdate_ReferOut_FW_Is_Download(string _hospcode, string _refer_no) {
            return base.Channel.wsUpdate_ReferOut_FW_Is_Download(_hospcode, _refer_no);
        }

        public bool wsUpdate_ReferOut_forward(string _hospcode, string _referout_no) {
            return base.Channel.wsUpdate_ReferOut_forward(_hospcode, _referout_no);
        }

        public bool UpdateReferOut_Streght_DW(string _hospcode, string _refer_no, string Streght_id) {
            return base.Channel.UpdateReferOut_Streght_DW(_hospcode, _refer_no, Streght_id);
        }

        public bool UpdateReferOut_TypePt_DW(string _hospcode, string _refer_no, string typept_id) {
            return base.Channel.UpdateReferOut_TypePt_DW(_hospcode, _refer_no, typept_id);
        }

        public bool UpdateReferOut_Load_time_DW(string _hospcode, string _refer_no, string load_time) {
            return base.Channel.UpdateReferOut_Load_time_DW(_hospcode, _refer_no, load_time);
        }

        public string UpdateReferOut_Load_Date_DW(string _hospcode, string _refer_no, string load_date) {
            return base.Channel.UpdateReferOut_Load_Date_DW(_hospcode, _refer_no, load_date);
        }

        public string CheckReferOut_IsForward_DW_to_Client_NEW(string _hospcode, string _refer_no) {
            return base.Channel.CheckReferOut_IsForward_DW_to_Client_NEW(_hospcode, _refer_no);
        }

        public string GetAppLimit(string _hospcode, string clinic, string strDay, string app_date) {
            return base.Channel.GetAppLimit(_hospcode, clinic, strDay, app_date);
        }

        public string GetAppLimit_new(string sql, string sql2) {
            return base.Channel.GetAppLimit_new(sql, sql2);
        }

        public bool UpdateReferOut_MemoDiag_DW(string _hospcode, string _refer_no, string memoDiag) {
            return base.Channel.UpdateReferOut_MemoDiag_DW(_hospcode, _refer_no, memoDiag);
        }

        public bool UpdateReferOut_bed_id_DW(string _hospcode, string _refer_no, string bed_id) {
            return base.Channel.UpdateReferOut_bed_id_DW(_hospcode, _refer_no, bed_id);
        }

        public bool UpdateReferOut_Receive_Spclty_DW(string _hospcode, string _refer_no, string spclty_id) {
            return base.Channel.UpdateReferOut_Receive_Spclty_DW(_hospcode, _refer_no, spclty_id);
        }

        public bool UpdateReferOut_Receive_Level_DW(string _hospcode, string _refer_no, string Level_ID) {
            return base.Channel.UpdateReferOut_Receive_Level_DW(_hospcode, _refer_no, Level_ID);
        }

        public bool UpdateReferBack_IsSave_DW_to_Client(string _hospcode, string _refer_no) {
            return base.Channel.UpdateReferBack_IsSave_DW_to_Client(_hospcode, _refer_no);
        }

        public bool wsUpdateReq_status(string req_no, string req_status) {
            return base.Channel.wsUpdateReq_status(req_no, req_status);
        }

        public ThaiReferSync.ws.DB_ReferOut wsGetData_ReferOut_new(string _hospcode, string _passcode) {
            return base.Channel.wsGetData_ReferOut_new(_hospcode, _passcode);
        }

        public ThaiReferSync.ws.DB_ReferOut_Vital[] wsGetData_ReferOut_Vital(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Vital(_hospcode, _refer_no);
        }

        public ThaiReferSync.ws.DB_ReferOut_Vitalsign wsGetData_ReferOut_Vitalsign(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_ReferOut_Vitalsign(_hospcode, _refer_no);
        }

        public int ExecuQuery(string sql, string ConnectionString) {
            return base.Channel.ExecuQuery(sql, ConnectionString);
        }

        public string wsGetReferTime(string hoscode) {
            return base.Channel.wsGetReferTime(hoscode);
        }

        public void wsSaveService(string hcode, string room_id, string service_day, string service_time, string clinic_id, string doctor_id) {
            base.Channel.wsSaveService(hcode, room_id, service_day, service_time, clinic_id, doctor_id);
        }

        public void DeleteClinic(string hcode, string room_id, string clinic_id) {
            base.Channel.DeleteClinic(hcode, room_id, clinic_id);
        }

        public void DeleteService(string hcode, string room_id, string clinic_id, string Service_day, string Service_time) {
            base.Channel.DeleteService(hcode, room_id, clinic_id, Service_day, Service_time);
        }

        public int SavePic(string Sql, string ConnectionString, byte[] Stream) {
            return base.Channel.SavePic(Sql, ConnectionString, Stream);
        }

        public bool RegistProduct(string hcode, string ComputerName, string hddserial) {
            return base.Channel.RegistProduct(hcode, ComputerName, hddserial);
        }

        public System.DateTime GetServerTime() {
            return base.Channel.GetServerTime();
        }

        public bool wsSaveReferOut_Reply_OPD(ThaiReferSync.ws.DB_ReferOut_OPD _db_referoutOPD) {
            return base.Channel.wsSaveReferOut_Reply_OPD(_db_referoutOPD);
        }

        public ThaiReferSync.ws.DB_ReferOut_OPD wsGetReferOut_Reply_OPD(string referout_no, string Cid) {
            return base.Channel.wsGetReferOut_Reply_OPD(referout_no, Cid);
        }

        public bool wsSaveSepsis(ThaiReferSync.ws.DB_Sepsis _db_sepsis) {
            return base.Channel.wsSaveSepsis(_db_sepsis);
        }

        public ThaiReferSync.ws.DB_Sepsis wsGetData_Sepsis(string _hospcode, string _refer_no) {
            return base.Channel.wsGetData_Sepsis(_hospcode, _refer_no);
        }

        public bool wsSaveReferOut(ThaiReferSync.ws.DB_ReferOut _db_referoutClient) {
            return base.Channel.wsSaveReferOut(_db_referoutClient);
        }

        public ThaiReferSync.ws.DB_Online wsGetData_Online(string _hospcode) {
            return base.Channel.wsGetData_Online(_hospcode);
        }

        public ThaiReferSync.ws.DB_Url wsGetDownloadUrl() {
            return base.Channel.wsGetDownloadUrl();
        }

        public bool wsDeleteReferOut_All(string refer_no) {
            return base.Channel.wsDeleteReferOut_All(refer_no);
        }

        public bool wsSaveOnline(ThaiReferSync.ws.DB_Online _db_online) {
            return base.Channel.wsSaveOnline(_db_online);
        }

        public ThaiReferSync.ws.DB_ReferOut_NewMemo wsGetSyncMemo(string Refer_Hospcode) {
            return base.Channel.wsGetSyncMemo(Refer_Hospcode);
        }

        public void wsUpdateSyncMemo(string Refer_no) {
            base.Channel.wsUpdateSyncMemo(Refer_no);
        }

        public bool wsSaveReferOut_With_Diag(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Diag[] _db_referout_diag) {
            return base.Channel.wsSaveReferOut_With_Diag(_db_referoutClient, _db_referout_diag);
        }

        public bool wsSaveReferOut_With_Drug(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Drug[] _db_referout_drug) {
            return base.Channel.wsSaveReferOut_With_Drug(_db_referoutClient, _db_referout_drug);
        }

        public bool wsSaveReferOut_With_Memo(ThaiReferSync.ws.DB_ReferOut_NewMemo _db_referoutMemo) {
            return base.Channel.wsSaveReferOut_With_Memo(_db_referoutMemo);
        }

        public bool wsSaveReq_With_Drug(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Drug[] _db_referout_drug) {
            return base.Channel.wsSaveReq_With_Drug(_db_referoutClient, _db_referout_drug);
        }

        public bool wsSaveReferOut_With_Lab(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Lab[] _db_referout_lab) {
            return base.Channel.wsSaveReferOut_With_Lab(_db_referoutClient, _db_referout_lab);
        }

        public bool wsSaveReq_With_Lab(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Lab[] _db_referout_lab) {
            return base.Channel.wsSaveReq_With_Lab(_db_referoutClient, _db_referout_lab);
        }

        public bool wsSaveReferOut_With_Xray(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Xray[] _db_referout_xray) {
            return base.Channel.wsSaveReferOut_With_Xray(_db_referoutClient, _db_referout_xray);
        }

        public bool wsSaveReferOut_With_Treat(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Treat[] _db_referout_treat) {
            return base.Channel.wsSaveReferOut_With_Treat(_db_referoutClient, _db_referout_treat);
        }

        public bool wsSaveReferOut_With_Vital(ThaiReferSync.ws.DB_ReferOut _db_referoutClient, ThaiReferSync.ws.DB_ReferOut_Vital[] _db_referout_vital) {
            return base.Channel.wsSaveReferOut_With_Vital(_db_referoutClient, _db_referout_vital);
        }
    }
}
