namespace ThaiReferSync.ws {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Deny_Detail", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut_Deny_Detail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string coordinate_cause_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int deny_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deny_levelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int rec_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;
        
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
        public string coordinate_cause_id {
            get {
                return this.coordinate_cause_idField;
            }
            set {
                if ((object.ReferenceEquals(this.coordinate_cause_idField, value) != true)) {
                    this.coordinate_cause_idField = value;
                    this.RaisePropertyChanged("coordinate_cause_id");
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
        public string deny_level {
            get {
                return this.deny_levelField;
            }
            set {
                if ((object.ReferenceEquals(this.deny_levelField, value) != true)) {
                    this.deny_levelField = value;
                    this.RaisePropertyChanged("deny_level");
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
        public string hospcode {
            get {
                return this.hospcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.hospcodeField, value) != true)) {
                    this.hospcodeField = value;
                    this.RaisePropertyChanged("hospcode");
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
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                if ((object.ReferenceEquals(this.remarkField, value) != true)) {
                    this.remarkField = value;
                    this.RaisePropertyChanged("remark");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferBack_Diag", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferBack_Diag : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Drug", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut_Drug : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stocknameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string subsuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string toorderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string touseField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Lab", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut_Lab : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reqnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> resdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resvalueField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Xray", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut_Xray : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reqnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> resdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string resvalueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string xrayroomField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string xrayroom {
            get {
                return this.xrayroomField;
            }
            set {
                if ((object.ReferenceEquals(this.xrayroomField, value) != true)) {
                    this.xrayroomField = value;
                    this.RaisePropertyChanged("xrayroom");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Treat", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class DB_ReferOut_Treat : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> makedateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string stocknameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string subsuffixField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
