using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace SelraVel.Site.Infra
{
    public class SelraVelEntities : ObjectContext
    {
        public ObjectSet<ADVERTISEMENT> ADVERTISEMENTs
        {
            get
            {
                if ((_ADVERTISEMENTs == null))
                {
                    _ADVERTISEMENTs = base.CreateObjectSet<ADVERTISEMENT>("ADVERTISEMENTs");
                }
                return _ADVERTISEMENTs;
            }
        }
        private ObjectSet<ADVERTISEMENT> _ADVERTISEMENTs;
    
        public ObjectSet<aspnet_Applications> aspnet_Applications
        {
            get
            {
                if ((_aspnet_Applications == null))
                {
                    _aspnet_Applications = base.CreateObjectSet<aspnet_Applications>("aspnet_Applications");
                }
                return _aspnet_Applications;
            }
        }
        private ObjectSet<aspnet_Applications> _aspnet_Applications;
    
        public ObjectSet<aspnet_Membership> aspnet_Membership
        {
            get
            {
                if ((_aspnet_Membership == null))
                {
                    _aspnet_Membership = base.CreateObjectSet<aspnet_Membership>("aspnet_Membership");
                }
                return _aspnet_Membership;
            }
        }
        private ObjectSet<aspnet_Membership> _aspnet_Membership;
    
        public ObjectSet<aspnet_Paths> aspnet_Paths
        {
            get
            {
                if ((_aspnet_Paths == null))
                {
                    _aspnet_Paths = base.CreateObjectSet<aspnet_Paths>("aspnet_Paths");
                }
                return _aspnet_Paths;
            }
        }
        private ObjectSet<aspnet_Paths> _aspnet_Paths;
    
        public ObjectSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get
            {
                if ((_aspnet_PersonalizationAllUsers == null))
                {
                    _aspnet_PersonalizationAllUsers = base.CreateObjectSet<aspnet_PersonalizationAllUsers>("aspnet_PersonalizationAllUsers");
                }
                return _aspnet_PersonalizationAllUsers;
            }
        }
        private ObjectSet<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;
    
        public ObjectSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                if ((_aspnet_PersonalizationPerUser == null))
                {
                    _aspnet_PersonalizationPerUser = base.CreateObjectSet<aspnet_PersonalizationPerUser>("aspnet_PersonalizationPerUser");
                }
                return _aspnet_PersonalizationPerUser;
            }
        }
        private ObjectSet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;
    
        public ObjectSet<aspnet_Profile> aspnet_Profile
        {
            get
            {
                if ((_aspnet_Profile == null))
                {
                    _aspnet_Profile = base.CreateObjectSet<aspnet_Profile>("aspnet_Profile");
                }
                return _aspnet_Profile;
            }
        }
        private ObjectSet<aspnet_Profile> _aspnet_Profile;
    
        public ObjectSet<aspnet_Roles> aspnet_Roles
        {
            get
            {
                if ((_aspnet_Roles == null))
                {
                    _aspnet_Roles = base.CreateObjectSet<aspnet_Roles>("aspnet_Roles");
                }
                return _aspnet_Roles;
            }
        }
        private ObjectSet<aspnet_Roles> _aspnet_Roles;
    
        public ObjectSet<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get
            {
                if ((_aspnet_SchemaVersions == null))
                {
                    _aspnet_SchemaVersions = base.CreateObjectSet<aspnet_SchemaVersions>("aspnet_SchemaVersions");
                }
                return _aspnet_SchemaVersions;
            }
        }
        private ObjectSet<aspnet_SchemaVersions> _aspnet_SchemaVersions;
    
        public ObjectSet<aspnet_Users> aspnet_Users
        {
            get
            {
                if ((_aspnet_Users == null))
                {
                    _aspnet_Users = base.CreateObjectSet<aspnet_Users>("aspnet_Users");
                }
                return _aspnet_Users;
            }
        }
        private ObjectSet<aspnet_Users> _aspnet_Users;
    
        public ObjectSet<aspnet_WebEvent_Events> aspnet_WebEvent_Events
        {
            get
            {
                if ((_aspnet_WebEvent_Events == null))
                {
                    _aspnet_WebEvent_Events = base.CreateObjectSet<aspnet_WebEvent_Events>("aspnet_WebEvent_Events");
                }
                return _aspnet_WebEvent_Events;
            }
        }
        private ObjectSet<aspnet_WebEvent_Events> _aspnet_WebEvent_Events;
    
        public ObjectSet<ESTATE> ESTATEs
        {
            get
            {
                if ((_ESTATEs == null))
                {
                    _ESTATEs = base.CreateObjectSet<ESTATE>("ESTATEs");
                }
                return _ESTATEs;
            }
        }
        private ObjectSet<ESTATE> _ESTATEs;
    
        public ObjectSet<FEEDBACK> FEEDBACKs
        {
            get
            {
                if ((_FEEDBACKs == null))
                {
                    _FEEDBACKs = base.CreateObjectSet<FEEDBACK>("FEEDBACKs");
                }
                return _FEEDBACKs;
            }
        }
        private ObjectSet<FEEDBACK> _FEEDBACKs;
    
        public ObjectSet<IMAGE_GALLERY> IMAGE_GALLERY
        {
            get
            {
                if ((_IMAGE_GALLERY == null))
                {
                    _IMAGE_GALLERY = base.CreateObjectSet<IMAGE_GALLERY>("IMAGE_GALLERY");
                }
                return _IMAGE_GALLERY;
            }
        }
        private ObjectSet<IMAGE_GALLERY> _IMAGE_GALLERY;
    
        public ObjectSet<PROPERTY_TYPE> PROPERTY_TYPE
        {
            get
            {
                if ((_PROPERTY_TYPE == null))
                {
                    _PROPERTY_TYPE = base.CreateObjectSet<PROPERTY_TYPE>("PROPERTY_TYPE");
                }
                return _PROPERTY_TYPE;
            }
        }
        private ObjectSet<PROPERTY_TYPE> _PROPERTY_TYPE;
    
        public ObjectSet<PURPOSE> PURPOSEs
        {
            get
            {
                if ((_PURPOSEs == null))
                {
                    _PURPOSEs = base.CreateObjectSet<PURPOSE>("PURPOSEs");
                }
                return _PURPOSEs;
            }
        }
        private ObjectSet<PURPOSE> _PURPOSEs;
    
        public ObjectSet<RATING> RATINGs
        {
            get
            {
                if ((_RATINGs == null))
                {
                    _RATINGs = base.CreateObjectSet<RATING>("RATINGs");
                }
                return _RATINGs;
            }
        }
        private ObjectSet<RATING> _RATINGs;
    
        public ObjectSet<ROOM_TYPE> ROOM_TYPE
        {
            get
            {
                if ((_ROOM_TYPE == null))
                {
                    _ROOM_TYPE = base.CreateObjectSet<ROOM_TYPE>("ROOM_TYPE");
                }
                return _ROOM_TYPE;
            }
        }
        private ObjectSet<ROOM_TYPE> _ROOM_TYPE;
        /// <summary>
        /// Initializes a new SelraVelEntities object using the connection string found in the 'SelraVelEntities' section of the application configuration file.
        /// </summary>
        public SelraVelEntities() : 
                base("name=SelraVelEntities", "SelraVelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new SelraVelEntities object.
        /// </summary>
        public SelraVelEntities(string connectionString) : 
                base(connectionString, "SelraVelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new SelraVelEntities object.
        /// </summary>
        public SelraVelEntities(EntityConnection connection) : 
                base(connection, "SelraVelEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ADVERTISEMENTs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToADVERTISEMENTs(ADVERTISEMENT aDVERTISEMENT)
        {
            base.AddObject("ADVERTISEMENTs", aDVERTISEMENT);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Applications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Applications(aspnet_Applications aspnet_Applications)
        {
            base.AddObject("aspnet_Applications", aspnet_Applications);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Membership EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Membership(aspnet_Membership aspnet_Membership)
        {
            base.AddObject("aspnet_Membership", aspnet_Membership);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Paths EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Paths(aspnet_Paths aspnet_Paths)
        {
            base.AddObject("aspnet_Paths", aspnet_Paths);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_PersonalizationAllUsers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers)
        {
            base.AddObject("aspnet_PersonalizationAllUsers", aspnet_PersonalizationAllUsers);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_PersonalizationPerUser EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_PersonalizationPerUser(aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser)
        {
            base.AddObject("aspnet_PersonalizationPerUser", aspnet_PersonalizationPerUser);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Profile EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Profile(aspnet_Profile aspnet_Profile)
        {
            base.AddObject("aspnet_Profile", aspnet_Profile);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Roles(aspnet_Roles aspnet_Roles)
        {
            base.AddObject("aspnet_Roles", aspnet_Roles);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_SchemaVersions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_SchemaVersions(aspnet_SchemaVersions aspnet_SchemaVersions)
        {
            base.AddObject("aspnet_SchemaVersions", aspnet_SchemaVersions);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            base.AddObject("aspnet_Users", aspnet_Users);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the aspnet_WebEvent_Events EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToaspnet_WebEvent_Events(aspnet_WebEvent_Events aspnet_WebEvent_Events)
        {
            base.AddObject("aspnet_WebEvent_Events", aspnet_WebEvent_Events);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ESTATEs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToESTATEs(ESTATE eSTATE)
        {
            base.AddObject("ESTATEs", eSTATE);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FEEDBACKs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFEEDBACKs(FEEDBACK fEEDBACK)
        {
            base.AddObject("FEEDBACKs", fEEDBACK);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the IMAGE_GALLERY EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToIMAGE_GALLERY(IMAGE_GALLERY iMAGE_GALLERY)
        {
            base.AddObject("IMAGE_GALLERY", iMAGE_GALLERY);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PROPERTY_TYPE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPROPERTY_TYPE(PROPERTY_TYPE pROPERTY_TYPE)
        {
            base.AddObject("PROPERTY_TYPE", pROPERTY_TYPE);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PURPOSEs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPURPOSEs(PURPOSE pURPOSE)
        {
            base.AddObject("PURPOSEs", pURPOSE);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RATINGs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRATINGs(RATING rATING)
        {
            base.AddObject("RATINGs", rATING);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ROOM_TYPE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToROOM_TYPE(ROOM_TYPE rOOM_TYPE)
        {
            base.AddObject("ROOM_TYPE", rOOM_TYPE);
        }
    }
}
