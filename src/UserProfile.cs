/*
 * Gives typed access to per-user values held by the ASP.NET profile system. Each property reads
 * and writes one named setting through the ProfileBase indexer, cast to string; the attributes
 * bind it to the AspNetSqlProfileProvider and deny it to anonymous users.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;

namespace SelraVel.Site.Infra {
    public class UserProfile : ProfileBase {
        /// <summary>
        /// Needs a live HttpContext and a profile configured to inherit this class; otherwise the
        /// cast throws.
        /// </summary>
        public static UserProfile GetProfile() {
            return (UserProfile)HttpContext.Current.Profile;
        }

        /// <summary>
        /// Loads the profile for any named user, not only the signed-in one.
        /// </summary>
        public static UserProfile GetProfile(string userName) {
            return (UserProfile)Create(userName);
        }

        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string FirstName {
            get { return (string)base["FirstName"]; }
            set { base["FirstName"] = value; }
        }

        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string LastName {
            get { return (string)base["LastName"]; }
            set { base["LastName"] = value; }
        }
        
        [ProfileProvider("AspNetSqlProfileProvider")]
        [SettingsAllowAnonymous(false)]
        public string MobileNo
        {
            get { return (string)base["MobileNo"]; }
            set { base["MobileNo"] = value; }
        }

        [SettingsAllowAnonymous(false)]
        [ProfileProvider("AspNetSqlProfileProvider")]
        public string Gender
        {
            get { return (string)base["Gender"]; }
            set { base["Gender"] = value; }
        }


        [ProfileProvider("AspNetSqlProfileProvider")]
        [SettingsAllowAnonymous(false)]
        public string Nric
        {
            get { return (string)base["Nric"]; }
            set { base["Nric"] = value; }
        }
    }
}
