namespace ThaiReferSync.ws {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Stroke", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Stroke : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ccpiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string exclusionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string manageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string on_warfarinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> onset_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string onset_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> refer_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_timeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string wheelup_timeField;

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
        public string ccpi {
            get {
                return this.ccpiField;
            }
            set {
                if ((object.ReferenceEquals(this.ccpiField, value) != true)) {
                    this.ccpiField = value;
                    this.RaisePropertyChanged("ccpi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisField, value) != true)) {
                    this.diagnosisField = value;
                    this.RaisePropertyChanged("diagnosis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dm {
            get {
                return this.dmField;
            }
            set {
                if ((object.ReferenceEquals(this.dmField, value) != true)) {
                    this.dmField = value;
                    this.RaisePropertyChanged("dm");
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
        public string exclusion {
            get {
                return this.exclusionField;
            }
            set {
                if ((object.ReferenceEquals(this.exclusionField, value) != true)) {
                    this.exclusionField = value;
                    this.RaisePropertyChanged("exclusion");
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
        public string manage {
            get {
                return this.manageField;
            }
            set {
                if ((object.ReferenceEquals(this.manageField, value) != true)) {
                    this.manageField = value;
                    this.RaisePropertyChanged("manage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string on_warfarin {
            get {
                return this.on_warfarinField;
            }
            set {
                if ((object.ReferenceEquals(this.on_warfarinField, value) != true)) {
                    this.on_warfarinField = value;
                    this.RaisePropertyChanged("on_warfarin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> onset_date {
            get {
                return this.onset_dateField;
            }
            set {
                if ((this.onset_dateField.Equals(value) != true)) {
                    this.onset_dateField = value;
                    this.RaisePropertyChanged("onset_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string onset_time {
            get {
                return this.onset_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.onset_timeField, value) != true)) {
                    this.onset_timeField = value;
                    this.RaisePropertyChanged("onset_time");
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
        public string wheelup_time {
            get {
                return this.wheelup_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.wheelup_timeField, value) != true)) {
                    this.wheelup_timeField = value;
                    this.RaisePropertyChanged("wheelup_time");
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
