/*
 * Represents one DB_Sepsis record for DataContractSerializer and binary serialization. It holds
 * strings plus nullable DateTime members, each paired with a string member of the same prefix, as
 * in anti1_date and anti1_time or wheelup_date and wheelup_time. Each property wraps one private
 * field. String setters test for change by reference and date setters by value, and both then call
 * RaisePropertyChanged, which invokes the delegate the PropertyChanged accessors keep in
 * propertyChangedField. ExtensionData keeps unrecognised incoming members for the next write, and
 * since the properties are independent, no call order is needed.
 */
namespace ThaiReferSync.ws {
    /// <summary>
    /// Name and Namespace set the XML root name and namespace whatever the C# class is called.
    /// Serializable lets the binary formatter write the private fields, while
    /// DataContractSerializer goes by the DataMember properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DB_Sepsis", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DB_Sepsis : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Not binary-serialized. DataContractSerializer stores here any incoming members that
        /// match no property and emits them again when this same object is written. Passing a
        /// received record straight back therefore keeps fields this class lacks.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField makes binary deserialization accept streams without this field, leaving it
        /// null, or without a value for the DateTime? fields. The mark repeats on every data field
        /// in the class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string anti1Field;
        
        /// <summary>
        /// First of five date-and-time pairs, where the date half is a typed DateTime? and the time
        /// half is a string. No member here combines them, so setting one half leaves the other
        /// unchanged. An unset date is null rather than DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> anti1_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string anti1_timeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string anti2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> anti2_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string anti2_timeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ccpiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string centralField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> central_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string central_timeField;
        
        /// <summary>
        /// The declarations follow the serializer's alphabetical member order, which puts diag_date
        /// and diag_time ahead of diagnosis on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> diag_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diag_timeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisField;
        
        /// <summary>
        /// doctor_id and doctor_name are independent strings. Nothing links or validates one
        /// against the other, so a record may carry either without the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string doctor_nameField;
        
        /// <summary>
        /// ett, ett_mark and ett_no are three separate strings with no check tying them together.
        /// Any of them may be set, null or empty independently.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ettField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ett_markField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ett_noField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hcodeField;
        
        /// <summary>
        /// This class places no limits on management: any length, null or empty is stored and
        /// serialized as given.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string managementField;
        
        /// <summary>
        /// nacl and nacl_then are separate strings. They sort next to each other on the wire
        /// because nacl is a prefix of nacl_then.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string naclField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nacl_thenField;
        
        /// <summary>
        /// Named refer_no as in DB_ReferOut_Vital, not referout_no as in DB_ReferOut_OPD. Moving a
        /// value between these contracts therefore means assigning across differently named
        /// properties.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string refer_noField;
        
        /// <summary>
        /// The four sirs_ members are strings, not numbers or flags. Whatever text the caller sets
        /// is written unchanged, and nothing here evaluates them together.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sirs_pulseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sirs_resField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sirs_tempField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sirs_wbcField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string syndromeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> wheelup_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string wheelup_timeField;
        
