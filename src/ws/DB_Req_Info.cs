namespace ThaiReferSync.ws {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Req_Info", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Req_Info : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FatherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string addrpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string amppartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string chwpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string drugallergyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospmainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hospsubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string lnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string moopartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttype_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttype_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pttypenoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string req_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tmbpartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string user_saveField;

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
