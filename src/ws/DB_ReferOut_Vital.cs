namespace ThaiReferSync.ws {
    /// <summary>
    /// Represents one DB_ReferOut_Vital record for DataContractSerializer and binary serialization,
    /// in which every data member is a string, including readings that look numeric. Values pass
    /// through exactly as set: no property converts, trims or range-checks, so an empty string,
    /// null and any text are kept and written as distinct values. Each setter stores a changed
    /// value in its backing field, then reports the property name through RaisePropertyChanged to
    /// whatever handlers the PropertyChanged accessors have installed. ExtensionData carries any
    /// extra members from incoming data back out on the next serialization.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_Vital", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_Vital : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Skipped by binary serialization. DataContractSerializer alone fills it from unknown
        /// incoming members and writes them back.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// As a string marked OptionalField, a value missing from a binary stream stays null. Under
        /// DataContractSerializer a null member is still written, as an element marked nil, because
        /// DataMember emits default values unless told otherwise.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string eField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string mField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pupil_lField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pupil_rField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string spo2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suffixField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vField;
        
        /// <summary>
        /// This string is the only time-related member, since the type has no DateTime member.
        /// Whatever format the sender uses reaches the wire unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string vital_timeField;
        
        /// <summary>
        /// Null until the first subscriber. After that it holds one delegate that combines every
        /// subscriber in subscription order, replaced whole on each add or remove.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids. Unlike the data properties, its setter
        /// raises no event.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The element name is the property name, and members without Order go out alphabetically,
        /// which the declaration order mirrors. Renaming bp, or any single-letter member such as e,
        /// m, t or v, renames its XML element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string bp {
            get {
                return this.bpField;
            }
            set {
                // Change is tested by reference. Assigning the identical instance, or null over
                // null, does nothing. A separately created string with the same text is stored and
                // raises PropertyChanged("bp") again.
                if ((object.ReferenceEquals(this.bpField, value) != true)) {
                    this.bpField = value;
                    this.RaisePropertyChanged("bp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string e {
            get {
                return this.eField;
            }
            set {
                if ((object.ReferenceEquals(this.eField, value) != true)) {
                    this.eField = value;
                    this.RaisePropertyChanged("e");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string m {
            get {
                return this.mField;
            }
            set {
                if ((object.ReferenceEquals(this.mField, value) != true)) {
                    this.mField = value;
                    this.RaisePropertyChanged("m");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pr {
            get {
                return this.prField;
            }
            set {
                if ((object.ReferenceEquals(this.prField, value) != true)) {
                    this.prField = value;
                    this.RaisePropertyChanged("pr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pupil_l {
            get {
                return this.pupil_lField;
            }
            set {
                if ((object.ReferenceEquals(this.pupil_lField, value) != true)) {
                    this.pupil_lField = value;
                    this.RaisePropertyChanged("pupil_l");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pupil_r {
            get {
                return this.pupil_rField;
            }
            set {
                if ((object.ReferenceEquals(this.pupil_rField, value) != true)) {
                    this.pupil_rField = value;
                    this.RaisePropertyChanged("pupil_r");
                }
            }
        }
        
        /// <summary>
        /// Uses refer_no, the same name as in DB_Sepsis, whereas DB_ReferOut_OPD calls its member
        /// referout_no.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string rr {
            get {
                return this.rrField;
            }
            set {
                if ((object.ReferenceEquals(this.rrField, value) != true)) {
                    this.rrField = value;
                    this.RaisePropertyChanged("rr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string t {
            get {
                return this.tField;
            }
            set {
                if ((object.ReferenceEquals(this.tField, value) != true)) {
                    this.tField = value;
                    this.RaisePropertyChanged("t");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string v {
            get {
                return this.vField;
            }
            set {
                if ((object.ReferenceEquals(this.vField, value) != true)) {
                    this.vField = value;
                    this.RaisePropertyChanged("v");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string vital_time {
            get {
                return this.vital_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.vital_timeField, value) != true)) {
                    this.vital_timeField = value;
                    this.RaisePropertyChanged("vital_time");
                }
            }
        }

        
        /// <summary>
        /// Subscribing swaps in a new delegate through a compare-and-swap loop instead of a lock.
        /// Each pass combines the last value seen with the new handler and tries to publish it.
        /// CompareExchange returns whatever the field held; a mismatch with the value read means
        /// another thread changed it, so the pass repeats from that fresher value. Adding the same
        /// handler twice subscribes it twice, and one notification then calls it twice.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(prevHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, prevHandler);
                } while ((object.ReferenceEquals(handler, prevHandler) != true));
            }
            // Removal uses the same loop with Delegate.Remove, which drops the last occurrence of
            // the handler. Once the final handler goes, the field is null again and
            // RaisePropertyChanged skips the call.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(prevHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, prevHandler);
                } while ((object.ReferenceEquals(handler, prevHandler) != true));
            }
        }
        
        /// <summary>
        /// Takes one snapshot of the field, then tests and invokes that snapshot. The handlers
        /// called are exactly those subscribed at the read, even if others subscribe or unsubscribe
        /// during the call. Because the method is protected, a subclass can raise notifications for
        /// names of its own.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
