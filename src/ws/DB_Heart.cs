namespace ThaiReferSync.ws {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Heart", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Heart : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acei_arbField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string angina_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string apd_inhibitorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string asaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string beta_blockerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cardiac_arrestField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string direct_antithrombinField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dmField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dyslipidemiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dyspnea_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string familyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gp_inhibitorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> heart_dateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heart_timeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string heparin_lmwhField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string htField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string note_piField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prior_cabgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prior_ptcaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string smokingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statinField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string symptomsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string syncopeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string warfarinField;
        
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
        public string acei_arb {
            get {
                return this.acei_arbField;
            }
            set {
                if ((object.ReferenceEquals(this.acei_arbField, value) != true)) {
                    this.acei_arbField = value;
                    this.RaisePropertyChanged("acei_arb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string angina_id {
            get {
                return this.angina_idField;
            }
            set {
                if ((object.ReferenceEquals(this.angina_idField, value) != true)) {
                    this.angina_idField = value;
                    this.RaisePropertyChanged("angina_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string apd_inhibitor {
            get {
                return this.apd_inhibitorField;
            }
            set {
                if ((object.ReferenceEquals(this.apd_inhibitorField, value) != true)) {
                    this.apd_inhibitorField = value;
                    this.RaisePropertyChanged("apd_inhibitor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string asa {
            get {
                return this.asaField;
            }
            set {
                if ((object.ReferenceEquals(this.asaField, value) != true)) {
                    this.asaField = value;
                    this.RaisePropertyChanged("asa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string beta_blocker {
            get {
                return this.beta_blockerField;
            }
            set {
                if ((object.ReferenceEquals(this.beta_blockerField, value) != true)) {
                    this.beta_blockerField = value;
                    this.RaisePropertyChanged("beta_blocker");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cardiac_arrest {
            get {
                return this.cardiac_arrestField;
            }
            set {
                if ((object.ReferenceEquals(this.cardiac_arrestField, value) != true)) {
                    this.cardiac_arrestField = value;
                    this.RaisePropertyChanged("cardiac_arrest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string direct_antithrombin {
            get {
                return this.direct_antithrombinField;
            }
            set {
                if ((object.ReferenceEquals(this.direct_antithrombinField, value) != true)) {
                    this.direct_antithrombinField = value;
                    this.RaisePropertyChanged("direct_antithrombin");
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
        public string dyslipidemia {
            get {
                return this.dyslipidemiaField;
            }
            set {
                if ((object.ReferenceEquals(this.dyslipidemiaField, value) != true)) {
                    this.dyslipidemiaField = value;
                    this.RaisePropertyChanged("dyslipidemia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dyspnea_id {
            get {
                return this.dyspnea_idField;
            }
            set {
                if ((object.ReferenceEquals(this.dyspnea_idField, value) != true)) {
                    this.dyspnea_idField = value;
                    this.RaisePropertyChanged("dyspnea_id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string family {
            get {
                return this.familyField;
            }
            set {
                if ((object.ReferenceEquals(this.familyField, value) != true)) {
                    this.familyField = value;
                    this.RaisePropertyChanged("family");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gp_inhibitor {
            get {
                return this.gp_inhibitorField;
            }
            set {
                if ((object.ReferenceEquals(this.gp_inhibitorField, value) != true)) {
                    this.gp_inhibitorField = value;
                    this.RaisePropertyChanged("gp_inhibitor");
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
        public System.Nullable<System.DateTime> heart_date {
            get {
                return this.heart_dateField;
            }
            set {
                if ((this.heart_dateField.Equals(value) != true)) {
                    this.heart_dateField = value;
                    this.RaisePropertyChanged("heart_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heart_time {
            get {
                return this.heart_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.heart_timeField, value) != true)) {
                    this.heart_timeField = value;
                    this.RaisePropertyChanged("heart_time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string heparin_lmwh {
            get {
                return this.heparin_lmwhField;
            }
            set {
                if ((object.ReferenceEquals(this.heparin_lmwhField, value) != true)) {
                    this.heparin_lmwhField = value;
                    this.RaisePropertyChanged("heparin_lmwh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ht {
            get {
                return this.htField;
            }
            set {
                if ((object.ReferenceEquals(this.htField, value) != true)) {
                    this.htField = value;
                    this.RaisePropertyChanged("ht");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string note_pi {
            get {
                return this.note_piField;
            }
            set {
                if ((object.ReferenceEquals(this.note_piField, value) != true)) {
                    this.note_piField = value;
                    this.RaisePropertyChanged("note_pi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prior_cabg {
            get {
                return this.prior_cabgField;
            }
            set {
                if ((object.ReferenceEquals(this.prior_cabgField, value) != true)) {
                    this.prior_cabgField = value;
                    this.RaisePropertyChanged("prior_cabg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prior_ptca {
            get {
                return this.prior_ptcaField;
            }
            set {
                if ((object.ReferenceEquals(this.prior_ptcaField, value) != true)) {
                    this.prior_ptcaField = value;
                    this.RaisePropertyChanged("prior_ptca");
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
        public string smoking {
            get {
                return this.smokingField;
            }
            set {
                if ((object.ReferenceEquals(this.smokingField, value) != true)) {
                    this.smokingField = value;
                    this.RaisePropertyChanged("smoking");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string statin {
            get {
                return this.statinField;
            }
            set {
                if ((object.ReferenceEquals(this.statinField, value) != true)) {
                    this.statinField = value;
                    this.RaisePropertyChanged("statin");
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
        public string syncope {
            get {
                return this.syncopeField;
            }
            set {
                if ((object.ReferenceEquals(this.syncopeField, value) != true)) {
                    this.syncopeField = value;
                    this.RaisePropertyChanged("syncope");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string warfarin {
            get {
                return this.warfarinField;
            }
            set {
                if ((object.ReferenceEquals(this.warfarinField, value) != true)) {
                    this.warfarinField = value;
                    this.RaisePropertyChanged("warfarin");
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
