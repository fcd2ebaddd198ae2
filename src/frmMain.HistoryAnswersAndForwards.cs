/*
 * Pulls pending records from the refer web service into the local hospital database.
 * DownloadHistRes takes one history request for this hospital and saves its patient header to
 * hist_info. It then refreshes the drug and lab rows from the service, copies x-ray and treatment
 * rows read through _connstring, and reports the request to the service as "ok".
 * Download_referOut_FW_DW takes one forwarded refer-out record, inserts it into referout and
 * acknowledges it to the service. Both store the service answer in a form field (_db_req_info,
 * _db_referoutDW) before reading it, and every statement is built as text whose values pass
 * through Param and is run by iClass.ExecuteQuery with TakeParams().
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Data;


using System.Drawing.Drawing2D;
using System.Data.Common;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace ThaiReferSync
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles at most one request per call; when the service answer has no req_no, nothing is
        /// written. Child tables and the remote status are touched only after the hist_info insert
        /// reports affected rows, so a failed header insert leaves drugs, labs, x-rays, treatments
        /// and the status unchanged.
        /// </summary>
        private void DownloadHistRes()
        {
            // Every local starts as an empty string; pttype_id and an are never reassigned below,
            // so they are always written as empty values.
            string hcode = "";
            string req_no = "";
            string hn = "";
            string an = "";
            string pname = "";
            string fname = "";
            string lname = "";
            string age = "";
            string sex = "";
            string addrpart = "";
            string pttype_id = "";
            string pttype_name = "";
            string pttypeno = "";
            string hospmain = "";
            string hospsub = "";
            string drugallergy = "";
            string moopart = "";
            string tmbpart = "";
            string amppart = "";
            string chwpart = "";
            string cid = "";
            string father = "";
            string mother = "";

            // The answer is kept in the form field _db_req_info, and later steps of this method
            // read hcode from it again instead of from the local copy.
            _db_req_info = wsServiceClient.wsGetData_Req_Info(ThaiReferSync.Properties.Settings.Default.Self_Hospcode);
            // A null req_no is how an empty answer is recognised; the other fields are copied as
            // they arrive, null or not.
            if (_db_req_info.req_no != null)
            {
                req_no = _db_req_info.req_no;
                hcode = _db_req_info.hcode;
                cid = _db_req_info.cid;
                hn = _db_req_info.hn;
                pname = _db_req_info.pname;
                fname = _db_req_info.fname;
                lname = _db_req_info.lname;
                age = _db_req_info.age;
                sex = _db_req_info.sex;
                addrpart = _db_req_info.addrpart;
                moopart = _db_req_info.moopart;
                chwpart = _db_req_info.chwpart;
                amppart = _db_req_info.amppart;
                tmbpart = _db_req_info.tmbpart;

                pttype_name = _db_req_info.pttype_name;
                pttypeno = _db_req_info.pttypeno;
                hospmain = _db_req_info.hospmain;
                hospsub = _db_req_info.hospsub;
                drugallergy = _db_req_info.drugallergy;

                father = _db_req_info.Father;
                mother = _db_req_info.Mother;

                // Columns and values pair by position, 23 of each, so a column added or moved must
                // change both lists in the same order; the 21st value, an, is the one that lands
                // in user_save.
                string sqlQuery = "";
                sqlQuery = "insert into hist_info";
                sqlQuery += "(hcode, req_no, cid, hn, pname, fname, lname, age, sex, addrpart, moopart, tmbpart, ";
                sqlQuery += " amppart, chwpart, pttype_id, pttype_name, pttypeno, hospmain, hospsub, ";
                sqlQuery += " drugallergy, user_save, father, mother) ";

                sqlQuery += " values(" + Param(hcode) + "," + Param(req_no) + "," + Param(cid) + "," + Param(hn) + ", ";
                sqlQuery += " " + Param(pname) + "," + Param(fname) + "," + Param(lname) + "," + Param(age) + "," + Param(sex) + "," + Param(addrpart) + ", ";
                sqlQuery += " " + Param(moopart)
                    + "," + Param(tmbpart) + "," + Param(amppart) + "," + Param(chwpart) + "," + Param(pttype_id) + ", ";

                sqlQuery += " " + Param(pttype_name) + "," + Param(pttypeno) + "," + Param(hospmain) + "," + Param(hospsub) + ", ";
                sqlQuery += " " + Param(drugallergy) + ", ";

                sqlQuery += " " + Param(an) + "," + Param(father) + "," + Param(mother) + ")";

                // infoSaved is the count ExecuteQuery returns for the insert; zero or less skips
                // every later step, including the status update.
                int infoSaved = iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());

                if (infoSaved > 0)
                {
                    // Drug rows are fetched with the header's hcode and this req_no and copied
                    // into a list that is enumerated below.
                    List<ThaiReferSync.ws.DB_Req_Drug> _db_req_drug = new List<ThaiReferSync.ws.DB_Req_Drug>(wsServiceClient.wsGetData_Req_Drug(_db_req_info.hcode, req_no));

                    // Existing drug rows for this request are deleted first, so a repeated
                    // download replaces them instead of adding duplicates.
                    sqlQuery = "delete from hist_drug where hcode = " + Param(_db_req_info.hcode) + " and req_no = " + Param(req_no) + " ";
                    iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                    // v numbers the drug rows as subsuffix. It starts at 1 and rises once per
                    // fetched row, even when a row is skipped or fails, so for three drugs where
                    // the second has an empty stockname the saved rows get subsuffix 1 and 3.
                    long v = 1;
                    // Each drug runs inside its own try block, so a failing row is skipped and the
                    // loop continues with the next one.
                    foreach (ThaiReferSync.ws.DB_Req_Drug _info in _db_req_drug)
                    {
                        try
                        {
                            var stockname = _info.stockname;
                            // Rows with an empty stockname are skipped; a null stockname throws
                            // here and the row is dropped by the catch.
                            if (stockname.Length > 0)
                            {
                                // makedate is turned to text and parsed back with
                                // Convert.ToDateTime, then GetFormatDate renders it for the local
                                // database type; all date conversions in this method pass true as
                                // the second argument.
                                DateTime timeH = Convert.ToDateTime(_info.makedate.ToString());
                                string md = iClass.GetFormatDate(timeH, true, ConfigDB.GetSelfDBType());

                                sqlQuery = "insert into hist_drug(hcode, req_no, hn, subsuffix, makedate, stockname, touse, toorder, memo1, memo2) values(";
                                sqlQuery += Param(hcode) + "," + Param(req_no) + ", " + Param(hn) + ", " + Param(v) + ", " + Param(md) + ", ";
                                // Single quotes are stripped from the free-text fields before they
                                // go to Param; a null in any of them throws and drops the row.
                                sqlQuery += Param(_info.stockname.Replace("'", "")) + ", " + Param(_info.touse.Replace("'", "")) + ", " + Param(_info.toorder.Replace("'", "")) + ", " + Param(_info.memo1.Replace("'", "")) + ", " + Param(_info.memo2.Replace("'", "")) + ")";
                                iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }

                        }
                        catch (Exception ex)
                        {

                        }

                        v++;
                    }

                    // Lab rows follow the same delete-then-insert pattern as drugs, keyed on the
                    // header's hcode and req_no.
                    List<ThaiReferSync.ws.DB_Req_Lab> _db_req_lab = new List<ThaiReferSync.ws.DB_Req_Lab>(wsServiceClient.wsGetData_Req_Lab(_db_req_info.hcode, req_no));

                    sqlQuery = "delete from hist_lab where hcode = " + Param(_db_req_info.hcode) + " and req_no = " + Param(req_no) + " ";
                    iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                    // Rows with an empty labname are skipped; labroom and reqno are passed as
                    // received, while labname, resvalue and norvalue lose their single quotes, and
                    // resdate is converted like makedate.
                    foreach (ThaiReferSync.ws.DB_Req_Lab _info in _db_req_lab)
                    {
                        try
                        {
                            var labname = _info.labname;
                            if (labname.Length > 0)
                            {
                                DateTime timeH = Convert.ToDateTime(_info.resdate.ToString());
                                string rd = iClass.GetFormatDate(timeH, true, ConfigDB.GetSelfDBType());
                                sqlQuery = "insert into hist_lab(hcode, req_no, hn, labroom, reqno, labname, resvalue, norvalue, resdate) values(";
                                sqlQuery += Param(hcode) + "," + Param(req_no) + ", " + Param(hn) + ", " + Param(_info.labroom) + ", " + Param(_info.reqno) + ", ";
                                sqlQuery += Param(_info.labname.Replace("'", "")) + ", " + Param(_info.resvalue.Replace("'", "")) + ", " + Param(_info.norvalue.Replace("'", "")) + ", ";
                                sqlQuery += Param(rd) + ") ";
                                iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }

                        }
                        catch (Exception ex)
                        {

                        }

                        v++;
                    }

                    // X-ray rows are not taken from the web service: they are read with
                    // GetDataTable over _connstring, with the database type and connection kind
                    // given as literals, and filtered by req_no only.
                    sqlQuery = "select * from hist_xray where req_no = " + Param(req_no) + " ";
                    DataTable dt = iClass.GetDataTable(_connstring, sqlQuery, "SQL Server", "wcf", TakeParams());
                    if (dt.Rows.Count > 0)
                    {
                        // Each row with a non-empty reqno is inserted into the local hist_xray
                        // under this request's hcode, req_no and hn; this loop has no per-row try
                        // block and no delete beforehand.
                        for(int z = 0; z < dt.Rows.Count; z++)
                        {
                            string reqno = dt.Rows[z]["reqno"].ToString();
                            if(reqno.Length > 0)
                            {
                                DateTime timeH = Convert.ToDateTime(dt.Rows[z]["resdate"].ToString());
                                string rd = iClass.GetFormatDate(timeH, true, ConfigDB.GetSelfDBType());
                                sqlQuery = "insert into hist_xray(hcode, req_no, hn, xrayroom, reqno, resvalue, resdate) values(";
                                sqlQuery += Param(hcode) + "," + Param(req_no) + ", " + Param(hn) + ", " + Param(dt.Rows[z]["xrayroom"].ToString()) + ", " + Param(dt.Rows[z]["reqno"].ToString()) + ", ";
                                sqlQuery += Param(dt.Rows[z]["resvalue"].ToString().Replace("'", "")) + ", ";
                                sqlQuery += Param(rd) + ") ";
                                iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }
                        }
                    }

                    // Treatment rows are read the same way from hist_treat on _connstring, matched
                    // where refer_no equals this req_no.
                    sqlQuery = "select * from hist_treat where refer_no = " + Param(req_no) + " ";
                    DataTable dt1 = iClass.GetDataTable(_connstring, sqlQuery, "SQL Server", "wcf", TakeParams());
                    if (dt1.Rows.Count > 0)
                    {
                        for (int z = 0; z < dt1.Rows.Count; z++)
                        {
                            string stockname = dt1.Rows[z]["stockname"].ToString();
                            if (stockname.Length > 0)
                            {
                                // makedate from the source row must parse as a date; a conversion
                                // exception here leaves the method before wsUpdateReq_status is
                                // called.
                                DateTime timeH = Convert.ToDateTime(dt1.Rows[z]["makedate"].ToString());
                                string md = iClass.GetFormatDate(timeH, true, ConfigDB.GetSelfDBType());
                                sqlQuery = "insert into hist_treat(hcode, refer_no, hn, subsuffix, makedate, stockname) values(";
                                // subsuffix is copied from the source row rather than numbered
                                // locally as the drug rows are.
                                sqlQuery += Param(hcode) + "," + Param(req_no) + ", " + Param(hn) + ", " + Param(dt1.Rows[z]["subsuffix"].ToString()) + ", " + Param(md) + ", ";
                                sqlQuery += Param(dt1.Rows[z]["stockname"].ToString().Replace("'", "")) + ") ";
                                iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                            }
                        }
                    }

                    // Reports the request as "ok" to the service; reached whenever the header
                    // insert succeeded, even if some drug or lab rows were skipped.
                    wsServiceClient.wsUpdateReq_status(req_no, "ok");

                }
            }
        }

        /// <summary>
        /// Fetches at most one forwarded refer-out record for this hospital using Self_Hospcode and
        /// Passcode, and saves it only when its refer_no belongs to this hospital. Everything after
        /// the null check runs in one try block, so a short refer_no, a missing refer_date or
        /// expire_date, a null memo or memodiag, or a failing insert ends the call with nothing
        /// saved or acknowledged.
        /// </summary>
        private void Download_referOut_FW_DW()
        {
            _db_referoutDW = wsServiceClient.wsGetData_ReferOut_forward(ThaiReferSync.Properties.Settings.Default.Self_Hospcode, ThaiReferSync.Properties.Settings.Default.Passcode);

            // A null refer_no marks an empty answer from wsGetData_ReferOut_forward.
            if (_db_referoutDW.refer_no != null)
            {
                try
                {
                    String sqlQuery = "";

                    // The first five characters of refer_no must equal Self_Hospcode; a refer_no
                    // that starts with any other code returns at once, and one shorter than five
                    // characters throws and is caught below.
                    if (_db_referoutDW.refer_no.Substring(0, 5) != ThaiReferSync.Properties.Settings.Default.Self_Hospcode)
                    {
                        return;
                    }

                    // refer_date and expire_date are nullable; .Value throws when either is
                    // missing, which ends the call through the catch. Both are formatted with
                    // false as the second argument, unlike the dates in DownloadHistRes.
                    string referDate = iClass.GetFormatDate(_db_referoutDW.refer_date.Value, false, ConfigDB.GetSelfDBType());
                    string expireDate = iClass.GetFormatDate(_db_referoutDW.expire_date.Value, false, ConfigDB.GetSelfDBType());
                    // downloadDate already holds the Param result for the current time, so it is
                    // concatenated into the values list directly, without a second Param call.
                    string downloadDate = Param(iClass.GetFormatDate(System.DateTime.Now, false, ConfigDB.GetSelfDBType()));
                    string conscious = "";
                    string e = "";
                    string v = _db_referoutDW.v;
                    string m = _db_referoutDW.m;
                    // evm is never assigned, so evm_total is always written from null.
                    string evm = null;
                    string pupilr = _db_referoutDW.pupilr;
                    string pupill = _db_referoutDW.pupill;
                    string t = _db_referoutDW.t;
                    string p = _db_referoutDW.p;
                    string r = _db_referoutDW.r;
                    string bp = _db_referoutDW.bp;
                    string spo2 = _db_referoutDW.spo2;
                    string Send_spclty_id = _db_referoutDW.Send_spclty_id;
                    string clinicgroup = "";
                    string ClinicSub = "";
                    string Load_time = _db_referoutDW.Load_time;

                    // Empty fields are normalised in two ways: conscious, ClinicGroup and
                    // ClinicSub become null, while e, v, m, the pupils, t, p, r, bp and spo2
                    // become empty strings. For example, a record with conscious "" and e "" is
                    // written with a null conscious and an empty e.
                    if (_db_referoutDW.conscious == null || _db_referoutDW.conscious.ToString() == "")
                    {
                        conscious = null;
                    }
                    else
                    {
                        conscious = _db_referoutDW.conscious;
                    }

                    if (_db_referoutDW.e == null || _db_referoutDW.e.ToString() == "")
                    {
                        e = "";
                    }
                    else
                    {
                        e = _db_referoutDW.e;
                    }

                    if (_db_referoutDW.v == null || _db_referoutDW.v.ToString() == "")
                    {
                        v = "";
                    }
                    else
                    {
                        v = _db_referoutDW.v;
                    }

                    if (_db_referoutDW.m == null || _db_referoutDW.m.ToString() == "")
                    {
                        m = "";
                    }
                    else
                    {
                        m = _db_referoutDW.m;
                    }

                    if (_db_referoutDW.pupilr == null || _db_referoutDW.pupilr.ToString() == "")
                    {
                        pupilr = "";
                    }
                    else
                    {
                        pupilr = _db_referoutDW.pupilr;
                    }

                    if (_db_referoutDW.pupill == null || _db_referoutDW.pupill.ToString() == "")
                    {
                        pupill = "";
                    }
                    else
                    {
                        pupill = _db_referoutDW.pupill;
                    }

                    if (_db_referoutDW.t == null || _db_referoutDW.t.ToString() == "")
                    {
                        t = "";
                    }
                    else
                    {
                        t = _db_referoutDW.t;
                    }
                    if (_db_referoutDW.p == null || _db_referoutDW.p.ToString() == "")
                    {
                        p = "";
                    }
                    else
                    {
                        p = _db_referoutDW.p;
                    }
                    if (_db_referoutDW.r == null || _db_referoutDW.r.ToString() == "")
                    {
                        r = "";
                    }
                    else
                    {
                        r = _db_referoutDW.r;
                    }
                    if (_db_referoutDW.bp == null || _db_referoutDW.bp.ToString() == "")
                    {
                        bp = "";
                    }
                    else
                    {
                        bp = _db_referoutDW.bp;
                    }
                    if (_db_referoutDW.spo2 == null || _db_referoutDW.spo2.ToString() == "")
                    {
                        spo2 = "";
                    }
                    else
                    {
                        spo2 = _db_referoutDW.spo2;
                    }
                    // Send_spclty_id has no else branch because its declaration already copied it
                    // from the record; only the empty case is overwritten.
                    if (_db_referoutDW.Send_spclty_id == null || _db_referoutDW.Send_spclty_id.ToString() == "")
                    {
                        Send_spclty_id = "";
                    }

                    // ClinicGroup and ClinicSub go through ToString when present, so they are
                    // written as text whatever type the record holds.
                    if (_db_referoutDW.ClinicGroup == null || _db_referoutDW.ClinicGroup.ToString() == "")
                    {
                        clinicgroup = null;
                    }
                    else
                    {
                        clinicgroup = _db_referoutDW.ClinicGroup.ToString();
                    }
                    
                    if (_db_referoutDW.ClinicSub == null || _db_referoutDW.ClinicSub.ToString() == "")
                    {
                        ClinicSub = null;
                    }
                    else
                    {
                        ClinicSub = _db_referoutDW.ClinicSub.ToString();
                    }

                    // Columns and values pair by position; load_date takes downloadDate, and the
                    // last column, is_upload, gets the literal 1 rather than a Param value.
                    sqlQuery = "insert into referout";
                    sqlQuery += "(refer_no, refertype_id, refer_date, refer_time, station_id, station_name, location_id, location_name, cid, hn, pname, ";
                    sqlQuery += " fname, lname, age, sex, addrpart, moopart, tmbpart, amppart, chwpart, pttype_id,pttype_name, pttypeno, ";
                    sqlQuery += " hospmain, hospsub, typept_id, strength_id, doctor_id, doctor_name, refer_hospcode, cause_referout_id, ";
                    sqlQuery += " expire_date, loads_id, is_coordinate_not, is_coordinate_no, is_coordinate_doctor, is_coordinate_nurse, ";
                    sqlQuery += " is_dead_refer, is_dead_er, is_dead_ward , ";
                    sqlQuery += " coordinate_id, memo, memodiag, drugallergy, cc,vn,user_save, ";
                    sqlQuery += " conscious, e, v, m, evm_total, pupil_right, pupil_left,t,p,r,bp,spo2, ";
                    sqlQuery += " Send_spclty_id,load_date,load_time,clinicgroup,clinicsub,father,mother,from_hospcode,is_upload) ";
                    // Most values come straight from _db_referoutDW; only the dates and the fields
                    // normalised above use the locals.
                    sqlQuery += " values(" + Param(_db_referoutDW.refer_no) + "," + Param(_db_referoutDW.refertype_id) + ", " + Param(referDate) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.refer_time) + ", " + Param(_db_referoutDW.station_id) + ", " + Param(_db_referoutDW.station_name) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.location_id) + ", " + Param(_db_referoutDW.location_name) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.cid) + ", " + Param(_db_referoutDW.hn) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.pname) + ", " + Param(_db_referoutDW.fname) + "," + Param(_db_referoutDW.lname) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.age) + ", " + Param(_db_referoutDW.sex) + ", " + Param(_db_referoutDW.addrpart) + ", " + Param(_db_referoutDW.moopart) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.tmbpart) + ", " + Param(_db_referoutDW.amppart) + ", " + Param(_db_referoutDW.chwpart) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.pttype_id) + ", " + Param(_db_referoutDW.pttype_name) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.pttypeno) + ", " + Param(_db_referoutDW.hospmain) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.hospsub) + ", " + Param(_db_referoutDW.typept_id) + ", " + Param(_db_referoutDW.strength_id) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.doctor_id) + "," + Param(_db_referoutDW.doctor_name) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.refer_hospcode) + ", " + Param(_db_referoutDW.cause_referout_id) + ", ";
                    sqlQuery += " " + Param(expireDate) + ", " + Param(_db_referoutDW.loads_id) + ", " + Param(_db_referoutDW.is_coordinate_not) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.is_coordinate_no) + ", " + Param(_db_referoutDW.is_coordinate_doctor) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.is_coordinate_nurse) + ", " + Param(_db_referoutDW.is_dead_refer) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.is_dead_er) + ", " + Param(_db_referoutDW.is_dead_ward) + ", ";
                    // memo and memodiag lose their single quotes; both must be non-null, or
                    // Replace throws and the record is not saved.
                    sqlQuery += " " + Param(_db_referoutDW.coordinate_id) + ", " + Param(_db_referoutDW.memo.Replace("'", "")) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.memodiag.Replace("'", "")) + ", " + Param(_db_referoutDW.drugallergy) + ", " + Param(_db_referoutDW.cc) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.vn) + ", " + Param(_db_referoutDW.user_save) + ", ";
                    sqlQuery += " " + Param(conscious) + "," + Param(e) + "," + Param(v) + "," + Param(m) + ", ";
                    sqlQuery += " " + Param(evm) + "," + Param(pupilr) + "," + Param(pupill) + "," + Param(t) + "," + Param(p) + "," + Param(r) + "," + Param(bp) + "," + Param(spo2) + ", ";
                    sqlQuery += " " + Param(Send_spclty_id) + "," + downloadDate + "," + Param(Load_time) + "," + Param(clinicgroup) + "," + Param(ClinicSub) + ", ";
                    sqlQuery += " " + Param(_db_referoutDW.Father) + "," + Param(_db_referoutDW.Mother) + "," + Param(_db_referoutDW.from_hospcode) + ",1) ";

                    // Only a positive count leads to wsUpdate_ReferOut_forward with the record's
                    // hcode and refer_no, so a record that was not saved is never acknowledged to
                    // the service.
                    int referSaved = iClass.ExecuteQuery(sqlQuery, ConfigDB.GetConnectionString(), ConfigDB.GetSelfDBType(), iClass.GetReferConfig("conntype"), TakeParams());
                    if (referSaved > 0)
                    {
                        wsServiceClient.wsUpdate_ReferOut_forward(_db_referoutDW.hcode, _db_referoutDW.refer_no);
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
      
    }
}
