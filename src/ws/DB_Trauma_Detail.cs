namespace ThaiReferSync.ws {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Trauma_Detail", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Trauma_Detail : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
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
}
