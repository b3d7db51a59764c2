/*
 * Maps the PURPOSE entity type to an object with a key, a non-nullable description and a deletion
 * flag, each set through the shared hook-and-report sequence. Its only navigation is the
 * ADVERTISEMENTs collection on FK_ADVERTISEMENT_PURPOSE, taken from the RelationshipManager.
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
    [EdmEntityType(NamespaceName="SelraVelModel", Name="PURPOSE")]
    public partial class PURPOSE : EntityObject
    {
        /// <summary>
        /// Each argument passes through its setter. A pURPOSE_ID of 0 equals the field default and
        /// produces no key report, and a null dESCRIPTION throws.
        /// </summary>
        public static PURPOSE CreatePURPOSE(int pURPOSE_ID, string dESCRIPTION, bool iS_DELETED)
        {
            return new PURPOSE
                   {
                       PURPOSE_ID = pURPOSE_ID,
                       DESCRIPTION = dESCRIPTION,
                       IS_DELETED = iS_DELETED
                   };
        }

        private int _PURPOSE_ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int PURPOSE_ID
        {
            get { return _PURPOSE_ID; }
            set
            {
                // The equality guard means only a real key change reaches the hooks and
                // ReportPropertyChanging.
                if (_PURPOSE_ID != value)
                {
                    OnPURPOSE_IDChanging(value);
                    ReportPropertyChanging("PURPOSE_ID");
                    _PURPOSE_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PURPOSE_ID");
                    OnPURPOSE_IDChanged();
                }
            }
        }
        partial void OnPURPOSE_IDChanging(int value);
        partial void OnPURPOSE_IDChanged();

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
                // With false as the second argument, null is refused with an exception.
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
                // This setter has no equality guard, so assigning false to a flag that is already
                // false still raises both hooks and both reports.
                OnIS_DELETEDChanging(value);
                ReportPropertyChanging("IS_DELETED");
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
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_ADVERTISEMENT_PURPOSE", "ADVERTISEMENT")]
        public EntityCollection<ADVERTISEMENT> ADVERTISEMENTs
        {
            // Each call asks the RelationshipManager for the collection by relationship and role
            // name. The relationship name is qualified with the SelraVelModel namespace; the role
            // name is not.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "ADVERTISEMENT"); }
            // Null is ignored; non-null values go to InitializeRelatedCollection.
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ADVERTISEMENT>("SelraVelModel.FK_ADVERTISEMENT_PURPOSE", "ADVERTISEMENT", value); } }
        }
    }
}
