/*
 * Maps the IMAGE_GALLERY entity type to an object that holds a path string and an advertisement
 * id. Its setters use the same hook-and-report sequence as the other entities: partial hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial hook. IMAGE_ID is the key
 * and only changes when a different value is assigned. The ADVERTISEMENT navigation and its
 * EntityReference are both resolved through the RelationshipManager under
 * FK_IMAGE_GALLERY_ADVERTISEMENT.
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
    [EdmEntityType(NamespaceName="SelraVelModel", Name="IMAGE_GALLERY")]
    public partial class IMAGE_GALLERY : EntityObject
    {
        /// <summary>
        /// Runs all four arguments through the setters. An iMAGE_ID of 0 matches the field default
        /// and is skipped by the key setter's equality check, and a null iMAGE_PATH throws in its
        /// setter.
        /// </summary>
        public static IMAGE_GALLERY CreateIMAGE_GALLERY(int iMAGE_ID, int aDV_ID, string iMAGE_PATH, bool iS_DELETED)
        {
            return new IMAGE_GALLERY
                   {
                       IMAGE_ID = iMAGE_ID,
                       ADV_ID = aDV_ID,
                       IMAGE_PATH = iMAGE_PATH,
                       IS_DELETED = iS_DELETED
                   };
        }

        private int _IMAGE_ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int IMAGE_ID
        {
            get { return _IMAGE_ID; }
            set
            {
                // Equal values skip the hooks and change reports entirely.
                if (_IMAGE_ID != value)
                {
                    OnIMAGE_IDChanging(value);
                    ReportPropertyChanging("IMAGE_ID");
                    _IMAGE_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IMAGE_ID");
                    OnIMAGE_IDChanged();
                }
            }
        }
        /// <summary>
        /// Declared without a body; if no other part of this partial class implements it, the
        /// language drops calls to it, so the hook adds no cost.
        /// </summary>
        partial void OnIMAGE_IDChanging(int value);
        partial void OnIMAGE_IDChanged();

        private int _ADV_ID;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int ADV_ID
        {
            get { return _ADV_ID; }
            set
            {
                OnADV_IDChanging(value);
                ReportPropertyChanging("ADV_ID");
                _ADV_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ADV_ID");
                OnADV_IDChanged();
            }
        }
        partial void OnADV_IDChanging(int value);
        partial void OnADV_IDChanged();

        private string _IMAGE_PATH;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string IMAGE_PATH
        {
            get { return _IMAGE_PATH; }
            set
            {
                OnIMAGE_PATHChanging(value);
                ReportPropertyChanging("IMAGE_PATH");
                // The false argument makes null invalid; the path is otherwise accepted as given,
                // with no length or format check in this setter.
                _IMAGE_PATH = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IMAGE_PATH");
                OnIMAGE_PATHChanged();
            }
        }
        partial void OnIMAGE_PATHChanging(string value);
        partial void OnIMAGE_PATHChanged();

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

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_IMAGE_GALLERY_ADVERTISEMENT", "ADVERTISEMENT")]
        public ADVERTISEMENT ADVERTISEMENT
        {
            // Resolves the reference by relationship name and target role on each call. Setting
            // null through this property clears the related advertisement, whereas
            // ADVERTISEMENTReference ignores null.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "ADVERTISEMENT").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "ADVERTISEMENT").Value = value; }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<ADVERTISEMENT> ADVERTISEMENTReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "ADVERTISEMENT"); }
            // Only a non-null reference is installed; null leaves the existing one in place.
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_IMAGE_GALLERY_ADVERTISEMENT", "ADVERTISEMENT", value); } }
        }
    }
}
