namespace ThaiReferSync.ws {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClinicGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClinicSubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FatherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Load_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Send_spclty_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addrpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string amppartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cause_referout_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ccField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chwpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string consciousField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string coordinate_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drugallergyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> expire_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string from_hospcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospmainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospsubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_coordinate_doctorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_coordinate_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_coordinate_notField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_coordinate_nurseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_dead_erField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_dead_referField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_dead_wardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string loads_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string location_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string location_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string memoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string memodiagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string moopartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttype_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttype_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttypenoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pupillField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pupilrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> refer_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_hospcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refertype_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string station_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string station_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strength_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tmbpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typept_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string user_saveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vnField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicGroup {
            get {
                return this.ClinicGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.ClinicGroupField, value) != true)) {
                    this.ClinicGroupField = value;
                    this.RaisePropertyChanged("ClinicGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClinicSub {
            get {
                return this.ClinicSubField;
            }
            set {
                if ((object.ReferenceEquals(this.ClinicSubField, value) != true)) {
                    this.ClinicSubField = value;
                    this.RaisePropertyChanged("ClinicSub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Father {
            get {
                return this.FatherField;
            }
            set {
                if ((object.ReferenceEquals(this.FatherField, value) != true)) {
                    this.FatherField = value;
                    this.RaisePropertyChanged("Father");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Load_time {
            get {
                return this.Load_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.Load_timeField, value) != true)) {
                    this.Load_timeField = value;
                    this.RaisePropertyChanged("Load_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mother {
            get {
                return this.MotherField;
            }
            set {
                if ((object.ReferenceEquals(this.MotherField, value) != true)) {
                    this.MotherField = value;
                    this.RaisePropertyChanged("Mother");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Send_spclty_id {
            get {
                return this.Send_spclty_idField;
            }
            set {
                if ((object.ReferenceEquals(this.Send_spclty_idField, value) != true)) {
                    this.Send_spclty_idField = value;
                    this.RaisePropertyChanged("Send_spclty_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string addrpart {
            get {
                return this.addrpartField;
            }
            set {
                if ((object.ReferenceEquals(this.addrpartField, value) != true)) {
                    this.addrpartField = value;
                    this.RaisePropertyChanged("addrpart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string age {
            get {
                return this.ageField;
            }
            set {
                if ((object.ReferenceEquals(this.ageField, value) != true)) {
                    this.ageField = value;
                    this.RaisePropertyChanged("age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string amppart {
            get {
                return this.amppartField;
            }
            set {
                if ((object.ReferenceEquals(this.amppartField, value) != true)) {
                    this.amppartField = value;
                    this.RaisePropertyChanged("amppart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bp {
            get {
                return this.bpField;
            }
            set {
                if ((object.ReferenceEquals(this.bpField, value) != true)) {
                    this.bpField = value;
                    this.RaisePropertyChanged("bp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cause_referout_id {
            get {
                return this.cause_referout_idField;
            }
            set {
                if ((object.ReferenceEquals(this.cause_referout_idField, value) != true)) {
                    this.cause_referout_idField = value;
                    this.RaisePropertyChanged("cause_referout_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cc {
            get {
                return this.ccField;
            }
            set {
                if ((object.ReferenceEquals(this.ccField, value) != true)) {
                    this.ccField = value;
                    this.RaisePropertyChanged("cc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string chwpart {
            get {
                return this.chwpartField;
            }
            set {
                if ((object.ReferenceEquals(this.chwpartField, value) != true)) {
                    this.chwpartField = value;
                    this.RaisePropertyChanged("chwpart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cid {
            get {
                return this.cidField;
            }
            set {
                if ((object.ReferenceEquals(this.cidField, value) != true)) {
                    this.cidField = value;
                    this.RaisePropertyChanged("cid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string conscious {
            get {
                return this.consciousField;
            }
            set {
                if ((object.ReferenceEquals(this.consciousField, value) != true)) {
                    this.consciousField = value;
                    this.RaisePropertyChanged("conscious");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string coordinate_id {
            get {
                return this.coordinate_idField;
            }
            set {
                if ((object.ReferenceEquals(this.coordinate_idField, value) != true)) {
                    this.coordinate_idField = value;
                    this.RaisePropertyChanged("coordinate_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string doctor_id {
            get {
                return this.doctor_idField;
            }
            set {
                if ((object.ReferenceEquals(this.doctor_idField, value) != true)) {
                    this.doctor_idField = value;
                    this.RaisePropertyChanged("doctor_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string doctor_name {
            get {
                return this.doctor_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.doctor_nameField, value) != true)) {
                    this.doctor_nameField = value;
                    this.RaisePropertyChanged("doctor_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string drugallergy {
            get {
                return this.drugallergyField;
            }
            set {
                if ((object.ReferenceEquals(this.drugallergyField, value) != true)) {
                    this.drugallergyField = value;
                    this.RaisePropertyChanged("drugallergy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string e {
            get {
                return this.eField;
            }
            set {
                if ((object.ReferenceEquals(this.eField, value) != true)) {
                    this.eField = value;
                    this.RaisePropertyChanged("e");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> expire_date {
            get {
                return this.expire_dateField;
            }
            set {
                if ((this.expire_dateField.Equals(value) != true)) {
                    this.expire_dateField = value;
                    this.RaisePropertyChanged("expire_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fname {
            get {
                return this.fnameField;
            }
            set {
                if ((object.ReferenceEquals(this.fnameField, value) != true)) {
                    this.fnameField = value;
                    this.RaisePropertyChanged("fname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string from_hospcode {
            get {
                return this.from_hospcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.from_hospcodeField, value) != true)) {
                    this.from_hospcodeField = value;
                    this.RaisePropertyChanged("from_hospcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hcode {
            get {
                return this.hcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.hcodeField, value) != true)) {
                    this.hcodeField = value;
                    this.RaisePropertyChanged("hcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hn {
            get {
                return this.hnField;
            }
            set {
                if ((object.ReferenceEquals(this.hnField, value) != true)) {
                    this.hnField = value;
                    this.RaisePropertyChanged("hn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hospmain {
            get {
                return this.hospmainField;
            }
            set {
                if ((object.ReferenceEquals(this.hospmainField, value) != true)) {
                    this.hospmainField = value;
                    this.RaisePropertyChanged("hospmain");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hospsub {
            get {
                return this.hospsubField;
            }
            set {
                if ((object.ReferenceEquals(this.hospsubField, value) != true)) {
                    this.hospsubField = value;
                    this.RaisePropertyChanged("hospsub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_coordinate_doctor {
            get {
                return this.is_coordinate_doctorField;
            }
            set {
                if ((object.ReferenceEquals(this.is_coordinate_doctorField, value) != true)) {
                    this.is_coordinate_doctorField = value;
                    this.RaisePropertyChanged("is_coordinate_doctor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_coordinate_no {
            get {
                return this.is_coordinate_noField;
            }
            set {
                if ((object.ReferenceEquals(this.is_coordinate_noField, value) != true)) {
                    this.is_coordinate_noField = value;
                    this.RaisePropertyChanged("is_coordinate_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_coordinate_not {
            get {
                return this.is_coordinate_notField;
            }
            set {
                if ((object.ReferenceEquals(this.is_coordinate_notField, value) != true)) {
                    this.is_coordinate_notField = value;
                    this.RaisePropertyChanged("is_coordinate_not");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_coordinate_nurse {
            get {
                return this.is_coordinate_nurseField;
            }
            set {
                if ((object.ReferenceEquals(this.is_coordinate_nurseField, value) != true)) {
                    this.is_coordinate_nurseField = value;
                    this.RaisePropertyChanged("is_coordinate_nurse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_dead_er {
            get {
                return this.is_dead_erField;
            }
            set {
                if ((object.ReferenceEquals(this.is_dead_erField, value) != true)) {
                    this.is_dead_erField = value;
                    this.RaisePropertyChanged("is_dead_er");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_dead_refer {
            get {
                return this.is_dead_referField;
            }
            set {
                if ((object.ReferenceEquals(this.is_dead_referField, value) != true)) {
                    this.is_dead_referField = value;
                    this.RaisePropertyChanged("is_dead_refer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string is_dead_ward {
            get {
                return this.is_dead_wardField;
            }
            set {
                if ((object.ReferenceEquals(this.is_dead_wardField, value) != true)) {
                    this.is_dead_wardField = value;
                    this.RaisePropertyChanged("is_dead_ward");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lname {
            get {
                return this.lnameField;
            }
            set {
                if ((object.ReferenceEquals(this.lnameField, value) != true)) {
                    this.lnameField = value;
                    this.RaisePropertyChanged("lname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string loads_id {
            get {
                return this.loads_idField;
            }
            set {
                if ((object.ReferenceEquals(this.loads_idField, value) != true)) {
                    this.loads_idField = value;
                    this.RaisePropertyChanged("loads_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string location_id {
            get {
                return this.location_idField;
            }
            set {
                if ((object.ReferenceEquals(this.location_idField, value) != true)) {
                    this.location_idField = value;
                    this.RaisePropertyChanged("location_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string location_name {
            get {
                return this.location_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.location_nameField, value) != true)) {
                    this.location_nameField = value;
                    this.RaisePropertyChanged("location_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m {
            get {
                return this.mField;
            }
            set {
                if ((object.ReferenceEquals(this.mField, value) != true)) {
                    this.mField = value;
                    this.RaisePropertyChanged("m");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string memo {
            get {
                return this.memoField;
            }
            set {
                if ((object.ReferenceEquals(this.memoField, value) != true)) {
                    this.memoField = value;
                    this.RaisePropertyChanged("memo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string memodiag {
            get {
                return this.memodiagField;
            }
            set {
                if ((object.ReferenceEquals(this.memodiagField, value) != true)) {
                    this.memodiagField = value;
                    this.RaisePropertyChanged("memodiag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string moopart {
            get {
                return this.moopartField;
            }
            set {
                if ((object.ReferenceEquals(this.moopartField, value) != true)) {
                    this.moopartField = value;
                    this.RaisePropertyChanged("moopart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string p {
            get {
                return this.pField;
            }
            set {
                if ((object.ReferenceEquals(this.pField, value) != true)) {
                    this.pField = value;
                    this.RaisePropertyChanged("p");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pname {
            get {
                return this.pnameField;
            }
            set {
                if ((object.ReferenceEquals(this.pnameField, value) != true)) {
                    this.pnameField = value;
                    this.RaisePropertyChanged("pname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pttype_id {
            get {
                return this.pttype_idField;
            }
            set {
                if ((object.ReferenceEquals(this.pttype_idField, value) != true)) {
                    this.pttype_idField = value;
                    this.RaisePropertyChanged("pttype_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pttype_name {
            get {
                return this.pttype_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.pttype_nameField, value) != true)) {
                    this.pttype_nameField = value;
                    this.RaisePropertyChanged("pttype_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pttypeno {
            get {
                return this.pttypenoField;
            }
            set {
                if ((object.ReferenceEquals(this.pttypenoField, value) != true)) {
                    this.pttypenoField = value;
                    this.RaisePropertyChanged("pttypeno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pupill {
            get {
                return this.pupillField;
            }
            set {
                if ((object.ReferenceEquals(this.pupillField, value) != true)) {
                    this.pupillField = value;
                    this.RaisePropertyChanged("pupill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pupilr {
            get {
                return this.pupilrField;
            }
            set {
                if ((object.ReferenceEquals(this.pupilrField, value) != true)) {
                    this.pupilrField = value;
                    this.RaisePropertyChanged("pupilr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string r {
            get {
                return this.rField;
            }
            set {
                if ((object.ReferenceEquals(this.rField, value) != true)) {
                    this.rField = value;
                    this.RaisePropertyChanged("r");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> refer_date {
            get {
                return this.refer_dateField;
            }
            set {
                if ((this.refer_dateField.Equals(value) != true)) {
                    this.refer_dateField = value;
                    this.RaisePropertyChanged("refer_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string refer_hospcode {
            get {
                return this.refer_hospcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.refer_hospcodeField, value) != true)) {
                    this.refer_hospcodeField = value;
                    this.RaisePropertyChanged("refer_hospcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string refer_no {
            get {
                return this.refer_noField;
            }
            set {
                if ((object.ReferenceEquals(this.refer_noField, value) != true)) {
                    this.refer_noField = value;
                    this.RaisePropertyChanged("refer_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string refer_time {
            get {
                return this.refer_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.refer_timeField, value) != true)) {
                    this.refer_timeField = value;
                    this.RaisePropertyChanged("refer_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string refertype_id {
            get {
                return this.refertype_idField;
            }
            set {
                if ((object.ReferenceEquals(this.refertype_idField, value) != true)) {
                    this.refertype_idField = value;
                    this.RaisePropertyChanged("refertype_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sex {
            get {
                return this.sexField;
            }
            set {
                if ((object.ReferenceEquals(this.sexField, value) != true)) {
                    this.sexField = value;
                    this.RaisePropertyChanged("sex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string spo2 {
            get {
                return this.spo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.spo2Field, value) != true)) {
                    this.spo2Field = value;
                    this.RaisePropertyChanged("spo2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string station_id {
            get {
                return this.station_idField;
            }
            set {
                if ((object.ReferenceEquals(this.station_idField, value) != true)) {
                    this.station_idField = value;
                    this.RaisePropertyChanged("station_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string station_name {
            get {
                return this.station_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.station_nameField, value) != true)) {
                    this.station_nameField = value;
                    this.RaisePropertyChanged("station_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strength_id {
            get {
                return this.strength_idField;
            }
            set {
                if ((object.ReferenceEquals(this.strength_idField, value) != true)) {
                    this.strength_idField = value;
                    this.RaisePropertyChanged("strength_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string t {
            get {
                return this.tField;
            }
            set {
                if ((object.ReferenceEquals(this.tField, value) != true)) {
                    this.tField = value;
                    this.RaisePropertyChanged("t");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tmbpart {
            get {
                return this.tmbpartField;
            }
            set {
                if ((object.ReferenceEquals(this.tmbpartField, value) != true)) {
                    this.tmbpartField = value;
                    this.RaisePropertyChanged("tmbpart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string typept_id {
            get {
                return this.typept_idField;
            }
            set {
                if ((object.ReferenceEquals(this.typept_idField, value) != true)) {
                    this.typept_idField = value;
                    this.RaisePropertyChanged("typept_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_save {
            get {
                return this.user_saveField;
            }
            set {
                if ((object.ReferenceEquals(this.user_saveField, value) != true)) {
                    this.user_saveField = value;
                    this.RaisePropertyChanged("user_save");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string v {
            get {
                return this.vField;
            }
            set {
                if ((object.ReferenceEquals(this.vField, value) != true)) {
                    this.vField = value;
                    this.RaisePropertyChanged("v");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string vn {
            get {
                return this.vnField;
            }
            set {
                if ((object.ReferenceEquals(this.vnField, value) != true)) {
                    this.vnField = value;
                    this.RaisePropertyChanged("vn");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
