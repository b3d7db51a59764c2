/*
 * Defines an Entity Framework entity for one advertisement row, mapped to the ADVERTISEMENT type
 * of the SelraVelModel conceptual model. Each scalar property keeps a private backing field and
 * sends every assignment through the same sequence: a partial Changing hook, a change-tracker
 * notification, StructuralObject.SetValidValue, a Changed notification and a partial Changed hook.
 * Navigation properties hold no fields of their own. On each access they ask the relationship
 * manager for the EntityReference or EntityCollection of a named association and role.
 * CreateADVERTISEMENT fills only the non-nullable columns, so the nullable columns and every
 * relation start out empty.
 */
namespace SelraVel.Site.Infra {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SelraVelModel", Name="ADVERTISEMENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ADVERTISEMENT : EntityObject {
        /// <summary>
        /// Create a new ADVERTISEMENT object.
        /// </summary>
        /// <param name="aDV_ID">Initial value of the ADV_ID property.</param>
        /// <param name="uSER_ID">Initial value of the USER_ID property.</param>
        /// <param name="pROP_TYPE_ID">Initial value of the PROP_TYPE_ID property.</param>
        /// <param name="eSTATE_ID">Initial value of the ESTATE_ID property.</param>
        /// <param name="rOOM_TYPE_ID">Initial value of the ROOM_TYPE_ID property.</param>
        /// <param name="pURPOSE_ID">Initial value of the PURPOSE_ID property.</param>
        /// <param name="pOSTED_DATE">Initial value of the POSTED_DATE property.</param>
        /// <param name="vIEW_COUNT">Initial value of the VIEW_COUNT property.</param>
        /// <param name="iS_DELETED">Initial value of the IS_DELETED property.</param>
        public static ADVERTISEMENT CreateADVERTISEMENT(int aDV_ID, global::System.Guid uSER_ID, int pROP_TYPE_ID, int eSTATE_ID, int rOOM_TYPE_ID, int pURPOSE_ID, global::System.DateTime pOSTED_DATE, int vIEW_COUNT, bool iS_DELETED) {
            // The factory sets only the columns marked IsNullable=false, so ADDRESS, SIZE, PRICE,
            // NO_OF_BEDROOMS, NO_OF_BATHROOMS, NO_OF_RATINGS and AVG_RATING stay null, and no
            // navigation property is set. Every assignment below goes through its property setter
            // rather than the field, so change notifications and partial hooks run just as they
            // would for a caller.
            ADVERTISEMENT advertisement = new ADVERTISEMENT();
            // For example, CreateADVERTISEMENT(0, userId, 1, 2, 3, 4, posted, 0, false) passes 0
            // here. That equals the field's default, so the inequality check in the ADV_ID setter
            // skips the notifications and hooks for the key.
            advertisement.ADV_ID = aDV_ID;
            // Unlike the key, this and every later setter has no equality check. Each assignment
            // here raises its notifications even when it passes the type's default value.
            advertisement.USER_ID = uSER_ID;
            advertisement.PROP_TYPE_ID = pROP_TYPE_ID;
            advertisement.ESTATE_ID = eSTATE_ID;
            advertisement.ROOM_TYPE_ID = rOOM_TYPE_ID;
            advertisement.PURPOSE_ID = pURPOSE_ID;
            advertisement.POSTED_DATE = pOSTED_DATE;
            advertisement.VIEW_COUNT = vIEW_COUNT;
            // The instance is returned detached. Nothing in this factory adds it to a context or
            // assigns the related ESTATE, PURPOSE or other entities, so the caller must attach it
            // and set relations before saving.
            advertisement.IS_DELETED = iS_DELETED;
            return advertisement;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ADV_ID {
            // Returns the cached field directly, with no database access. The value is whatever
            // was last assigned or materialized.
            get {
                return _ADV_ID;
            }
            set {
                // Only the key property compares against the current value before doing anything.
                // Assigning the same ADV_ID therefore raises no Changing or Changed notification
                // and calls neither partial hook.
                if (_ADV_ID != value) {
                    // The Changing hook sees the incoming value while the field still holds the
                    // old one. That makes it the place for any custom validation that must run
                    // before the change tracker hears of the change.
                    OnADV_IDChanging(value);
                    // ReportPropertyChanging must run before the field is overwritten. This lets
                    // the change tracker record the original value and raise PropertyChanging;
                    // reversing these two steps would lose the old value.
                    ReportPropertyChanging("ADV_ID");
                    // For a non-nullable int, SetValidValue returns the value unchanged. The call
                    // keeps every setter in the same form.
                    _ADV_ID = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged marks the property as modified for the change tracker
                    // and raises PropertyChanged. It fires only after the field already holds the
                    // new value.
                    ReportPropertyChanged("ADV_ID");
                    OnADV_IDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is the only member flagged EntityKeyProperty=true,
        /// so it alone identifies the row.
        /// </summary>
        private int _ADV_ID;
        /// <summary>
        /// Partial method declarations have no body here. If no other part of this partial class
        /// implements them, the compiler removes the calls, and the setters cost nothing extra.
        /// </summary>
        partial void OnADV_IDChanging(int value);
        partial void OnADV_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid USER_ID {
            get {
                return _USER_ID;
            }
            set {
                // The Changing hook runs before ReportPropertyChanging, matching the key setter.
                // The difference is that this call happens on every assignment, including one that
                // repeats the current value.
                OnUSER_IDChanging(value);
                ReportPropertyChanging("USER_ID");
                // USER_ID is a non-nullable Guid. Guid.Empty is therefore a legal value, and it is
                // what the field holds until something assigns it.
                _USER_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USER_ID");
                OnUSER_IDChanged();
            }
        }
        /// <summary>
        /// The foreign-key value is stored separately from the aspnet_Users navigation property.
        /// Nothing in this class copies one into the other when either changes.
        /// </summary>
        private global::System.Guid _USER_ID;
        partial void OnUSER_IDChanging(global::System.Guid value);
        partial void OnUSER_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PROP_TYPE_ID {
            get {
                return _PROP_TYPE_ID;
            }
            set {
                // PROP_TYPE_ID, ESTATE_ID, ROOM_TYPE_ID and PURPOSE_ID follow the same five-step
                // setter pattern. Each stands beside a navigation property of matching name
                // further down.
                OnPROP_TYPE_IDChanging(value);
                ReportPropertyChanging("PROP_TYPE_ID");
                _PROP_TYPE_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROP_TYPE_ID");
                OnPROP_TYPE_IDChanged();
            }
        }
        /// <summary>
        /// An int field defaults to 0 until it is assigned, either by the factory or by
        /// materialization from the store.
        /// </summary>
        private int _PROP_TYPE_ID;
        partial void OnPROP_TYPE_IDChanging(int value);
        partial void OnPROP_TYPE_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ESTATE_ID {
            get {
                return _ESTATE_ID;
            }
            set {
                // Changing ESTATE_ID here does not by itself update the ESTATE navigation property
                // in this class. The two are set through separate code paths.
                OnESTATE_IDChanging(value);
                ReportPropertyChanging("ESTATE_ID");
                _ESTATE_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTATE_ID");
                OnESTATE_IDChanged();
            }
        }
        private int _ESTATE_ID;
        partial void OnESTATE_IDChanging(int value);
        partial void OnESTATE_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ROOM_TYPE_ID {
            get {
                return _ROOM_TYPE_ID;
            }
            set {
                // Same Changing, notify, store, notify, Changed sequence as the other scalar
                // setters. A custom OnROOM_TYPE_IDChanging sees the new value before the field
                // changes.
                OnROOM_TYPE_IDChanging(value);
                ReportPropertyChanging("ROOM_TYPE_ID");
                _ROOM_TYPE_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROOM_TYPE_ID");
                OnROOM_TYPE_IDChanged();
            }
        }
        private int _ROOM_TYPE_ID;
        partial void OnROOM_TYPE_IDChanging(int value);
        partial void OnROOM_TYPE_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PURPOSE_ID {
            get {
                return _PURPOSE_ID;
            }
            set {
                // PURPOSE_ID is required at the model level, IsNullable=false, so it is one of the
                // values CreateADVERTISEMENT takes as a parameter.
                OnPURPOSE_IDChanging(value);
                ReportPropertyChanging("PURPOSE_ID");
                _PURPOSE_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PURPOSE_ID");
                OnPURPOSE_IDChanged();
            }
        }
        private int _PURPOSE_ID;
        partial void OnPURPOSE_IDChanging(int value);
        partial void OnPURPOSE_IDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ADDRESS {
            get {
                return _ADDRESS;
            }
            set {
                // ADDRESS is the only string column. Its setter passes a nullability flag, unlike
                // the value-type setters.
                OnADDRESSChanging(value);
                ReportPropertyChanging("ADDRESS");
                // The second argument, true, tells SetValidValue that null is allowed, so
                // assigning null stores null instead of being rejected. This flag must match
                // IsNullable=true in the attribute above.
                _ADDRESS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADDRESS");
                OnADDRESSChanged();
            }
        }
        /// <summary>
        /// Starts null and stays null unless it is assigned, since the factory has no address
        /// parameter.
        /// </summary>
        private string _ADDRESS;
        partial void OnADDRESSChanging(string value);
        partial void OnADDRESSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SIZE {
            get {
                return _SIZE;
            }
            set {
                // For Nullable<decimal>, SetValidValue passes both null and any decimal through.
                // No range or scale check is done in this class.
                OnSIZEChanging(value);
                ReportPropertyChanging("SIZE");
                // The stored value may be null. Code that reads SIZE should test HasValue before
                // using Value.
                _SIZE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SIZE");
                OnSIZEChanged();
            }
        }
        /// <summary>
        /// Nullable backing field, so a new entity reports no size rather than zero.
        /// </summary>
        private Nullable<decimal> _SIZE;
        partial void OnSIZEChanging(Nullable<decimal> value);
        partial void OnSIZEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PRICE {
            // Returns null when no price has been set, which is distinct from an explicit price of
            // 0.
            get {
                return _PRICE;
            }
            set {
                OnPRICEChanging(value);
                ReportPropertyChanging("PRICE");
                _PRICE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRICE");
                OnPRICEChanged();
            }
        }
        private Nullable<decimal> _PRICE;
        partial void OnPRICEChanging(Nullable<decimal> value);
        partial void OnPRICEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NO_OF_BEDROOMS {
            get {
                return _NO_OF_BEDROOMS;
            }
            set {
                OnNO_OF_BEDROOMSChanging(value);
                ReportPropertyChanging("NO_OF_BEDROOMS");
                // The bedroom count accepts null or any int, including negative values. Nothing in
                // this setter limits the range.
                _NO_OF_BEDROOMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NO_OF_BEDROOMS");
                OnNO_OF_BEDROOMSChanged();
            }
        }
        private Nullable<int> _NO_OF_BEDROOMS;
        partial void OnNO_OF_BEDROOMSChanging(Nullable<int> value);
        partial void OnNO_OF_BEDROOMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NO_OF_BATHROOMS {
            get {
                return _NO_OF_BATHROOMS;
            }
            set {
                OnNO_OF_BATHROOMSChanging(value);
                ReportPropertyChanging("NO_OF_BATHROOMS");
                // The same pattern applies, so null means the count was never given.
                _NO_OF_BATHROOMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NO_OF_BATHROOMS");
                OnNO_OF_BATHROOMSChanged();
            }
        }
        private Nullable<int> _NO_OF_BATHROOMS;
        partial void OnNO_OF_BATHROOMSChanging(Nullable<int> value);
        partial void OnNO_OF_BATHROOMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NO_OF_RATINGS {
            get {
                return _NO_OF_RATINGS;
            }
            set {
                OnNO_OF_RATINGSChanging(value);
                ReportPropertyChanging("NO_OF_RATINGS");
                // This property is written only through its own setter. Adding to or removing from
                // the RATINGs collection does not update it anywhere in this class.
                _NO_OF_RATINGS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NO_OF_RATINGS");
                OnNO_OF_RATINGSChanged();
            }
        }
        /// <summary>
        /// Nullable counter, so a new advertisement starts with null rather than 0 ratings.
        /// </summary>
        private Nullable<int> _NO_OF_RATINGS;
        partial void OnNO_OF_RATINGSChanging(Nullable<int> value);
        partial void OnNO_OF_RATINGSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> AVG_RATING {
            get {
                return _AVG_RATING;
            }
            set {
                OnAVG_RATINGChanging(value);
                ReportPropertyChanging("AVG_RATING");
                // AVG_RATING is stored as given. This class neither computes it from RATINGs nor
                // relates it to NO_OF_RATINGS, so callers that change one must keep the others
                // consistent.
                _AVG_RATING = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AVG_RATING");
                OnAVG_RATINGChanged();
            }
        }
        /// <summary>
        /// Holds a decimal or null, and null is the state before any rating value is assigned.
        /// </summary>
        private Nullable<decimal> _AVG_RATING;
        partial void OnAVG_RATINGChanging(Nullable<decimal> value);
        partial void OnAVG_RATINGChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime POSTED_DATE {
            get {
                return _POSTED_DATE;
            }
            set {
                OnPOSTED_DATEChanging(value);
                ReportPropertyChanging("POSTED_DATE");
                // SetValidValue passes a DateTime through as-is. No time-zone conversion or
                // DateTimeKind change happens here.
                _POSTED_DATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSTED_DATE");
                OnPOSTED_DATEChanged();
            }
        }
        /// <summary>
        /// Non-nullable, so a new instance that bypasses the factory holds DateTime.MinValue until
        /// it is assigned.
        /// </summary>
        private global::System.DateTime _POSTED_DATE;
        partial void OnPOSTED_DATEChanging(global::System.DateTime value);
        partial void OnPOSTED_DATEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VIEW_COUNT {
            get {
                return _VIEW_COUNT;
            }
            set {
                OnVIEW_COUNTChanging(value);
                ReportPropertyChanging("VIEW_COUNT");
                // The setter just stores the given number. Incrementing it is the caller's job:
                // read, add, then assign, which goes through this full notification path.
                _VIEW_COUNT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VIEW_COUNT");
                OnVIEW_COUNTChanged();
            }
        }
        /// <summary>
        /// Defaults to 0, and the factory sets it explicitly from its vIEW_COUNT argument.
        /// </summary>
        private int _VIEW_COUNT;
        partial void OnVIEW_COUNTChanging(int value);
        partial void OnVIEW_COUNTChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IS_DELETED {
            get {
                return _IS_DELETED;
            }
            set {
                OnIS_DELETEDChanging(value);
                ReportPropertyChanging("IS_DELETED");
                // Setting IS_DELETED only changes the flag and marks the property as modified. It
                // does not remove the entity or its relations from the context.
                _IS_DELETED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IS_DELETED");
                OnIS_DELETEDChanged();
            }
        }
        /// <summary>
        /// Required bool, so it is false by default and is always supplied by the factory.
        /// </summary>
        private bool _IS_DELETED;
        partial void OnIS_DELETEDChanging(bool value);
        partial void OnIS_DELETEDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT1")]
        public ADVERTISEMENT ADVERTISEMENT1 {
            get {
                // Each read asks the relationship manager for the reference object of the
                // self-association and returns its Value. The result is null when no related
                // advertisement is present in the reference at that moment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT1").Value;
            }
            // Assigning Value connects this advertisement to another through the ADVERTISEMENT1
            // role, and assigning null removes that link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT1").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ADVERTISEMENT> ADVERTISEMENT1Reference {
            // Exposes the EntityReference itself, for example to load or inspect the related key,
            // rather than only the related entity.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT1");
            }
            set {
                // A null assignment is ignored, so the existing reference object stays in place.
                // Only a non-null reference is handed to InitializeRelatedReference, which lets a
                // deserialized reference be placed on this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT")]
        public ADVERTISEMENT ADVERTISEMENT2 {
            get {
                // The property is named ADVERTISEMENT2, but it maps to the role named
                // "ADVERTISEMENT" of the same self-association. The role string, not the property
                // name, decides which end is used, so the two must not be swapped.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ADVERTISEMENT> ADVERTISEMENT2Reference {
            get {
                // Returns the reference for the other end of FK_ADVERTISEMENT_ADVERTISEMENT. Both
                // ends are single references, so each advertisement links to at most one
                // advertisement through each role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ADVERTISEMENT", "ADVERTISEMENT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_aspnet_Users", "aspnet_Users")]
        public aspnet_Users aspnet_Users {
            get {
                // Navigates to the owning user through FK_ADVERTISEMENT_aspnet_Users. It is
                // separate from the USER_ID scalar, which this getter does not read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "aspnet_Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<aspnet_Users> aspnet_UsersReference {
            get {
                // The association name must be prefixed with the model namespace,
                // "SelraVelModel.", for the relationship manager to find it. The role name is
                // given without a prefix.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "aspnet_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("SelraVelModel.FK_ADVERTISEMENT_aspnet_Users", "aspnet_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_ESTATE", "ESTATE")]
        public ESTATE ESTATE {
            get {
                // Returns the related ESTATE entity, or null if it is not present in the
                // reference, without reading ESTATE_ID.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTATE>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ESTATE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTATE>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ESTATE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ESTATE> ESTATEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTATE>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ESTATE");
            }
            set {
                // Like every Reference setter here, a null value is skipped rather than clearing
                // the relation.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ESTATE>("SelraVelModel.FK_ADVERTISEMENT_ESTATE", "ESTATE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_PROPERTY_TYPE", "PROPERTY_TYPE")]
        public PROPERTY_TYPE PROPERTY_TYPE {
            get {
                // The property type and room type navigations below follow the same
                // get-Value/set-Value pattern as ESTATE.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "PROPERTY_TYPE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "PROPERTY_TYPE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PROPERTY_TYPE> PROPERTY_TYPEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "PROPERTY_TYPE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "PROPERTY_TYPE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_PURPOSE", "PURPOSE")]
        public PURPOSE PURPOSE {
            get {
                // Returns the related PURPOSE through FK_ADVERTISEMENT_PURPOSE. Setting it to null
                // detaches that relation but leaves PURPOSE_ID untouched in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PURPOSE>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "PURPOSE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PURPOSE>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "PURPOSE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PURPOSE> PURPOSEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PURPOSE>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "PURPOSE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PURPOSE>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "PURPOSE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_ADVERTISEMENT_ROOM_TYPE", "ROOM_TYPE")]
        public ROOM_TYPE ROOM_TYPE {
            get {
                // Returns the related ROOM_TYPE, and assigning a ROOM_TYPE here links it through
                // the ROOM_TYPE role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ROOM_TYPE>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ROOM_TYPE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ROOM_TYPE>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ROOM_TYPE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ROOM_TYPE> ROOM_TYPEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ROOM_TYPE>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ROOM_TYPE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ROOM_TYPE>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ROOM_TYPE", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_FEEDBACK_ADVERTISEMENT", "FEEDBACK")]
        public EntityCollection<FEEDBACK> FEEDBACKs {
            get {
                // Returns the live EntityCollection for the feedback entries linked through
                // FK_FEEDBACK_ADVERTISEMENT. Adding to or removing from it changes the
                // relationships themselves, and the same collection comes back on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FEEDBACK>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "FEEDBACK");
            }
            set {
                // A null collection is ignored. A non-null one is passed to
                // InitializeRelatedCollection, which lets a deserialized collection be placed on
                // this entity.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FEEDBACK>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "FEEDBACK", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_IMAGE_GALLERY_ADVERTISEMENT", "IMAGE_GALLERY")]
        public EntityCollection<IMAGE_GALLERY> IMAGE_GALLERY {
            get {
                // This property is singular in name but returns a collection of IMAGE_GALLERY
                // entries, one per linked gallery row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<IMAGE_GALLERY>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "IMAGE_GALLERY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<IMAGE_GALLERY>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "IMAGE_GALLERY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SelraVelModel", "FK_RATING_ADVERTISEMENT", "RATING")]
        public EntityCollection<RATING> RATINGs {
            get {
                // Returns the ratings collection. Changes to it do not touch NO_OF_RATINGS or
                // AVG_RATING, which are kept in their own columns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RATING>("SelraVelModel.FK_RATING_ADVERTISEMENT", "RATING");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RATING>("SelraVelModel.FK_RATING_ADVERTISEMENT", "RATING", value);
                }
            }
        }
    }
}
