namespace ThaiReferSync.ServiceEKGConsult {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EKGConsultAll : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string hcodeField;
        
        private string refer_noField;
        
        private string hnField;
        
        private string consultNoteField;
        
        private string consultMailField;
        
        private string consultTimeToSentField;
        
        private string consultDoctorIDField;
        
        private string consultDoctorNameField;
        
        private string consultRecallField;
        
        private string[] consultImageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hcode {
            get {
                return this.hcodeField;
            }
            set {
                this.hcodeField = value;
                this.RaisePropertyChanged("hcode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string refer_no {
            get {
                return this.refer_noField;
            }
            set {
                this.refer_noField = value;
                this.RaisePropertyChanged("refer_no");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hn {
            get {
                return this.hnField;
            }
            set {
                this.hnField = value;
                this.RaisePropertyChanged("hn");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string consultNote {
            get {
                return this.consultNoteField;
            }
            set {
                this.consultNoteField = value;
                this.RaisePropertyChanged("consultNote");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string consultMail {
            get {
                return this.consultMailField;
            }
            set {
                this.consultMailField = value;
                this.RaisePropertyChanged("consultMail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string consultTimeToSent {
            get {
                return this.consultTimeToSentField;
            }
            set {
                this.consultTimeToSentField = value;
                this.RaisePropertyChanged("consultTimeToSent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string consultDoctorID {
            get {
                return this.consultDoctorIDField;
            }
            set {
                this.consultDoctorIDField = value;
                this.RaisePropertyChanged("consultDoctorID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string consultDoctorName {
            get {
                return this.consultDoctorNameField;
            }
            set {
                this.consultDoctorNameField = value;
                this.RaisePropertyChanged("consultDoctorName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string consultRecall {
            get {
                return this.consultRecallField;
            }
            set {
                this.consultRecallField = value;
                this.RaisePropertyChanged("consultRecall");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public string[] consultImage {
            get {
                return this.consultImageField;
            }
            set {
                this.consultImageField = value;
                this.RaisePropertyChanged("consultImage");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceEKGConsult.WebService1Soap")]
    public interface WebService1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadConsultImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ThaiReferSync.ServiceEKGConsult.EKGConsultAll DownloadConsultImage(string refer_no);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface WebService1SoapChannel : ThaiReferSync.ServiceEKGConsult.WebService1Soap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WebService1SoapClient : System.ServiceModel.ClientBase<ThaiReferSync.ServiceEKGConsult.WebService1Soap>, ThaiReferSync.ServiceEKGConsult.WebService1Soap {
        
        public WebService1SoapClient() {
        }
        
        public ThaiReferSync.ServiceEKGConsult.EKGConsultAll DownloadConsultImage(string refer_no) {
            return base.Channel.DownloadConsultImage(refer_no);
        }
    }
}
