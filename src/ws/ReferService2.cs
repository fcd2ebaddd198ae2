namespace ThaiReferSync.ws {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_QC", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_QC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string admit_wardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string airwayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string arrive_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bleedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string breathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ekgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string extremField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fluidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hn_tohospField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nurseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pelvicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string qc_fixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string qc_problemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referout_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spo2Field;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string admit_ward {
            get {
                return this.admit_wardField;
            }
            set {
                if ((object.ReferenceEquals(this.admit_wardField, value) != true)) {
                    this.admit_wardField = value;
                    this.RaisePropertyChanged("admit_ward");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string airway {
            get {
                return this.airwayField;
            }
            set {
                if ((object.ReferenceEquals(this.airwayField, value) != true)) {
                    this.airwayField = value;
                    this.RaisePropertyChanged("airway");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string arrive_time {
            get {
                return this.arrive_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.arrive_timeField, value) != true)) {
                    this.arrive_timeField = value;
                    this.RaisePropertyChanged("arrive_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bleed {
            get {
                return this.bleedField;
            }
            set {
                if ((object.ReferenceEquals(this.bleedField, value) != true)) {
                    this.bleedField = value;
                    this.RaisePropertyChanged("bleed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string breath {
            get {
                return this.breathField;
            }
            set {
                if ((object.ReferenceEquals(this.breathField, value) != true)) {
                    this.breathField = value;
                    this.RaisePropertyChanged("breath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string doctor {
            get {
                return this.doctorField;
            }
            set {
                if ((object.ReferenceEquals(this.doctorField, value) != true)) {
                    this.doctorField = value;
                    this.RaisePropertyChanged("doctor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ekg {
            get {
                return this.ekgField;
            }
            set {
                if ((object.ReferenceEquals(this.ekgField, value) != true)) {
                    this.ekgField = value;
                    this.RaisePropertyChanged("ekg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string extrem {
            get {
                return this.extremField;
            }
            set {
                if ((object.ReferenceEquals(this.extremField, value) != true)) {
                    this.extremField = value;
                    this.RaisePropertyChanged("extrem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fluid {
            get {
                return this.fluidField;
            }
            set {
                if ((object.ReferenceEquals(this.fluidField, value) != true)) {
                    this.fluidField = value;
                    this.RaisePropertyChanged("fluid");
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
        public string hn_tohosp {
            get {
                return this.hn_tohospField;
            }
            set {
                if ((object.ReferenceEquals(this.hn_tohospField, value) != true)) {
                    this.hn_tohospField = value;
                    this.RaisePropertyChanged("hn_tohosp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nurse {
            get {
                return this.nurseField;
            }
            set {
                if ((object.ReferenceEquals(this.nurseField, value) != true)) {
                    this.nurseField = value;
                    this.RaisePropertyChanged("nurse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pelvic {
            get {
                return this.pelvicField;
            }
            set {
                if ((object.ReferenceEquals(this.pelvicField, value) != true)) {
                    this.pelvicField = value;
                    this.RaisePropertyChanged("pelvic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string qc_fix {
            get {
                return this.qc_fixField;
            }
            set {
                if ((object.ReferenceEquals(this.qc_fixField, value) != true)) {
                    this.qc_fixField = value;
                    this.RaisePropertyChanged("qc_fix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string qc_problem {
            get {
                return this.qc_problemField;
            }
            set {
                if ((object.ReferenceEquals(this.qc_problemField, value) != true)) {
                    this.qc_problemField = value;
                    this.RaisePropertyChanged("qc_problem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string referout_no {
            get {
                return this.referout_noField;
            }
            set {
                if ((object.ReferenceEquals(this.referout_noField, value) != true)) {
                    this.referout_noField = value;
                    this.RaisePropertyChanged("referout_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string spine {
            get {
                return this.spineField;
            }
            set {
                if ((object.ReferenceEquals(this.spineField, value) != true)) {
                    this.spineField = value;
                    this.RaisePropertyChanged("spine");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler combinedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combinedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler removedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, removedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Diag", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_Diag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagtype_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string icd10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rec_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string diagtype_id {
            get {
                return this.diagtype_idField;
            }
            set {
                if ((object.ReferenceEquals(this.diagtype_idField, value) != true)) {
                    this.diagtype_idField = value;
                    this.RaisePropertyChanged("diagtype_id");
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
        public string icd10 {
            get {
                return this.icd10Field;
            }
            set {
                if ((object.ReferenceEquals(this.icd10Field, value) != true)) {
                    this.icd10Field = value;
                    this.RaisePropertyChanged("icd10");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler combinedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combinedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler removedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, removedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Req_Drug", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Req_Drug : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> makedateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string memo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string memo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string req_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stocknameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string subsuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string toorderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string touseField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public System.Nullable<System.DateTime> makedate {
            get {
                return this.makedateField;
            }
            set {
                if ((this.makedateField.Equals(value) != true)) {
                    this.makedateField = value;
                    this.RaisePropertyChanged("makedate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string memo1 {
            get {
                return this.memo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.memo1Field, value) != true)) {
                    this.memo1Field = value;
                    this.RaisePropertyChanged("memo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string memo2 {
            get {
                return this.memo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.memo2Field, value) != true)) {
                    this.memo2Field = value;
                    this.RaisePropertyChanged("memo2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string req_no {
            get {
                return this.req_noField;
            }
            set {
                if ((object.ReferenceEquals(this.req_noField, value) != true)) {
                    this.req_noField = value;
                    this.RaisePropertyChanged("req_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stockname {
            get {
                return this.stocknameField;
            }
            set {
                if ((object.ReferenceEquals(this.stocknameField, value) != true)) {
                    this.stocknameField = value;
                    this.RaisePropertyChanged("stockname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subsuffix {
            get {
                return this.subsuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.subsuffixField, value) != true)) {
                    this.subsuffixField = value;
                    this.RaisePropertyChanged("subsuffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string toorder {
            get {
                return this.toorderField;
            }
            set {
                if ((object.ReferenceEquals(this.toorderField, value) != true)) {
                    this.toorderField = value;
                    this.RaisePropertyChanged("toorder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string touse {
            get {
                return this.touseField;
            }
            set {
                if ((object.ReferenceEquals(this.touseField, value) != true)) {
                    this.touseField = value;
                    this.RaisePropertyChanged("touse");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler combinedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combinedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler removedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, removedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Req_Lab", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Req_Lab : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string labnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string labroomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string norvalueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string req_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reqnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> resdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resvalueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string labname {
            get {
                return this.labnameField;
            }
            set {
                if ((object.ReferenceEquals(this.labnameField, value) != true)) {
                    this.labnameField = value;
                    this.RaisePropertyChanged("labname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string labroom {
            get {
                return this.labroomField;
            }
            set {
                if ((object.ReferenceEquals(this.labroomField, value) != true)) {
                    this.labroomField = value;
                    this.RaisePropertyChanged("labroom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string norvalue {
            get {
                return this.norvalueField;
            }
            set {
                if ((object.ReferenceEquals(this.norvalueField, value) != true)) {
                    this.norvalueField = value;
                    this.RaisePropertyChanged("norvalue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string req_no {
            get {
                return this.req_noField;
            }
            set {
                if ((object.ReferenceEquals(this.req_noField, value) != true)) {
                    this.req_noField = value;
                    this.RaisePropertyChanged("req_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reqno {
            get {
                return this.reqnoField;
            }
            set {
                if ((object.ReferenceEquals(this.reqnoField, value) != true)) {
                    this.reqnoField = value;
                    this.RaisePropertyChanged("reqno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> resdate {
            get {
                return this.resdateField;
            }
            set {
                if ((this.resdateField.Equals(value) != true)) {
                    this.resdateField = value;
                    this.RaisePropertyChanged("resdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string resvalue {
            get {
                return this.resvalueField;
            }
            set {
                if ((object.ReferenceEquals(this.resvalueField, value) != true)) {
                    this.resvalueField = value;
                    this.RaisePropertyChanged("resvalue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler combinedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combinedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inEventHandler;
                System.ComponentModel.PropertyChangedEventHandler outEventHandler;
                outEventHandler = this.propertyChangedField;
                do {
                    inEventHandler = outEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler removedEventHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, removedEventHandler, inEventHandler);
                }
                    while (outEventHandler != inEventHandler);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
