/*
 * Maps the PROPERTY_TYPE entity type to an object holding a key, a description and a deletion
 * flag, each set through the shared hook-and-report setter sequence. Unlike the entities that
 * point to a single ADVERTISEMENT, this type sits on the one side of two relationships. It exposes
 * the many side as the EntityCollection properties ADVERTISEMENTs and ROOM_TYPE, both fetched from
 * the RelationshipManager.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraVel.Site.Infra
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SelraVelModel", Name="PROPERTY_TYPE")]
    public partial class PROPERTY_TYPE : EntityObject
    {
        /// <summary>
        /// Sets the three values through their setters. The returned entity is not attached to any
        /// context, and a null dESCRIPTION throws.
        /// </summary>
        public static PROPERTY_TYPE CreatePROPERTY_TYPE(int pROP_TYPE_ID, string dESCRIPTION, bool iS_DELETED)
        {
            return new PROPERTY_TYPE
                   {
                       PROP_TYPE_ID = pROP_TYPE_ID,
                       DESCRIPTION = dESCRIPTION,
                       IS_DELETED = iS_DELETED
                   };
        }

        private int _PROP_TYPE_ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int PROP_TYPE_ID
        {
            get { return _PROP_TYPE_ID; }
            set
            {
                // Reassigning the current key does nothing; the key setter is the only one with
                // this guard.
                if (_PROP_TYPE_ID != value)
                {
                    OnPROP_TYPE_IDChanging(value);
                    ReportPropertyChanging("PROP_TYPE_ID");
                    _PROP_TYPE_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROP_TYPE_ID");
                    OnPROP_TYPE_IDChanged();
                }
            }
        }
        partial void OnPROP_TYPE_IDChanging(int value);
        partial void OnPROP_TYPE_IDChanged();

        private string _DESCRIPTION;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set
            {
                OnDESCRIPTIONChanging(value);
                ReportPropertyChanging("DESCRIPTION");
                // The value is non-nullable: null throws before the field is written.
                _DESCRIPTION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        partial void OnDESCRIPTIONChanging(string value);
        partial void OnDESCRIPTIONChanged();

        private bool _IS_DELETED;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool IS_DELETED
        {
            get { return _IS_DELETED; }
            set
            {
                OnIS_DELETEDChanging(value);
                ReportPropertyChanging("IS_DELETED");
                // The flag is stored and reported like any other column; nothing in this class
                // filters the two collections by it.
                _IS_DELETED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IS_DELETED");
                OnIS_DELETEDChanged();
            }
        }
        partial void OnIS_DELETEDChanging(bool value);
        partial void OnIS_DELETEDChanged();

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_ADVERTISEMENT_PROPERTY_TYPE", "ADVERTISEMENT")]
        public EntityCollection<ADVERTISEMENT> ADVERTISEMENTs
        {
            // Returns the live EntityCollection for the relationship rather than a copy, so adding
            // or removing items changes the relationship state tracked for this entity. Both name
            // strings must match the model.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "ADVERTISEMENT"); }
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_PROPERTY_TYPE", "ADVERTISEMENT", value); } }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_ROOM_TYPE_PROPERTY_TYPE", "ROOM_TYPE")]
        public EntityCollection<ROOM_TYPE> ROOM_TYPE
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ROOM_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "ROOM_TYPE"); }
            // A null assignment is ignored; only a non-null collection is handed to
            // InitializeRelatedCollection.
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ROOM_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "ROOM_TYPE", value); } }
        }
    }
}
