/*
 * Represents one DB_ReferOut_OPD record for DataContractSerializer as plain strings and nullable
 * dates, each exposed as a property over its own private field, and binary serialization writes
 * the same fields. A setter stores a value only when it differs from the stored one, then calls
 * RaisePropertyChanged, which invokes the delegate the PropertyChanged accessors keep in
 * propertyChangedField. ExtensionData holds members received on the wire that no property here
 * declares, so they are written back out when the instance is serialized again. No property reads
 * another, so they can be set in any order.
 */
namespace ThaiReferSync.ws {
    /// <summary>
    /// Name and Namespace set the XML contract name and namespace apart from the C# class name. The
    /// class can therefore be renamed without changing the wire format, but editing either string
    /// changes what the serializer reads and writes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DB_ReferOut_OPD", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_ReferOut_OPD : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps unknown wire members out of binary serialization, so only
        /// DataContractSerializer fills and replays this object.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a binary stream that lacks this field still deserialize, leaving it
        /// null. Each data field below carries the same mark.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string clinic_appField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> date_appField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hnField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> makedatetimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nurse_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string opdnoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string referout_noField;
        
        /// <summary>
        /// Kept as an unparsed string beside the typed date_app. Nothing here combines the two or
        /// checks their format.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string time_appField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        /// With no Name argument, the XML element name is the property name. With no Order, the
        /// serializer writes members alphabetically, and the declarations here follow that order.
        /// Renaming a property renames its element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string cid {
            get {
                return this.cidField;
            }
            set {
                // ReferenceEquals treats only the same instance, or null replacing null, as
                // unchanged. An equal string in a different instance, such as text read twice from
                // a stream, is stored again and raises PropertyChanged again. Every string
                // property here uses this test.
                if ((object.ReferenceEquals(this.cidField, value) != true)) {
                    this.cidField = value;
                    this.RaisePropertyChanged("cid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string clinic_app {
            get {
                return this.clinic_appField;
            }
            set {
                if ((object.ReferenceEquals(this.clinic_appField, value) != true)) {
                    this.clinic_appField = value;
                    this.RaisePropertyChanged("clinic_app");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> date_app {
            get {
                return this.date_appField;
            }
            set {
                // Nullable Equals compares by value: null equals null, and equal DateTime values
                // match. Setting the same date twice therefore raises one event, while switching
                // between null and a date always raises one.
                if ((this.date_appField.Equals(value) != true)) {
                    this.date_appField = value;
                    this.RaisePropertyChanged("date_app");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> makedatetime {
            get {
                return this.makedatetimeField;
            }
            set {
                if ((this.makedatetimeField.Equals(value) != true)) {
                    this.makedatetimeField = value;
                    this.RaisePropertyChanged("makedatetime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nurse_name {
            get {
                return this.nurse_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nurse_nameField, value) != true)) {
                    this.nurse_nameField = value;
                    this.RaisePropertyChanged("nurse_name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string opdnote {
            get {
                return this.opdnoteField;
            }
            set {
                if ((object.ReferenceEquals(this.opdnoteField, value) != true)) {
                    this.opdnoteField = value;
                    this.RaisePropertyChanged("opdnote");
                }
            }
        }
        
        /// <summary>
        /// This contract names the member referout_no, while the vital and sepsis contracts use
        /// refer_no. The serializer matches members only by exact name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string time_app {
            get {
                return this.time_appField;
            }
            set {
                if ((object.ReferenceEquals(this.time_appField, value) != true)) {
                    this.time_appField = value;
                    this.RaisePropertyChanged("time_app");
                }
            }
        }

        
        /// <summary>
        /// Lock-free subscribe: read the field, build a combined delegate, and install it with
        /// CompareExchange only if the field still holds what was read. If another thread got in
        /// first, CompareExchange returns the newer value and the loop retries with it, so no
        /// subscriber is dropped. Example: A is stored and this add of B builds A+B. Meanwhile a
        /// concurrent add has stored A+C, so the exchange fails and returns A+C, and the retry
        /// installs A+C+B.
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
            // Same retry loop, using Delegate.Remove. Removing the last handler leaves null, and
            // removing one that was never added writes the unchanged delegate back.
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
        /// Copies the field to a local first, so a concurrent remove that nulls it between the
        /// check and the call cannot cause a NullReferenceException. Handlers run synchronously on
        /// the setter's thread after the field is assigned. A throwing handler therefore leaves the
        /// new value stored, and its exception escapes the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
