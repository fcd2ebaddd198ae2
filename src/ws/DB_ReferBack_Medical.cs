namespace ThaiReferSync.ws
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferBack_Medical", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferBack_Medical : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suffixField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treatdetailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string treattypeField;
        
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
        public string suffix {
            get {
                return this.suffixField;
            }
            set {
                if ((object.ReferenceEquals(this.suffixField, value) != true)) {
                    this.suffixField = value;
                    this.RaisePropertyChanged("suffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treatdetail {
            get {
                return this.treatdetailField;
            }
            set {
                if ((object.ReferenceEquals(this.treatdetailField, value) != true)) {
                    this.treatdetailField = value;
                    this.RaisePropertyChanged("treatdetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string treattype {
            get {
                return this.treattypeField;
            }
            set {
                if ((object.ReferenceEquals(this.treattypeField, value) != true)) {
                    this.treattypeField = value;
                    this.RaisePropertyChanged("treattype");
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
