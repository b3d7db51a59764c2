namespace SelraVel.Site.Infra {
    /// <summary>
    /// Entity for a site user. The DataContract uses IsReference so that the cycles between users,
    /// ads, feedback and ratings serialize as references rather than recursing without end.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SelraVelModel", Name="aspnet_Users")]
    [System.Serializable()]
    public class aspnet_Users : System.Data.Objects.DataClasses.EntityObject {
        private System.Guid _ApplicationId;
        private System.Guid _UserId;
        private string _UserName;
        private string _FirstName;
        private string _LastName;
        private string _Gender;
        private string _LoweredUserName;
        private string _MobileAlias;
        private bool _IsAnonymous;
        private System.DateTime _LastActivityDate;
        /// <summary>
        /// Factory that sets only the non-nullable scalar properties. FirstName, LastName, Gender
        /// and MobileAlias stay null, and no related entity is attached.
        /// </summary>
        public static aspnet_Users Createaspnet_Users(
            System.Guid applicationId, 
            System.Guid userId, 
            string userName, 
            string loweredUserName, 
            bool isAnonymous, 
            System.DateTime lastActivityDate
        ) {
            // Passing null for userName or loweredUserName throws here, from the property setters,
            // because those columns are non-nullable.
            return new aspnet_Users() {ApplicationId = applicationId, UserId = userId, UserName = userName, LoweredUserName = loweredUserName, IsAnonymous = isAnonymous, LastActivityDate = lastActivityDate, };
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ApplicationId {
            get {
                return _ApplicationId;
            }
            set {
                // The changing notice must come before the assignment and the changed notice after
                // it, so the change tracker can record the original value. Reordering or dropping
                // either call hides the edit from SaveChanges.
                this.ReportPropertyChanging("ApplicationId");
                _ApplicationId = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Entity key of the user.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UserId {
            get {
                return _UserId;
            }
            set {
                // The equality guard lets the same key be assigned again without change notices.
                // Entity Framework refuses to change the key of a tracked entity, so any real
                // change must happen before the object is attached.
                if (_UserId != value) {
                    this.ReportPropertyChanging("UserId");
                    _UserId = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                this.ReportPropertyChanging("UserName");
                // The false argument makes a null name throw a ConstraintException, which keeps
                // the non-nullable column from receiving null.
                _UserName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return _FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                // The true argument accepts null, matching IsNullable=true. The same holds for
                // LastName, Gender and MobileAlias.
                _FirstName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstName");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return _LastName;
            }
            set {
                this.ReportPropertyChanging("LastName");
                _LastName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LastName");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return _Gender;
            }
            set {
                this.ReportPropertyChanging("Gender");
                _Gender = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Gender");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredUserName {
            get {
                return _LoweredUserName;
            }
            // This value is not derived from UserName anywhere in this class. Whoever sets
            // UserName must set this one as well.
            set {
                this.ReportPropertyChanging("LoweredUserName");
                _LoweredUserName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileAlias {
            get {
                return _MobileAlias;
            }
            set {
                this.ReportPropertyChanging("MobileAlias");
                _MobileAlias = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAnonymous {
            get {
                return _IsAnonymous;
            }
            set {
                this.ReportPropertyChanging("IsAnonymous");
                _IsAnonymous = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastActivityDate {
            get {
                return _LastActivityDate;
            }
            set {
                this.ReportPropertyChanging("LastActivityDate");
                _LastActivityDate = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
            }
        }
        /// <summary>
        /// The relationship name string must match the association in the conceptual model exactly.
        /// A mismatch fails only at run time, when the navigation is first used.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_aspnet_Users", "ADVERTISEMENT")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<ADVERTISEMENT> ADVERTISEMENTs {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "ADVERTISEMENT");
            }
            // A null value is ignored rather than clearing the collection. Only a non-null
            // collection is wired into the relationship manager, as happens during
            // deserialization.
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "ADVERTISEMENT", value);
                }
            }
        }
        /// <summary>
        /// The generated foreign key name is used as given and must stay identical to the one in
        /// the model.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK__aspnet_Us__Appli__108B795B", "aspnet_Applications")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Applications aspnet_Applications {
            // Value is null when the related application has not been loaded, so null here does
            // not prove that no row exists.
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Applications>("SelraVelModel.FK__aspnet_Us__Appli__108B795B", "aspnet_Applications").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Applications>("SelraVelModel.FK__aspnet_Us__Appli__108B795B", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// Use this reference to call Load or to check IsLoaded. It is hidden from designers by
        /// Browsable(false).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<aspnet_Applications> aspnet_ApplicationsReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Applications>("SelraVelModel.FK__aspnet_Us__Appli__108B795B", "aspnet_Applications");
            }
            set {
                // As with the collections, a null value leaves the existing reference untouched.
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("SelraVelModel.FK__aspnet_Us__Appli__108B795B", "aspnet_Applications", value);
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK__aspnet_Me__UserI__25869641", "aspnet_Membership")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Membership aspnet_Membership {
            // A single reference means each user relates to at most one membership row. Setting
            // null detaches the membership from this user.
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Membership>("SelraVelModel.FK__aspnet_Me__UserI__25869641", "aspnet_Membership").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Membership>("SelraVelModel.FK__aspnet_Me__UserI__25869641", "aspnet_Membership").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<aspnet_Membership> aspnet_MembershipReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Membership>("SelraVelModel.FK__aspnet_Me__UserI__25869641", "aspnet_Membership");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<aspnet_Membership>("SelraVelModel.FK__aspnet_Me__UserI__25869641", "aspnet_Membership", value);
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK__aspnet_Pe__UserI__6C190EBB", "aspnet_PersonalizationPerUser")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("SelraVelModel.FK__aspnet_Pe__UserI__6C190EBB", "aspnet_PersonalizationPerUser");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("SelraVelModel.FK__aspnet_Pe__UserI__6C190EBB", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
        /// <summary>
        /// Reads as null until the profile is loaded, like the membership reference.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK__aspnet_Pr__UserI__3B75D760", "aspnet_Profile")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Profile aspnet_Profile {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Profile>("SelraVelModel.FK__aspnet_Pr__UserI__3B75D760", "aspnet_Profile").Value;
            }
            set {
                ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Profile>("SelraVelModel.FK__aspnet_Pr__UserI__3B75D760", "aspnet_Profile").Value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.Browsable(false)]
        public System.Data.Objects.DataClasses.EntityReference<aspnet_Profile> aspnet_ProfileReference {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Profile>("SelraVelModel.FK__aspnet_Pr__UserI__3B75D760", "aspnet_Profile");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<aspnet_Profile>("SelraVelModel.FK__aspnet_Pr__UserI__3B75D760", "aspnet_Profile", value);
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_FEEDBACK_aspnet_Users", "FEEDBACK")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<FEEDBACK> FEEDBACKs {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FEEDBACK>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "FEEDBACK");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FEEDBACK>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "FEEDBACK", value);
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_RATING_aspnet_Users", "RATING")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<RATING> RATINGs {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<RATING>("SelraVelModel.FK_RATING_aspnet_Users", "RATING");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<RATING>("SelraVelModel.FK_RATING_aspnet_Users", "RATING", value);
                }
            }
        }
        /// <summary>
        /// Many-to-many through the link table named in the association. Adding or removing roles
        /// here changes only link rows, not the roles themselves.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "aspnet_UsersInRoles", "aspnet_Roles")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<aspnet_Roles> aspnet_Roles {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<aspnet_Roles>("SelraVelModel.aspnet_UsersInRoles", "aspnet_Roles");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("SelraVelModel.aspnet_UsersInRoles", "aspnet_Roles", value);
                }
            }
        }
    }
    /// <summary>
    /// One logged web event, such as an error. Its key is the string EventId rather than a
    /// generated number.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SelraVelModel", Name="aspnet_WebEvent_Events")]
    [System.Serializable()]
    public class aspnet_WebEvent_Events : System.Data.Objects.DataClasses.EntityObject {
        private string _EventId;
        private System.DateTime _EventTimeUtc;
        /// <summary>
        /// Both a UTC time and a local time are stored. Neither is computed from the other here, so
        /// a caller that sets one must set the other.
        /// </summary>
        private System.DateTime _EventTime;
        private string _EventType;
        /// <summary>
        /// Sequence and occurrence are held as decimal, matching the column type, so values beyond
        /// the int range still round-trip.
        /// </summary>
        private decimal _EventSequence;
        private decimal _EventOccurrence;
        private int _EventCode;
        private int _EventDetailCode;
        private string _Message;
        private string _ApplicationPath;
        private string _ApplicationVirtualPath;
        private string _MachineName;
        private string _RequestUrl;
        private string _ExceptionType;
        private string _Details;
        /// <summary>
        /// Factory for the non-nullable columns only. Message, paths, RequestUrl, ExceptionType and
        /// Details stay null.
        /// </summary>
        public static aspnet_WebEvent_Events Createaspnet_WebEvent_Events(string eventId, System.DateTime eventTimeUtc, System.DateTime eventTime, string eventType, decimal eventSequence, decimal eventOccurrence, int eventCode, int eventDetailCode, string machineName) {
            return new aspnet_WebEvent_Events() {EventId = eventId, EventTimeUtc = eventTimeUtc, EventTime = eventTime, EventType = eventType, EventSequence = eventSequence, EventOccurrence = eventOccurrence, EventCode = eventCode, EventDetailCode = eventDetailCode, MachineName = machineName, };
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventId {
            get {
                return _EventId;
            }
            set {
                // The guard keeps a tracked event from raising change notices when the same key is
                // assigned again. Changing the key of an attached event is refused by Entity
                // Framework.
                if ((_EventId != value)) {
                    this.ReportPropertyChanging("EventId");
                    // A null EventId throws, because a key can never be null.
                    _EventId = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("EventId");
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventTimeUtc {
            get {
                return _EventTimeUtc;
            }
            set {
                this.ReportPropertyChanging("EventTimeUtc");
                _EventTimeUtc = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTimeUtc");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EventTime {
            get {
                return _EventTime;
            }
            set {
                this.ReportPropertyChanging("EventTime");
                _EventTime = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventTime");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventType {
            get {
                return _EventType;
            }
            set {
                this.ReportPropertyChanging("EventType");
                _EventType = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EventType");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventSequence {
            get {
                return _EventSequence;
            }
            set {
                this.ReportPropertyChanging("EventSequence");
                _EventSequence = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventSequence");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventOccurrence {
            get {
                return _EventOccurrence;
            }
            set {
                this.ReportPropertyChanging("EventOccurrence");
                _EventOccurrence = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventOccurrence");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventCode {
            get {
                return _EventCode;
            }
            set {
                this.ReportPropertyChanging("EventCode");
                _EventCode = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventCode");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EventDetailCode {
            get {
                return _EventDetailCode;
            }
            set {
                this.ReportPropertyChanging("EventDetailCode");
                _EventDetailCode = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDetailCode");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return _Message;
            }
            set {
                this.ReportPropertyChanging("Message");
                _Message = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Message");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationPath {
            get {
                return _ApplicationPath;
            }
            set {
                this.ReportPropertyChanging("ApplicationPath");
                _ApplicationPath = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationPath");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVirtualPath {
            get {
                return _ApplicationVirtualPath;
            }
            set {
                this.ReportPropertyChanging("ApplicationVirtualPath");
                _ApplicationVirtualPath = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationVirtualPath");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName {
            get {
                return _MachineName;
            }
            set {
                this.ReportPropertyChanging("MachineName");
                // Required, so events created without a machine name fail on assignment instead of
                // at save time.
                _MachineName = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MachineName");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestUrl {
            get {
                return _RequestUrl;
            }
            set {
                this.ReportPropertyChanging("RequestUrl");
                _RequestUrl = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestUrl");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionType {
            get {
                return _ExceptionType;
            }
            set {
                this.ReportPropertyChanging("ExceptionType");
                _ExceptionType = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExceptionType");
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Details {
            get {
                return _Details;
            }
            set {
                this.ReportPropertyChanging("Details");
                _Details = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Details");
            }
        }
    }
    /// <summary>
    /// A kind of estate an ad can offer. Deletion is recorded through IS_DELETED, and nothing in
    /// this class removes the row.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SelraVelModel", Name="ESTATE")]
    [System.Serializable()]
    public class ESTATE : System.Data.Objects.DataClasses.EntityObject {
        private int _ESTATE_ID;
        private string _DESCRIPTION;
        private bool _IS_DELETED;
        /// <summary>
        /// All three columns are required, so this factory leaves nothing unset except the related
        /// ads.
        /// </summary>
        public static ESTATE CreateESTATE(int eSTATE_ID, string dESCRIPTION, bool iS_DELETED) {
            return new ESTATE() {ESTATE_ID = eSTATE_ID, DESCRIPTION = dESCRIPTION, IS_DELETED = iS_DELETED, };
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ESTATE_ID {
            get {
                return _ESTATE_ID;
            }
            set {
                // The key guard works as it does for the other entities: assigning the same id is
                // a no-op, while changing it on a tracked entity is refused.
                if ((_ESTATE_ID != value)) {
                    this.ReportPropertyChanging("ESTATE_ID");
                    _ESTATE_ID = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ESTATE_ID");
                }
            }
        }
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRIPTION {
            get {
                return _DESCRIPTION;
            }
            set {
                this.ReportPropertyChanging("DESCRIPTION");
                _DESCRIPTION = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESCRIPTION");
            }
        }
        /// <summary>
        /// Setting this flag leaves existing ads linked through ADVERTISEMENTs in place. Queries
        /// must filter on it themselves.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IS_DELETED {
            get {
                return _IS_DELETED;
            }
            set {
                this.ReportPropertyChanging("IS_DELETED");
                _IS_DELETED = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IS_DELETED");
            }
        }
        /// <summary>
        /// Ads pointing at this estate. The collection is empty until loaded, so an empty result
        /// does not mean that no ads exist.
        /// </summary>
        [System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_ESTATE", "ADVERTISEMENT")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Objects.DataClasses.EntityCollection<ADVERTISEMENT> ADVERTISEMENTs {
            get {
                return ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ADVERTISEMENT");
            }
            set {
                if ((value != null)) {
                    ((System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ADVERTISEMENT", value);
                }
            }
        }
    }
}
