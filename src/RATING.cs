/*
 * Maps the RATING entity type to an object that ties a star count and a timestamp to an
 * advertisement id and a user Guid. Every scalar setter follows the shared order: partial Changing
 * hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial Changed hook.
 * RATING_ID is the key and is guarded against reassigning its current value. The ADVERTISEMENT and
 * aspnet_Users navigations each come with an EntityReference property, all resolved through the
 * RelationshipManager.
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
    [EdmEntityType(NamespaceName="SelraVelModel", Name="RATING")]
    public partial class RATING : EntityObject
    {
        /// <summary>
        /// This factory takes no string and no deletion flag, so none of its arguments can be null.
        /// Arguments go through the setters, and a rATING_ID of 0 is skipped by the key guard
        /// because the field already holds 0.
        /// </summary>
        public static RATING CreateRATING(int rATING_ID, int aDV_ID, Guid uSER_ID, int nO_OF_STAR, DateTime dATE_TIME)
        {
            return new RATING
                   {
                       RATING_ID = rATING_ID,
                       ADV_ID = aDV_ID,
                       USER_ID = uSER_ID,
                       NO_OF_STAR = nO_OF_STAR,
                       DATE_TIME = dATE_TIME
                   };
        }

        private int _RATING_ID;
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int RATING_ID
        {
            get { return _RATING_ID; }
            set
            {
                // Only a value different from the current key runs the hooks and change reports.
                if (_RATING_ID != value)
                {
                    OnRATING_IDChanging(value);
                    ReportPropertyChanging("RATING_ID");
                    _RATING_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RATING_ID");
                    OnRATING_IDChanged();
                }
            }
        }
        partial void OnRATING_IDChanging(int value);
        partial void OnRATING_IDChanged();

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

        private int _NO_OF_STAR;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int NO_OF_STAR
        {
            get { return _NO_OF_STAR; }
            set
            {
                OnNO_OF_STARChanging(value);
                ReportPropertyChanging("NO_OF_STAR");
                // The count is stored as given, with no range check, so 0, negative values and
                // values above any star scale are all accepted here.
                _NO_OF_STAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NO_OF_STAR");
                OnNO_OF_STARChanged();
            }
        }
        partial void OnNO_OF_STARChanging(int value);
        partial void OnNO_OF_STARChanged();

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
                // DATE_TIME holds whatever DateTime is assigned; an entity that never had it set
                // keeps DateTime.MinValue, the field default.
                _DATE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE_TIME");
                OnDATE_TIMEChanged();
            }
        }
        partial void OnDATE_TIMEChanging(DateTime value);
        partial void OnDATE_TIMEChanged();

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_RATING_ADVERTISEMENT", "ADVERTISEMENT")]
        public ADVERTISEMENT ADVERTISEMENT
        {
            // Returns the ADVERTISEMENT related through FK_RATING_ADVERTISEMENT, or null if none
            // is loaded or set.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_RATING_ADVERTISEMENT", "ADVERTISEMENT").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_RATING_ADVERTISEMENT", "ADVERTISEMENT").Value = value; }
        }

        [DataMember()]
        [Browsable(false)]
        public EntityReference<ADVERTISEMENT> ADVERTISEMENTReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_RATING_ADVERTISEMENT", "ADVERTISEMENT"); }
            // The setter ignores null; a non-null EntityReference is installed through
            // InitializeRelatedReference.
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADVERTISEMENT>("SelraVelModel.FK_RATING_ADVERTISEMENT", "ADVERTISEMENT", value); } }
        }

        /// <summary>
        /// Excluded from XML and SOAP output but kept as a data member; with IsReference on the
        /// class, a user shared by several objects is written once and referred to afterwards.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("SelraVelModel", "FK_RATING_aspnet_Users", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_RATING_aspnet_Users", "aspnet_Users").Value; }
            // Assigning null here clears the user relationship, while assigning null to
            // aspnet_UsersReference does nothing.
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_RATING_aspnet_Users", "aspnet_Users").Value = value; }
        }

        [DataMember()]
        [Browsable(false)]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("SelraVelModel.FK_RATING_aspnet_Users", "aspnet_Users"); }
            set { if (value != null) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("SelraVelModel.FK_RATING_aspnet_Users", "aspnet_Users", value); } }
        }
    }
}
