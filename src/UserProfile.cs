using System.Web;
using System.Web.Profile;
using System.Web.Security;

namespace SelraVel.Site.Infra {
    /// <summary>
    /// Typed wrapper over the ASP.NET profile; each property reads and writes a named profile value
    /// stored through the SQL profile provider.
    /// </summary>
    public class UserProfile : ProfileBase {
        public static UserProfile GetProfile() {
            // Only valid during a request, since HttpContext.Current is null outside one.
            return (UserProfile)(object)HttpContext.Current.Profile;
        }

        public static UserProfile GetProfile(string userName) {
            // Loads the profile of any named user, not just the one signed in.
            return (UserProfile)Create(userName);
        }

        /// <summary>
        /// Anonymous users cannot set this value.
        /// </summary>
        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string FirstName {
            // ToString throws if the stored value is null, so an unset property fails on read.
            get { return base["FirstName"].ToString(); }
            set { base["FirstName"] = value; }
        }

        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string LastName {
            get { return base["LastName"].ToString(); }
            set { base["LastName"] = value; }
        }
        
        [ProfileProvider("AspNetSqlProfileProvider")]
        [SettingsAllowAnonymous(false)]
        public string MobileNo
        {
            get { return base["MobileNo"].ToString(); }
            set { base["MobileNo"] = value; }
        }

        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string Gender
        {
            get { return base["Gender"].ToString(); }
            set { base["Gender"] = value; }
        }


        [ProfileProvider("AspNetSqlProfileProvider")]
        [SettingsAllowAnonymous(false)]
        public string Nric
        {
            get { return base["Nric"].ToString(); }
            set { base["Nric"] = value; }
        }
    }
}
