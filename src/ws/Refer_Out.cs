using System;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace ThaiReferSync.ws
{

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DB_ReferOut_Reply", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_Reply : DB_ReferOut
    {

        [OptionalField]
        private  DateTime? receive_dateField;

        [OptionalField]
        private System.String receive_noField;

        [OptionalField]
        private System.String receive_spclty_idField;

        [OptionalField]
        private System.String receive_station_idField;

        [OptionalField]
        private System.String receive_timeField;

        [DataMember()]
        public System.DateTime? receive_date
        {
            get
            {
                return this.receive_dateField;
            }
            set
            {
                if ((this.receive_dateField.Equals(value) != true))
                {
                    this.receive_dateField = value;
                    this.RaisePropertyChanged("receive_date");
                }
            }
        }


        [DataMember()]
        public System.String receive_no
        {
            get
            {
                return this.receive_noField;
            }
            set
            {
                if ((object.ReferenceEquals(this.receive_noField, value) != true))
                {
                    this.receive_noField = value;
                    this.RaisePropertyChanged("receive_no");
                }
            }
        }

        [DataMember()]
        public System.String receive_spclty_id
        {
            get
            {
                return this.receive_spclty_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.receive_spclty_idField, value) != true))
                {
                    this.receive_spclty_idField = value;
                    this.RaisePropertyChanged("receive_spclty_id");
                }
            }
        }

        [DataMember()]
        public System.String receive_station_id
        {
            get
            {
                return this.receive_station_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.receive_station_idField, value) != true))
                {
                    this.receive_station_idField = value;
                    this.RaisePropertyChanged("receive_station_id");
                }
            }
        }

        [DataMember()]
        public System.String receive_time
        {
            get
            {
                return this.receive_timeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.receive_timeField, value) != true))
                {
                    this.receive_timeField = value;
                    this.RaisePropertyChanged("receive_time");
                }
            }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DB_ReferOut_PCU", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_PCU : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerialized]
        private  System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField]
        private System.String addrpartField;

        [OptionalField]
        private System.String ageField;

        [OptionalField]
        private System.String amppartField;

        [OptionalField]
        private System.String cause_referout_idField;

        [OptionalField]
        private System.String chwpartField;

        [OptionalField]
        private System.String cidField;

        [OptionalField]
        private System.String coordinate_idField;

        [OptionalField]
        private System.String doctor_idField;

        [OptionalField]
        private System.DateTime? expire_dateField;

        [OptionalField]
        private System.String fnameField;

        [OptionalField]
        private System.String hcodeField;

        [OptionalField]
        private System.String hnField;

        [OptionalField]
        private System.String hospmainField;

        [OptionalField]
        private System.String hospsubField;

        [OptionalField]
        private System.String is_coordinateField;

        [OptionalField]
        private System.Int32 is_downloadField;

        [OptionalField]
        private System.Int32 is_uploadField;

        [OptionalField]
        private System.String lnameField;

        [OptionalField]
        private System.String loads_idField;

        [OptionalField]
        private System.String moopartField;

        [OptionalField]
        private System.String pnameField;

        [OptionalField]
        private System.String pttype_idField;

        [OptionalField]
        private System.String pttypenoField;

        [OptionalField]
        private System.DateTime? refer_dateField;

        [OptionalField]
        private System.String refer_hospcodeField;

        [OptionalField]
        private System.String refer_noField;

        [OptionalField]
        private System.String refer_timeField;

        [OptionalField]
        private System.String tmbpartField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public System.String addrpart
        {
            get
            {
                return this.addrpartField;
            }
            set
            {
                if ((object.ReferenceEquals(this.addrpartField, value) != true))
                {
                    this.addrpartField = value;
                    this.RaisePropertyChanged("addrpart");
                }
            }
        }

        [DataMember()]
        public System.String age
        {
            get
            {
                return this.ageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ageField, value) != true))
                {
                    this.ageField = value;
                    this.RaisePropertyChanged("age");
                }
            }
        }

        [DataMember()]
        public System.String amppart
        {
            get
            {
                return this.amppartField;
            }
            set
            {
                if ((object.ReferenceEquals(this.amppartField, value) != true))
                {
                    this.amppartField = value;
                    this.RaisePropertyChanged("amppart");
                }
            }
        }

        [DataMember()]
        public System.String cause_referout_id
        {
            get
            {
                return this.cause_referout_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cause_referout_idField, value) != true))
                {
                    this.cause_referout_idField = value;
                    this.RaisePropertyChanged("cause_referout_id");
                }
            }
        }

        [DataMember()]
        public System.String chwpart
        {
            get
            {
                return this.chwpartField;
            }
            set
            {
                if ((object.ReferenceEquals(this.chwpartField, value) != true))
                {
                    this.chwpartField = value;
                    this.RaisePropertyChanged("chwpart");
                }
            }
        }

        [DataMember()]
        public System.String cid
        {
            get
            {
                return this.cidField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cidField, value) != true))
                {
                    this.cidField = value;
                    this.RaisePropertyChanged("cid");
                }
            }
        }



        [DataMember()]
        public System.String coordinate_id
        {
            get
            {
                return this.coordinate_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.coordinate_idField, value) != true))
                {
                    this.coordinate_idField = value;
                    this.RaisePropertyChanged("coordinate_id");
                }
            }
        }

        [DataMember()]
        public System.String doctor_id
        {
            get
            {
                return this.doctor_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.doctor_idField, value) != true))
                {
                    this.doctor_idField = value;
                    this.RaisePropertyChanged("doctor_id");
                }
            }
        }

        [DataMember()]
        public System.DateTime? expire_date
        {
            get
            {
                return this.expire_dateField;
            }
            set
            {
                if ((this.expire_dateField.Equals(value) != true))
                {
                    this.expire_dateField = value;
                    this.RaisePropertyChanged("expire_date");
                }
            }
        }

        [DataMember()]
        public System.String fname
        {
            get
            {
                return this.fnameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.fnameField, value) != true))
                {
                    this.fnameField = value;
                    this.RaisePropertyChanged("fname");
                }
            }
        }

        [DataMember()]
        public System.String hcode
        {
            get
            {
                return this.hcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hcodeField, value) != true))
                {
                    this.hcodeField = value;
                    this.RaisePropertyChanged("hcode");
                }
            }
        }

        [DataMember()]
        public System.String hn
        {
            get
            {
                return this.hnField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hnField, value) != true))
                {
                    this.hnField = value;
                    this.RaisePropertyChanged("hn");
                }
            }
        }

        [DataMember()]
        public System.String hospmain
        {
            get
            {
                return this.hospmainField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hospmainField, value) != true))
                {
                    this.hospmainField = value;
                    this.RaisePropertyChanged("hospmain");
                }
            }
        }

        [DataMember()]
        public System.String hospsub
        {
            get
            {
                return this.hospsubField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hospsubField, value) != true))
                {
                    this.hospsubField = value;
                    this.RaisePropertyChanged("hospsub");
                }
            }
        }

        [DataMember()]
        public System.String is_coordinate
        {
            get
            {
                return this.is_coordinateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.is_coordinateField, value) != true))
                {
                    this.is_coordinateField = value;
                    this.RaisePropertyChanged("is_coordinate");
                }
            }
        }

        [DataMember()]
        public System.Int32 is_download
        {
            get
            {
                return this.is_downloadField;
            }
            set
            {
                if ((this.is_downloadField.Equals(value) != true))
                {
                    this.is_downloadField = value;
                    this.RaisePropertyChanged("is_download");
                }
            }
        }

        [DataMember()]
        public System.Int32 is_upload
        {
            get
            {
                return this.is_uploadField;
            }
            set
            {
                if ((this.is_uploadField.Equals(value) != true))
                {
                    this.is_uploadField = value;
                    this.RaisePropertyChanged("is_upload");
                }
            }
        }

        [DataMember()]
        public System.String lname
        {
            get
            {
                return this.lnameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.lnameField, value) != true))
                {
                    this.lnameField = value;
                    this.RaisePropertyChanged("lname");
                }
            }
        }

        [DataMember()]
        public System.String loads_id
        {
            get
            {
                return this.loads_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.loads_idField, value) != true))
                {
                    this.loads_idField = value;
                    this.RaisePropertyChanged("loads_id");
                }
            }
        }

        [DataMember()]
        public System.String moopart
        {
            get
            {
                return this.moopartField;
            }
            set
            {
                if ((object.ReferenceEquals(this.moopartField, value) != true))
                {
                    this.moopartField = value;
                    this.RaisePropertyChanged("moopart");
                }
            }
        }

        [DataMember()]
        public System.String pname
        {
            get
            {
                return this.pnameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pnameField, value) != true))
                {
                    this.pnameField = value;
                    this.RaisePropertyChanged("pname");
                }
            }
        }

        [DataMember()]
        public System.String pttype_id
        {
            get
            {
                return this.pttype_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pttype_idField, value) != true))
                {
                    this.pttype_idField = value;
                    this.RaisePropertyChanged("pttype_id");
                }
            }
        }

        [DataMember()]
        public System.String pttypeno
        {
            get
            {
                return this.pttypenoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.pttypenoField, value) != true))
                {
                    this.pttypenoField = value;
                    this.RaisePropertyChanged("pttypeno");
                }
            }
        }


        [DataMember()]
        public System.DateTime? refer_date
        {
            get
            {
                return this.refer_dateField;
            }
            set
            {
                if ((this.refer_dateField.Equals(value) != true))
                {
                    this.refer_dateField = value;
                    this.RaisePropertyChanged("refer_date");
                }
            }
        }

        [DataMember()]
        public System.String refer_hospcode
        {
            get
            {
                return this.refer_hospcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.refer_hospcodeField, value) != true))
                {
                    this.refer_hospcodeField = value;
                    this.RaisePropertyChanged("refer_hospcode");
                }
            }
        }

        [DataMember()]
        public System.String refer_no
        {
            get
            {
                return this.refer_noField;
            }
            set
            {
                if ((object.ReferenceEquals(this.refer_noField, value) != true))
                {
                    this.refer_noField = value;
                    this.RaisePropertyChanged("refer_no");
                }
            }
        }

        [DataMember()]
        public System.String refer_time
        {
            get
            {
                return this.refer_timeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.refer_timeField, value) != true))
                {
                    this.refer_timeField = value;
                    this.RaisePropertyChanged("refer_time");
                }
            }
        }

        [DataMember()]
        public System.String tmbpart
        {
            get
            {
                return this.tmbpartField;
            }
            set
            {
                if ((object.ReferenceEquals(this.tmbpartField, value) != true))
                {
                    this.tmbpartField = value;
                    this.RaisePropertyChanged("tmbpart");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DB_ReferOut_PCU_Diag", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_PCU_Diag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerialized]
        private  System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField]
        private System.String diagtype_idField;

        [OptionalField]
        private System.String hcodeField;

        [OptionalField]
        private System.String icd10Field;

        [OptionalField]
        private System.Int32 rec_noField;

        [OptionalField]
        private System.String refer_noField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public System.String diagtype_id
        {
            get
            {
                return this.diagtype_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.diagtype_idField, value) != true))
                {
                    this.diagtype_idField = value;
                    this.RaisePropertyChanged("diagtype_id");
                }
            }
        }

        [DataMember()]
        public System.String hcode
        {
            get
            {
                return this.hcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hcodeField, value) != true))
                {
                    this.hcodeField = value;
                    this.RaisePropertyChanged("hcode");
                }
            }
        }

        [DataMember()]
        public System.String icd10
        {
            get
            {
                return this.icd10Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.icd10Field, value) != true))
                {
                    this.icd10Field = value;
                    this.RaisePropertyChanged("icd10");
                }
            }
        }

        [DataMember()]
        public System.Int32 rec_no
        {
            get
            {
                return this.rec_noField;
            }
            set
            {
                if ((this.rec_noField.Equals(value) != true))
                {
                    this.rec_noField = value;
                    this.RaisePropertyChanged("rec_no");
                }
            }
        }

        [DataMember()]
        public System.String refer_no
        {
            get
            {
                return this.refer_noField;
            }
            set
            {
                if ((object.ReferenceEquals(this.refer_noField, value) != true))
                {
                    this.refer_noField = value;
                    this.RaisePropertyChanged("refer_no");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DB_Trauma", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class DB_Trauma : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerialized]
        private  System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [OptionalField]
        private System.DateTime? acc_dateField;

        [OptionalField]
        private System.String acc_timeField;

        [OptionalField]
        private System.String assess_detailField;

        [OptionalField]
        private System.String hcodeField;

        [OptionalField]
        private System.String iv_textField;

        [OptionalField]
        private System.String o2Field;

        [OptionalField]
        private System.String other_textField;

        [OptionalField]
        private System.String refer_noField;

        [OptionalField]
        private System.DateTime? sign_dateField;

        [OptionalField]
        private System.String sign_timeField;

        [OptionalField]
        private System.String symptomsField;

        [OptionalField]
        private System.String treat_etField;

        [OptionalField]
        private System.String treat_fcField;

        [OptionalField]
        private System.String treat_ivField;

        [OptionalField]
        private System.String treat_ngField;

        [OptionalField]
        private System.String treat_o2Field;

        [OptionalField]
        private System.String treat_otherField;

        [OptionalField]
        private System.String treat_ttField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public System.DateTime? acc_date
        {
            get
            {
                return this.acc_dateField;
            }
            set
            {
                if ((this.acc_dateField.Equals(value) != true))
                {
                    this.acc_dateField = value;
                    this.RaisePropertyChanged("acc_date");
                }
            }
        }

        [DataMember()]
        public System.String acc_time
        {
            get
            {
                return this.acc_timeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.acc_timeField, value) != true))
                {
                    this.acc_timeField = value;
                    this.RaisePropertyChanged("acc_time");
                }
            }
        }

        [DataMember()]
        public System.String assess_detail
        {
            get
            {
                return this.assess_detailField;
            }
            set
            {
                if ((object.ReferenceEquals(this.assess_detailField, value) != true))
                {
                    this.assess_detailField = value;
                    this.RaisePropertyChanged("assess_detail");
                }
            }
        }

        [DataMember()]
        public System.String hcode
        {
            get
            {
                return this.hcodeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.hcodeField, value) != true))
                {
                    this.hcodeField = value;
                    this.RaisePropertyChanged("hcode");
                }
            }
        }

        [DataMember()]
        public System.String iv_text
        {
            get
            {
                return this.iv_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.iv_textField, value) != true))
                {
                    this.iv_textField = value;
                    this.RaisePropertyChanged("iv_text");
                }
            }
        }

        [DataMember()]
        public System.String o2
        {
            get
            {
                return this.o2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.o2Field, value) != true))
                {
                    this.o2Field = value;
                    this.RaisePropertyChanged("o2");
                }
            }
        }

        [DataMember()]
        public System.String other_text
        {
            get
            {
                return this.other_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.other_textField, value) != true))
                {
                    this.other_textField = value;
                    this.RaisePropertyChanged("other_text");
                }
            }
        }

        [DataMember()]
        public System.String refer_no
        {
            get
            {
                return this.refer_noField;
            }
            set
            {
                if ((object.ReferenceEquals(this.refer_noField, value) != true))
                {
                    this.refer_noField = value;
                    this.RaisePropertyChanged("refer_no");
                }
            }
        }

        [DataMember()]
        public System.DateTime? sign_date
        {
            get
            {
                return this.sign_dateField;
            }
            set
            {
                if ((this.sign_dateField.Equals(value) != true))
                {
                    this.sign_dateField = value;
                    this.RaisePropertyChanged("sign_date");
                }
            }
        }

        [DataMember()]
        public System.String sign_time
        {
            get
            {
                return this.sign_timeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.sign_timeField, value) != true))
                {
                    this.sign_timeField = value;
                    this.RaisePropertyChanged("sign_time");
                }
            }
        }

        [DataMember()]
        public System.String symptoms
        {
            get
            {
                return this.symptomsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.symptomsField, value) != true))
                {
                    this.symptomsField = value;
                    this.RaisePropertyChanged("symptoms");
                }
            }
        }

        [DataMember()]
        public System.String treat_et
        {
            get
            {
                return this.treat_etField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_etField, value) != true))
                {
                    this.treat_etField = value;
                    this.RaisePropertyChanged("treat_et");
                }
            }
        }

        [DataMember()]
        public System.String treat_fc
        {
            get
            {
                return this.treat_fcField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_fcField, value) != true))
                {
                    this.treat_fcField = value;
                    this.RaisePropertyChanged("treat_fc");
                }
            }
        }

        [DataMember()]
        public System.String treat_iv
        {
            get
            {
                return this.treat_ivField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_ivField, value) != true))
                {
                    this.treat_ivField = value;
                    this.RaisePropertyChanged("treat_iv");
                }
            }
        }

        [DataMember()]
        public System.String treat_ng
        {
            get
            {
                return this.treat_ngField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_ngField, value) != true))
                {
                    this.treat_ngField = value;
                    this.RaisePropertyChanged("treat_ng");
                }
            }
        }

        [DataMember()]
        public System.String treat_o2
        {
            get
            {
                return this.treat_o2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_o2Field, value) != true))
                {
                    this.treat_o2Field = value;
                    this.RaisePropertyChanged("treat_o2");
                }
            }
        }

        [DataMember()]
        public System.String treat_other
        {
            get
            {
                return this.treat_otherField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_otherField, value) != true))
                {
                    this.treat_otherField = value;
                    this.RaisePropertyChanged("treat_other");
                }
            }
        }

        [DataMember()]
        public System.String treat_tt
        {
            get
            {
                return this.treat_ttField;
            }
            set
            {
                if ((object.ReferenceEquals(this.treat_ttField, value) != true))
                {
                    this.treat_ttField = value;
                    this.RaisePropertyChanged("treat_tt");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