        /// <summary>
        /// Only the event accessors write this field, always replacing it whole, which is what lets
        /// RaisePropertyChanged invoke a snapshot without locking. Binary serialization skips the
        /// listeners.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Browsable(false) keeps this out of property grids. The setter replaces the holder
        /// without raising PropertyChanged, and setting null discards any retained members.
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
        /// The wire element is named after the property. Renaming anti1 in C# renames the element,
        /// and data arriving under the old name would then land in ExtensionData instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string anti1 {
            get {
                return this.anti1Field;
            }
            set {
                // Reference test. Writing the same literal twice gives one event, because C#
                // interns identical literals. An equal string built at run time counts as a change
                // and raises "anti1" again.
                if ((object.ReferenceEquals(this.anti1Field, value) != true)) {
                    this.anti1Field = value;
                    this.RaisePropertyChanged("anti1");
                }
            }
        }
        
        /// <summary>
        /// A null date is written as a nil element rather than omitted, since EmitDefaultValue is
        /// left at its default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> anti1_date {
            get {
                return this.anti1_dateField;
            }
            set {
                // Value test on DateTime?: null to a date raises "anti1_date", the same date again
                // raises nothing, and the date back to null raises once more.
                if ((this.anti1_dateField.Equals(value) != true)) {
                    this.anti1_dateField = value;
                    this.RaisePropertyChanged("anti1_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string anti1_time {
            get {
                return this.anti1_timeField;
            }
            set {
                // Setting anti1_time never touches anti1_date, and each half raises only its own
                // name.
                if ((object.ReferenceEquals(this.anti1_timeField, value) != true)) {
                    this.anti1_timeField = value;
                    this.RaisePropertyChanged("anti1_time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string anti2 {
            get {
                return this.anti2Field;
            }
            set {
                if ((object.ReferenceEquals(this.anti2Field, value) != true)) {
                    this.anti2Field = value;
                    this.RaisePropertyChanged("anti2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> anti2_date {
            get {
                return this.anti2_dateField;
            }
            set {
                if ((this.anti2_dateField.Equals(value) != true)) {
                    this.anti2_dateField = value;
                    this.RaisePropertyChanged("anti2_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string anti2_time {
            get {
                return this.anti2_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.anti2_timeField, value) != true)) {
                    this.anti2_timeField = value;
                    this.RaisePropertyChanged("anti2_time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string central {
            get {
                return this.centralField;
            }
            set {
                if ((object.ReferenceEquals(this.centralField, value) != true)) {
                    this.centralField = value;
                    this.RaisePropertyChanged("central");
                }
            }
        }
        
        /// <summary>
        /// central_date follows central alphabetically and is typed DateTime?. central itself is a
        /// string whose value this class never inspects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> central_date {
            get {
                return this.central_dateField;
            }
            set {
                if ((this.central_dateField.Equals(value) != true)) {
                    this.central_dateField = value;
                    this.RaisePropertyChanged("central_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string central_time {
            get {
                return this.central_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.central_timeField, value) != true)) {
                    this.central_timeField = value;
                    this.RaisePropertyChanged("central_time");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only. Two values with the same ticks but different
        /// DateTimeKind count as equal, so replacing one with the other raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> diag_date {
            get {
                return this.diag_dateField;
            }
            set {
                if ((this.diag_dateField.Equals(value) != true)) {
                    this.diag_dateField = value;
                    this.RaisePropertyChanged("diag_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string diag_time {
            get {
                return this.diag_timeField;
            }
            set {
                if ((object.ReferenceEquals(this.diag_timeField, value) != true)) {
                    this.diag_timeField = value;
                    this.RaisePropertyChanged("diag_time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        public string ett {
            get {
                return this.ettField;
            }
            set {
                if ((object.ReferenceEquals(this.ettField, value) != true)) {
                    this.ettField = value;
                    this.RaisePropertyChanged("ett");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ett_mark {
            get {
                return this.ett_markField;
            }
            set {
                if ((object.ReferenceEquals(this.ett_markField, value) != true)) {
                    this.ett_markField = value;
                    this.RaisePropertyChanged("ett_mark");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ett_no {
            get {
                return this.ett_noField;
            }
            set {
                if ((object.ReferenceEquals(this.ett_noField, value) != true)) {
                    this.ett_noField = value;
                    this.RaisePropertyChanged("ett_no");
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
        public string management {
            get {
                return this.managementField;
            }
            set {
                if ((object.ReferenceEquals(this.managementField, value) != true)) {
                    this.managementField = value;
                    this.RaisePropertyChanged("management");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nacl {
            get {
                return this.naclField;
            }
            set {
                if ((object.ReferenceEquals(this.naclField, value) != true)) {
                    this.naclField = value;
                    this.RaisePropertyChanged("nacl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string nacl_then {
            get {
                return this.nacl_thenField;
            }
            set {
                if ((object.ReferenceEquals(this.nacl_thenField, value) != true)) {
                    this.nacl_thenField = value;
                    this.RaisePropertyChanged("nacl_then");
                }
            }
        }
        
        /// <summary>
        /// refer_no raises "refer_no" through the same reference test. A number read again from
        /// storage as a new string instance fires the event even when its text is unchanged.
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
        public string sirs_pulse {
            get {
                return this.sirs_pulseField;
            }
            set {
                if ((object.ReferenceEquals(this.sirs_pulseField, value) != true)) {
                    this.sirs_pulseField = value;
                    this.RaisePropertyChanged("sirs_pulse");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sirs_res {
            get {
                return this.sirs_resField;
            }
            set {
                if ((object.ReferenceEquals(this.sirs_resField, value) != true)) {
                    this.sirs_resField = value;
                    this.RaisePropertyChanged("sirs_res");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sirs_temp {
            get {
                return this.sirs_tempField;
            }
            set {
                if ((object.ReferenceEquals(this.sirs_tempField, value) != true)) {
                    this.sirs_tempField = value;
                    this.RaisePropertyChanged("sirs_temp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sirs_wbc {
            get {
                return this.sirs_wbcField;
            }
            set {
                if ((object.ReferenceEquals(this.sirs_wbcField, value) != true)) {
                    this.sirs_wbcField = value;
                    this.RaisePropertyChanged("sirs_wbc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string syndrome {
            get {
                return this.syndromeField;
            }
            set {
                if ((object.ReferenceEquals(this.syndromeField, value) != true)) {
                    this.syndromeField = value;
                    this.RaisePropertyChanged("syndrome");
                }
            }
        }
        
        /// <summary>
        /// wheelup_date and wheelup_time close the pairs. As with the others, the date compares by
        /// value and the time by reference. Setting both again to identical text and date can
        /// therefore raise an event for the time but not for the date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> wheelup_date {
            get {
                return this.wheelup_dateField;
            }
            set {
                if ((this.wheelup_dateField.Equals(value) != true)) {
                    this.wheelup_dateField = value;
                    this.RaisePropertyChanged("wheelup_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        
        /// <summary>
        /// Subscription avoids locks by retrying. Each pass combines the handler into the delegate
        /// last read and publishes the result with CompareExchange, which succeeds only if the
        /// field is unchanged since that read. On failure it returns the current delegate, and the
        /// next pass starts from it. Example: two threads add X and Y to an empty event, and each
        /// builds a one-handler delegate. One wins, the other gets the winner's delegate back,
        /// rebuilds it as X+Y or Y+X, and installs that.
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
            // Unsubscribing runs the same loop with Delegate.Remove, dropping the handler's last
            // occurrence. Once nothing remains, the field returns to null and a notification costs
            // only one null check.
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
        /// Reads propertyChangedField once into a local and uses only that copy, so an unsubscribe
        /// racing with this call cannot null the delegate between the test and the invocation.
        /// Handlers then run in subscription order on the calling thread before the setter returns.
        /// An exception from one handler skips the rest and escapes the setter, though the new
        /// value is already stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
