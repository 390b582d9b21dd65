/*
 * Maps one aspnet_WebEvent_Events entity of the collectstikersModel1 conceptual model onto an
 * Entity Framework EntityObject. Every property setter follows the same pattern: announce the
 * change, pass the value through StructuralObject.SetValidValue, store it in a private backing
 * field, then announce completion, which is how an object context tracks edits. The static factory
 * fills the properties the model marks non-nullable, and the remaining string properties start as
 * null. The attributes also make instances serializable through data contracts, with IsReference
 * preserving shared object identity.
 */
namespace CollectStickers.Models
{
    /// <summary>
    /// This namespace and name must match the entity type in the model's conceptual schema, or the
    /// object context cannot map this class to it.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="collectstikersModel1", Name="aspnet_WebEvent_Events")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class aspnet_WebEvent_Events : System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Sets every property whose attribute has IsNullable=false, leaving Message,
        /// ApplicationPath, ApplicationVirtualPath, RequestUrl, ExceptionType and Details null.
        /// Each assignment runs through the property setter, so a null eventId, eventType or
        /// machineName throws here rather than when changes are saved.
        /// </summary>
        public static aspnet_WebEvent_Events Createaspnet_WebEvent_Events(string eventId, System.DateTime eventTimeUtc, System.DateTime eventTime, string eventType, decimal eventSequence, decimal eventOccurrence, int eventCode, int eventDetailCode, string machineName)
        {
            aspnet_WebEvent_Events aspnet_WebEvent_Events = new aspnet_WebEvent_Events();
            aspnet_WebEvent_Events.EventId = eventId;
            aspnet_WebEvent_Events.EventTimeUtc = eventTimeUtc;
            aspnet_WebEvent_Events.EventTime = eventTime;
            aspnet_WebEvent_Events.EventType = eventType;
            aspnet_WebEvent_Events.EventSequence = eventSequence;
            aspnet_WebEvent_Events.EventOccurrence = eventOccurrence;
            aspnet_WebEvent_Events.EventCode = eventCode;
            aspnet_WebEvent_Events.EventDetailCode = eventDetailCode;
            aspnet_WebEvent_Events.MachineName = machineName;
            return aspnet_WebEvent_Events;
        }
        /// <summary>
        /// EntityKeyProperty=true makes EventId the entity key that identifies this object to the
        /// object context, and the change tracker refuses to change it once the entity is attached.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventId
        {
            get
            {
                return _EventId;
            }
            set
            {
                // Unlike the other setters, assigning the same non-null key skips both
                // notifications, so re-setting an unchanged key never reaches the change tracker.
                // A null value always falls through to SetValidValue.
                if (value != null && value == _EventId) return;
                this.ReportPropertyChanging("EventId");
                // The false argument marks the value as non-nullable, so SetValidValue throws on
                // null instead of storing it.
                _EventId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EventId");
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing to it without the setter would
        /// bypass change tracking.
        /// </summary>
        private string _EventId;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventTimeUtc
        {
            get
            {
                return _EventTimeUtc;
            }
            // There is no equality check here, so assigning the same DateTime still raises both
            // notifications.
            set
            {
                // ReportPropertyChanging must run before the field is overwritten so the tracker
                // can capture the original value. ReportPropertyChanged runs afterwards to record
                // the new one.
                this.ReportPropertyChanging("EventTimeUtc");
                _EventTimeUtc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTimeUtc");
            }
        }
        private global::System.DateTime _EventTimeUtc;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventTime
        {
            get
            {
                return _EventTime;
            }
            set
            {
                this.ReportPropertyChanging("EventTime");
                _EventTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTime");
            }
        }
        private global::System.DateTime _EventTime;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventType
        {
            get
            {
                return _EventType;
            }
            set
            {
                this.ReportPropertyChanging("EventType");
                _EventType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EventType");
            }
        }
        private string _EventType;
        /// <summary>
        /// The decimal type here and in EventOccurrence follows the type the model declares for
        /// these properties. SetValidValue returns value types unchanged.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventSequence
        {
            get
            {
                return _EventSequence;
            }
            set
            {
                this.ReportPropertyChanging("EventSequence");
                _EventSequence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventSequence");
            }
        }
        private decimal _EventSequence;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventOccurrence
        {
            get
            {
                return _EventOccurrence;
            }
            set
            {
                this.ReportPropertyChanging("EventOccurrence");
                _EventOccurrence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventOccurrence");
            }
        }
        private decimal _EventOccurrence;
        /// <summary>
        /// EventCode and EventDetailCode are plain ints with no range check in the setter, so any
        /// value is stored.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventCode
        {
            get
            {
                return _EventCode;
            }
            set
            {
                this.ReportPropertyChanging("EventCode");
                _EventCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventCode");
            }
        }
        private int _EventCode;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventDetailCode
        {
            get
            {
                return _EventDetailCode;
            }
            set
            {
                this.ReportPropertyChanging("EventDetailCode");
                _EventDetailCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDetailCode");
            }
        }
        private int _EventDetailCode;
        /// <summary>
        /// From here on the attribute omits IsNullable, which defaults to nullable, and the setter
        /// passes true to let null through. Among the later properties, only MachineName is
        /// required.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                // Because true permits null, clearing Message simply stores null.
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _Message;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationPath
        {
            get
            {
                return _ApplicationPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationPath");
                _ApplicationPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationPath");
            }
        }
        private string _ApplicationPath;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVirtualPath
        {
            get
            {
                return _ApplicationVirtualPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationVirtualPath");
                _ApplicationVirtualPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationVirtualPath");
            }
        }
        private string _ApplicationVirtualPath;
        /// <summary>
        /// MachineName is required, like the key and event fields, and matches the factory
        /// parameter of the same name.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                this.ReportPropertyChanging("MachineName");
                // The false argument applies again, so a null machine name throws and the backing
                // field keeps its old value.
                _MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MachineName");
            }
        }
        private string _MachineName;
        /// <summary>
        /// RequestUrl is stored exactly as given, and the setter makes no format check.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestUrl
        {
            get
            {
                return _RequestUrl;
            }
            set
            {
                this.ReportPropertyChanging("RequestUrl");
                _RequestUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestUrl");
            }
        }
        private string _RequestUrl;
        /// <summary>
        /// ExceptionType and Details are nullable, and both stay null unless set, because the
        /// factory never assigns them.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionType
        {
            get
            {
                return _ExceptionType;
            }
            set
            {
                this.ReportPropertyChanging("ExceptionType");
                _ExceptionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExceptionType");
            }
        }
        private string _ExceptionType;
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Details
        {
            get
            {
                return _Details;
            }
            set
            {
                this.ReportPropertyChanging("Details");
                // This follows the same nullable pattern as Message: null is stored as is, and
                // both notifications still fire.
                _Details = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Details");
            }
        }
        private string _Details;
    }
}
