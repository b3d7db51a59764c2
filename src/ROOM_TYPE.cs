/*
 * Maps one room type record to an Entity Framework entity, with four scalar columns held in
 * private fields and navigation to advertisements and a property type. Each scalar setter wraps
 * its write in ReportPropertyChanging and ReportPropertyChanged, so the change tracker captures
 * both the old and the new value. The relationship properties keep nothing locally and hand all
 * storage to the RelationshipManager, looked up by association name strings. DataContract
 * serialization includes the navigation properties and preserves references, while XML and SOAP
 * serialization skip them.
 */
namespace SelraVel.Site.Infra
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="SelraVelModel", Name="ROOM_TYPE")]
    public class ROOM_TYPE : EntityObject
    {
        private string _DESCRIPTION;
        private bool _IS_DELETED;
        private int _PROP_TYPE_ID;
        private int _ROOM_TYPE_ID;

        /// <summary>
        /// Runs every setter through the object initializer, so change notifications fire. For
        /// example, passing 0 as the key skips the key notification, because 0 already equals the
        /// field's default.
        /// </summary>
        public static ROOM_TYPE CreateROOM_TYPE(int rOOM_TYPE_ID, int pROP_TYPE_ID, string dESCRIPTION, bool iS_DELETED)
        {
            return new ROOM_TYPE { ROOM_TYPE_ID = rOOM_TYPE_ID, PROP_TYPE_ID = pROP_TYPE_ID, DESCRIPTION = dESCRIPTION, IS_DELETED = iS_DELETED };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int ROOM_TYPE_ID
        {
            get
            {
                return this._ROOM_TYPE_ID;
            }
            set
            {
                // The key setter reports a change only when the value actually differs. Setting
                // the same value on a tracked entity is therefore a no-op and never touches the
                // change tracker.
                if (this._ROOM_TYPE_ID != value)
                {
                    this.ReportPropertyChanging("ROOM_TYPE_ID");
                    this._ROOM_TYPE_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ROOM_TYPE_ID");
                }
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int PROP_TYPE_ID
        {
            get
            {
                return this._PROP_TYPE_ID;
            }
            set
            {
                // Unlike the key setter, this one reports a change even when the new value equals
                // the stored one.
                this.ReportPropertyChanging("PROP_TYPE_ID");
                this._PROP_TYPE_ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROP_TYPE_ID");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMember]
        public string DESCRIPTION
        {
            get
            {
                return this._DESCRIPTION;
            }
            set
            {
                this.ReportPropertyChanging("DESCRIPTION");
                // The false argument marks the value as non-nullable, so assigning null throws
                // instead of being stored.
                this._DESCRIPTION = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESCRIPTION");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool IS_DELETED
        {
            get
            {
                return this._IS_DELETED;
            }
            set
            {
                this.ReportPropertyChanging("IS_DELETED");
                this._IS_DELETED = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IS_DELETED");
            }
        }

        [XmlIgnore, DataMember, EdmRelationshipNavigationProperty("SelraVelModel", "FK_ADVERTISEMENT_ROOM_TYPE", "ADVERTISEMENT"), SoapIgnore]
        public EntityCollection<ADVERTISEMENT> ADVERTISEMENTs
        {
            get
            {
                // The association and role strings must match the SelraVelModel names exactly, or
                // the RelationshipManager cannot resolve the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ADVERTISEMENT");
            }
            set
            {
                // A null value is ignored, so the existing collection stays in place and the
                // setter cannot clear it.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_ROOM_TYPE", "ADVERTISEMENT", value);
                }
            }
        }

        [XmlIgnore, DataMember, EdmRelationshipNavigationProperty("SelraVelModel", "FK_ROOM_TYPE_PROPERTY_TYPE", "PROPERTY_TYPE"), SoapIgnore]
        public PROPERTY_TYPE PROPERTY_TYPE
        {
            get
            {
                // Returns whatever related entity is currently attached or loaded; if none has
                // been attached or loaded, this is null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "PROPERTY_TYPE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "PROPERTY_TYPE").Value = value;
            }
        }

        [Browsable(false), DataMember]
        public EntityReference<PROPERTY_TYPE> PROPERTY_TYPEReference
        {
            get
            {
                // Exposes the underlying EntityReference, which gives access to the reference's
                // Load method and EntityKey that the plain PROPERTY_TYPE property does not offer.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "PROPERTY_TYPE");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PROPERTY_TYPE>("SelraVelModel.FK_ROOM_TYPE_PROPERTY_TYPE", "PROPERTY_TYPE", value);
                }
            }
        }
    }
}
