namespace ThaiReferSync.ws {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_NewBorn", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_NewBorn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string apgarscoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string assess_detailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> birth_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string birth_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> hbvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string iv_textField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_daysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_gField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_pField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_problemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mather_weekField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string o2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string symptomsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> thyroidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_bgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_bg_valueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_etField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_et_depthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_et_valueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_fcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_ivField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_ngField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treat_o2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> vit_kField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int weightField;
        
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
        public string apgarscore {
            get {
                return this.apgarscoreField;
            }
            set {
                if ((object.ReferenceEquals(this.apgarscoreField, value) != true)) {
                    this.apgarscoreField = value;
                    this.RaisePropertyChanged("apgarscore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string assess_detail {
            get {
                return this.assess_detailField;
            }
            set {
                if ((object.ReferenceEquals(this.assess_detailField, value) != true)) {
                    this.assess_detailField = value;
                    this.RaisePropertyChanged("assess_detail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> birth_date {
            get {
                return this.birth_dateField;
            }
            set {
                if ((this.birth_dateField.Equals(value) != true)) {
                    this.birth_dateField = value;
                    this.RaisePropertyChanged("birth_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string birth_time {
            get {
                return this.birth_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.birth_timeField, value) != true)) {
                    this.birth_timeField = value;
                    this.RaisePropertyChanged("birth_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> hbv {
            get {
                return this.hbvField;
            }
            set {
                if ((this.hbvField.Equals(value) != true)) {
                    this.hbvField = value;
                    this.RaisePropertyChanged("hbv");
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
        public string iv_text {
            get {
                return this.iv_textField;
            }
            set {
                if ((object.ReferenceEquals(this.iv_textField, value) != true)) {
                    this.iv_textField = value;
                    this.RaisePropertyChanged("iv_text");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_a {
            get {
                return this.mather_aField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_aField, value) != true)) {
                    this.mather_aField = value;
                    this.RaisePropertyChanged("mather_a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_age {
            get {
                return this.mather_ageField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_ageField, value) != true)) {
                    this.mather_ageField = value;
                    this.RaisePropertyChanged("mather_age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_days {
            get {
                return this.mather_daysField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_daysField, value) != true)) {
                    this.mather_daysField = value;
                    this.RaisePropertyChanged("mather_days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_g {
            get {
                return this.mather_gField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_gField, value) != true)) {
                    this.mather_gField = value;
                    this.RaisePropertyChanged("mather_g");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_p {
            get {
                return this.mather_pField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_pField, value) != true)) {
                    this.mather_pField = value;
                    this.RaisePropertyChanged("mather_p");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_problem {
            get {
                return this.mather_problemField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_problemField, value) != true)) {
                    this.mather_problemField = value;
                    this.RaisePropertyChanged("mather_problem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mather_week {
            get {
                return this.mather_weekField;
            }
            set {
                if ((object.ReferenceEquals(this.mather_weekField, value) != true)) {
                    this.mather_weekField = value;
                    this.RaisePropertyChanged("mather_week");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string o2 {
            get {
                return this.o2Field;
            }
            set {
                if ((object.ReferenceEquals(this.o2Field, value) != true)) {
                    this.o2Field = value;
                    this.RaisePropertyChanged("o2");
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
        public string symptoms {
            get {
                return this.symptomsField;
            }
            set {
                if ((object.ReferenceEquals(this.symptomsField, value) != true)) {
                    this.symptomsField = value;
                    this.RaisePropertyChanged("symptoms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> thyroid {
            get {
                return this.thyroidField;
            }
            set {
                if ((this.thyroidField.Equals(value) != true)) {
                    this.thyroidField = value;
                    this.RaisePropertyChanged("thyroid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_bg {
            get {
                return this.treat_bgField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_bgField, value) != true)) {
                    this.treat_bgField = value;
                    this.RaisePropertyChanged("treat_bg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_bg_value {
            get {
                return this.treat_bg_valueField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_bg_valueField, value) != true)) {
                    this.treat_bg_valueField = value;
                    this.RaisePropertyChanged("treat_bg_value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_et {
            get {
                return this.treat_etField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_etField, value) != true)) {
                    this.treat_etField = value;
                    this.RaisePropertyChanged("treat_et");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_et_depth {
            get {
                return this.treat_et_depthField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_et_depthField, value) != true)) {
                    this.treat_et_depthField = value;
                    this.RaisePropertyChanged("treat_et_depth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_et_value {
            get {
                return this.treat_et_valueField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_et_valueField, value) != true)) {
                    this.treat_et_valueField = value;
                    this.RaisePropertyChanged("treat_et_value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_fc {
            get {
                return this.treat_fcField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_fcField, value) != true)) {
                    this.treat_fcField = value;
                    this.RaisePropertyChanged("treat_fc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_iv {
            get {
                return this.treat_ivField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_ivField, value) != true)) {
                    this.treat_ivField = value;
                    this.RaisePropertyChanged("treat_iv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_ng {
            get {
                return this.treat_ngField;
            }
            set {
                if ((object.ReferenceEquals(this.treat_ngField, value) != true)) {
                    this.treat_ngField = value;
                    this.RaisePropertyChanged("treat_ng");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treat_o2 {
            get {
                return this.treat_o2Field;
            }
            set {
                if ((object.ReferenceEquals(this.treat_o2Field, value) != true)) {
                    this.treat_o2Field = value;
                    this.RaisePropertyChanged("treat_o2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> vit_k {
            get {
                return this.vit_kField;
            }
            set {
                if ((this.vit_kField.Equals(value) != true)) {
                    this.vit_kField = value;
                    this.RaisePropertyChanged("vit_k");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int weight {
            get {
                return this.weightField;
            }
            set {
                if ((this.weightField.Equals(value) != true)) {
                    this.weightField = value;
                    this.RaisePropertyChanged("weight");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_NewBorn_Detail", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_NewBorn_Detail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ddateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int meet_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rec_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal tField;
        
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
        public System.Nullable<System.DateTime> ddate {
            get {
                return this.ddateField;
            }
            set {
                if ((this.ddateField.Equals(value) != true)) {
                    this.ddateField = value;
                    this.RaisePropertyChanged("ddate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dtime {
            get {
                return this.dtimeField;
            }
            set {
                if ((object.ReferenceEquals(this.dtimeField, value) != true)) {
                    this.dtimeField = value;
                    this.RaisePropertyChanged("dtime");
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
        public int meet_id {
            get {
                return this.meet_idField;
            }
            set {
                if ((this.meet_idField.Equals(value) != true)) {
                    this.meet_idField = value;
                    this.RaisePropertyChanged("meet_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int p {
            get {
                return this.pField;
            }
            set {
                if ((this.pField.Equals(value) != true)) {
                    this.pField = value;
                    this.RaisePropertyChanged("p");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int r {
            get {
                return this.rField;
            }
            set {
                if ((this.rField.Equals(value) != true)) {
                    this.rField = value;
                    this.RaisePropertyChanged("r");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rec_no {
            get {
                return this.rec_noField;
            }
            set {
                if ((this.rec_noField.Equals(value) != true)) {
                    this.rec_noField = value;
                    this.RaisePropertyChanged("rec_no");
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
        public decimal t {
            get {
                return this.tField;
            }
            set {
                if ((this.tField.Equals(value) != true)) {
                    this.tField = value;
                    this.RaisePropertyChanged("t");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Deny", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_Deny : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cause_referout_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> cdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int deny_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string is_completeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pdxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_hospcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strength_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typept_idField;
        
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
        public System.Nullable<System.DateTime> cdate {
            get {
                return this.cdateField;
            }
            set {
                if ((this.cdateField.Equals(value) != true)) {
                    this.cdateField = value;
                    this.RaisePropertyChanged("cdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int deny_id {
            get {
                return this.deny_idField;
            }
            set {
                if ((this.deny_idField.Equals(value) != true)) {
                    this.deny_idField = value;
                    this.RaisePropertyChanged("deny_id");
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
        public string is_complete {
            get {
                return this.is_completeField;
            }
            set {
                if ((object.ReferenceEquals(this.is_completeField, value) != true)) {
                    this.is_completeField = value;
                    this.RaisePropertyChanged("is_complete");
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
        public string pdx {
            get {
                return this.pdxField;
            }
            set {
                if ((object.ReferenceEquals(this.pdxField, value) != true)) {
                    this.pdxField = value;
                    this.RaisePropertyChanged("pdx");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
