/*
 * Maps the FEEDBACK entity type of SelraVelModel to an Entity Framework object. Every scalar
 * setter writes through the same steps: a partial Changing hook, ReportPropertyChanging, a field
 * write via StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook.
 * FEEDBACK_ID is the entity key, and its setter runs those steps only for a new value. The
 * ADVERTISEMENT and aspnet_Users navigations are resolved through the RelationshipManager by
 * relationship and role name, and each has a companion property exposing the underlying
 * EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraVel.Site.Infra
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="SelraVelModel", Name="FEEDBACK")]
    public partial class FEEDBACK : EntityObject
    {
        /// <summary>
        /// Builds a new, unattached entity by passing every argument through its property setter,
        /// so hooks and change reports fire during construction. The key setter compares against
        /// the field default of 0: CreateFEEDBACK(0, ...) leaves FEEDBACK_ID untouched with no
        /// report, while CreateFEEDBACK(7, ...) reports a change from 0 to 7. A null dESCRIPTION is
        /// refused by the DESCRIPTION setter, so creation throws.
        /// </summary>
        public static FEEDBACK CreateFEEDBACK(int fEEDBACK_ID, int aDV_ID, Guid uSER_ID, string dESCRIPTION, DateTime dATE_TIME, bool iS_DELETED)
        {
            return new FEEDBACK
                   {
                       FEEDBACK_ID = fEEDBACK_ID,
                       ADV_ID = aDV_ID,
                       USER_ID = uSER_ID,
                       DESCRIPTION = dESCRIPTION,
                       DATE_TIME = dATE_TIME,
                       IS_DELETED = iS_DELETED
                   };
        }

        private int _FEEDBACK_ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int FEEDBACK_ID
        {
            get { return _FEEDBACK_ID; }
            set
            {
                // Assigning the value the key already holds returns without calling the hooks or
                // reporting anything; any other value runs the full sequence, so the tracker sees
                // the key as modified.
                if (_FEEDBACK_ID != value)
                {
                    OnFEEDBACK_IDChanging(value);
                    // Raised before the field changes so the change tracker can capture the
                    // original value; the Changing hook above runs earlier still and receives the
                    // incoming value.
                    ReportPropertyChanging("FEEDBACK_ID");
                    _FEEDBACK_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FEEDBACK_ID");
                    OnFEEDBACK_IDChanged();
                }
            }
        }
        partial void OnFEEDBACK_IDChanging(int value);
        partial void OnFEEDBACK_IDChanged();

        private int _ADV_ID;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int ADV_ID
        {
            get { return _ADV_ID; }
            set
            {
                // Unlike the key, this and the other non-key setters report a change even when the
                // new value equals the current one.
                OnADV_IDChanging(value);
                ReportPropertyChanging("ADV_ID");
                _ADV_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADV_ID");
                OnADV_IDChanged();
            }
        }
        partial void OnADV_IDChanging(int value);
        partial void OnADV_IDChanged();

        private Guid _USER_ID;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public Guid USER_ID
        {
            get { return _USER_ID; }
            set
            {
                OnUSER_IDChanging(value);
                ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USER_ID");
                OnUSER_IDChanged();
            }
        }
        partial void OnUSER_IDChanging(Guid value);
        partial void OnUSER_IDChanged();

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
                // Passing false marks the value as non-nullable, so a null string throws here.
                // That happens after ReportPropertyChanging has been raised but before the field
                // write or ReportPropertyChanged.
                _DESCRIPTION = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRIPTION");
                OnDESCRIPTIONChanged();
            }
        }
        partial void OnDESCRIPTIONChanging(string value);
        partial void OnDESCRIPTIONChanged();

        private DateTime _DATE_TIME;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public DateTime DATE_TIME
        {
            get { return _DATE_TIME; }
            set
            {
                OnDATE_TIMEChanging(value);
                ReportPropertyChanging("DATE_TIME");
                _DATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE_TIME");
                OnDATE_TIMEChanged();
            }
        }
        partial void OnDATE_TIMEChanging(DateTime value);
        partial void OnDATE_TIMEChanged();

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
                _IS_DELETED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IS_DELETED");
                OnIS_DELETEDChanged();
            }
        }
        partial void OnIS_DELETEDChanging(bool value);
        partial void OnIS_DELETEDChanged();

        /// <summary>
        /// XML and SOAP serialization skip the related entity, while DataMember keeps it for the
        /// data-contract serializer, where IsReference on the class preserves shared and cyclic
        /// references.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_FEEDBACK_ADVERTISEMENT", "ADVERTISEMENT")]
        public ADVERTISEMENT ADVERTISEMENT
        {
            // Looks up the reference by the qualified relationship name and the target role and
            // returns its Value, which is null when no advertisement is loaded or set. Both
            // strings must match the model exactly or the lookup fails at runtime.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "ADVERTISEMENT").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "ADVERTISEMENT").Value = value; }
        }

        [DataMember()]
        [Browsable(false)]
        public EntityReference<ADVERTISEMENT> ADVERTISEMENTReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "ADVERTISEMENT"); }
            // A null assignment is ignored and the current reference stays in place; a non-null
            // one is installed through InitializeRelatedReference.
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_FEEDBACK_ADVERTISEMENT", "ADVERTISEMENT", value); } }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_FEEDBACK_aspnet_Users", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            // Same lookup as ADVERTISEMENT, against FK_FEEDBACK_aspnet_Users; USER_ID is held in
            // its own field and this getter does not read it.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "aspnet_Users").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "aspnet_Users").Value = value; }
        }

        [DataMember()]
        [Browsable(false)]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "aspnet_Users"); }
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("SelraVelModel.FK_FEEDBACK_aspnet_Users", "aspnet_Users", value); } }
        }
    }
}
