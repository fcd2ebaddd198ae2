namespace ThaiReferSync.ws
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Deny_info", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Deny_info : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deny_cause_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deny_cause_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> deny_dateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deny_noField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string deny_timeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string from_hospField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string from_hosp_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fw_hospField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fw_hosp_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referout_noField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string to_hospField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string to_hosp_nameField;
        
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
        public string deny_cause_id {
            get {
                return this.deny_cause_idField;
            }
            set {
                if ((object.ReferenceEquals(this.deny_cause_idField, value) != true)) {
                    this.deny_cause_idField = value;
                    this.RaisePropertyChanged("deny_cause_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deny_cause_name {
            get {
                return this.deny_cause_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.deny_cause_nameField, value) != true)) {
                    this.deny_cause_nameField = value;
                    this.RaisePropertyChanged("deny_cause_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> deny_date {
            get {
                return this.deny_dateField;
            }
            set {
                if ((this.deny_dateField.Equals(value) != true)) {
                    this.deny_dateField = value;
                    this.RaisePropertyChanged("deny_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deny_no {
            get {
                return this.deny_noField;
            }
            set {
                if ((object.ReferenceEquals(this.deny_noField, value) != true)) {
                    this.deny_noField = value;
                    this.RaisePropertyChanged("deny_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string deny_time {
            get {
                return this.deny_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.deny_timeField, value) != true)) {
                    this.deny_timeField = value;
                    this.RaisePropertyChanged("deny_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string from_hosp {
            get {
                return this.from_hospField;
            }
            set {
                if ((object.ReferenceEquals(this.from_hospField, value) != true)) {
                    this.from_hospField = value;
                    this.RaisePropertyChanged("from_hosp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string from_hosp_name {
            get {
                return this.from_hosp_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.from_hosp_nameField, value) != true)) {
                    this.from_hosp_nameField = value;
                    this.RaisePropertyChanged("from_hosp_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fw_hosp {
            get {
                return this.fw_hospField;
            }
            set {
                if ((object.ReferenceEquals(this.fw_hospField, value) != true)) {
                    this.fw_hospField = value;
                    this.RaisePropertyChanged("fw_hosp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fw_hosp_name {
            get {
                return this.fw_hosp_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.fw_hosp_nameField, value) != true)) {
                    this.fw_hosp_nameField = value;
                    this.RaisePropertyChanged("fw_hosp_name");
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
        public string to_hosp {
            get {
                return this.to_hospField;
            }
            set {
                if ((object.ReferenceEquals(this.to_hospField, value) != true)) {
                    this.to_hospField = value;
                    this.RaisePropertyChanged("to_hosp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string to_hosp_name {
            get {
                return this.to_hosp_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.to_hosp_nameField, value) != true)) {
                    this.to_hosp_nameField = value;
                    this.RaisePropertyChanged("to_hosp_name");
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
