namespace ThaiReferSync.ws {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Stroke_Detail", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class DB_Stroke_Detail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int consciousField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ddateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int eField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int evm_totalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int mField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pupil_leftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pupil_rightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rec_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal tField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int vField;
        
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
        public int conscious {
            get {
                return this.consciousField;
            }
            set {
                if ((this.consciousField.Equals(value) != true)) {
                    this.consciousField = value;
                    this.RaisePropertyChanged("conscious");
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
        public int e {
            get {
                return this.eField;
            }
            set {
                if ((this.eField.Equals(value) != true)) {
                    this.eField = value;
                    this.RaisePropertyChanged("e");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int evm_total {
            get {
                return this.evm_totalField;
            }
            set {
                if ((this.evm_totalField.Equals(value) != true)) {
                    this.evm_totalField = value;
                    this.RaisePropertyChanged("evm_total");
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
        public int m {
            get {
                return this.mField;
            }
            set {
                if ((this.mField.Equals(value) != true)) {
                    this.mField = value;
                    this.RaisePropertyChanged("m");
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
        public int pupil_left {
            get {
                return this.pupil_leftField;
            }
            set {
                if ((this.pupil_leftField.Equals(value) != true)) {
                    this.pupil_leftField = value;
                    this.RaisePropertyChanged("pupil_left");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int pupil_right {
            get {
                return this.pupil_rightField;
            }
            set {
                if ((this.pupil_rightField.Equals(value) != true)) {
                    this.pupil_rightField = value;
                    this.RaisePropertyChanged("pupil_right");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int v {
            get {
                return this.vField;
            }
            set {
                if ((this.vField.Equals(value) != true)) {
                    this.vField = value;
                    this.RaisePropertyChanged("v");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Labour", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class DB_Labour : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string apgarscoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int deliverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drug_ampicillinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drug_dexamethasoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drug_mgso4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drug_oxytocinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> labour_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string labour_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> npo_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string npo_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_coreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_cpdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_fetalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_pphField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_pretermField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string risk_severeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string symptomsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string wightField;
        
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
        public int deliver {
            get {
                return this.deliverField;
            }
            set {
                if ((this.deliverField.Equals(value) != true)) {
                    this.deliverField = value;
                    this.RaisePropertyChanged("deliver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string drug_ampicillin {
            get {
                return this.drug_ampicillinField;
            }
            set {
                if ((object.ReferenceEquals(this.drug_ampicillinField, value) != true)) {
                    this.drug_ampicillinField = value;
                    this.RaisePropertyChanged("drug_ampicillin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string drug_dexamethasone {
            get {
                return this.drug_dexamethasoneField;
            }
            set {
                if ((object.ReferenceEquals(this.drug_dexamethasoneField, value) != true)) {
                    this.drug_dexamethasoneField = value;
                    this.RaisePropertyChanged("drug_dexamethasone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string drug_mgso4 {
            get {
                return this.drug_mgso4Field;
            }
            set {
                if ((object.ReferenceEquals(this.drug_mgso4Field, value) != true)) {
                    this.drug_mgso4Field = value;
                    this.RaisePropertyChanged("drug_mgso4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string drug_oxytocin {
            get {
                return this.drug_oxytocinField;
            }
            set {
                if ((object.ReferenceEquals(this.drug_oxytocinField, value) != true)) {
                    this.drug_oxytocinField = value;
                    this.RaisePropertyChanged("drug_oxytocin");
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
        public System.Nullable<System.DateTime> labour_date {
            get {
                return this.labour_dateField;
            }
            set {
                if ((this.labour_dateField.Equals(value) != true)) {
                    this.labour_dateField = value;
                    this.RaisePropertyChanged("labour_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string labour_time {
            get {
                return this.labour_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.labour_timeField, value) != true)) {
                    this.labour_timeField = value;
                    this.RaisePropertyChanged("labour_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> npo_date {
            get {
                return this.npo_dateField;
            }
            set {
                if ((this.npo_dateField.Equals(value) != true)) {
                    this.npo_dateField = value;
                    this.RaisePropertyChanged("npo_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string npo_time {
            get {
                return this.npo_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.npo_timeField, value) != true)) {
                    this.npo_timeField = value;
                    this.RaisePropertyChanged("npo_time");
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
        public string risk_core {
            get {
                return this.risk_coreField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_coreField, value) != true)) {
                    this.risk_coreField = value;
                    this.RaisePropertyChanged("risk_core");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string risk_cpd {
            get {
                return this.risk_cpdField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_cpdField, value) != true)) {
                    this.risk_cpdField = value;
                    this.RaisePropertyChanged("risk_cpd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string risk_fetal {
            get {
                return this.risk_fetalField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_fetalField, value) != true)) {
                    this.risk_fetalField = value;
                    this.RaisePropertyChanged("risk_fetal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string risk_pph {
            get {
                return this.risk_pphField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_pphField, value) != true)) {
                    this.risk_pphField = value;
                    this.RaisePropertyChanged("risk_pph");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string risk_preterm {
            get {
                return this.risk_pretermField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_pretermField, value) != true)) {
                    this.risk_pretermField = value;
                    this.RaisePropertyChanged("risk_preterm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string risk_severe {
            get {
                return this.risk_severeField;
            }
            set {
                if ((object.ReferenceEquals(this.risk_severeField, value) != true)) {
                    this.risk_severeField = value;
                    this.RaisePropertyChanged("risk_severe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int sex {
            get {
                return this.sexField;
            }
            set {
                if ((this.sexField.Equals(value) != true)) {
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
        public string wight {
            get {
                return this.wightField;
            }
            set {
                if ((object.ReferenceEquals(this.wightField, value) != true)) {
                    this.wightField = value;
                    this.RaisePropertyChanged("wight");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Labour_Detail", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class DB_Labour_Detail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int consciousField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ddateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dtimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int eField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int evm_totalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int fhsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int mField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pupil_leftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int pupil_rightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rec_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal tField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int vField;
        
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
        public int conscious {
            get {
                return this.consciousField;
            }
            set {
                if ((this.consciousField.Equals(value) != true)) {
                    this.consciousField = value;
                    this.RaisePropertyChanged("conscious");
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
        public int e {
            get {
                return this.eField;
            }
            set {
                if ((this.eField.Equals(value) != true)) {
                    this.eField = value;
                    this.RaisePropertyChanged("e");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int evm_total {
            get {
                return this.evm_totalField;
            }
            set {
                if ((this.evm_totalField.Equals(value) != true)) {
                    this.evm_totalField = value;
                    this.RaisePropertyChanged("evm_total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int fhs {
            get {
                return this.fhsField;
            }
            set {
                if ((this.fhsField.Equals(value) != true)) {
                    this.fhsField = value;
                    this.RaisePropertyChanged("fhs");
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
        public int m {
            get {
                return this.mField;
            }
            set {
                if ((this.mField.Equals(value) != true)) {
                    this.mField = value;
                    this.RaisePropertyChanged("m");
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
        public int pupil_left {
            get {
                return this.pupil_leftField;
            }
            set {
                if ((this.pupil_leftField.Equals(value) != true)) {
                    this.pupil_leftField = value;
                    this.RaisePropertyChanged("pupil_left");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int pupil_right {
            get {
                return this.pupil_rightField;
            }
            set {
                if ((this.pupil_rightField.Equals(value) != true)) {
                    this.pupil_rightField = value;
                    this.RaisePropertyChanged("pupil_right");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int v {
            get {
                return this.vField;
            }
            set {
                if ((this.vField.Equals(value) != true)) {
                    this.vField = value;
                    this.RaisePropertyChanged("v");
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
