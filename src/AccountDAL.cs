using System;
using System.Linq;
using System.Web.Security;
using System.Web.Profile;
using System.Data;
using System.Web;
using System.Data.SqlClient;

namespace SelraVel.Site.Infra
{
    /// <summary>
    /// Account Data Access Layer
    /// </summary>
    public class AccountDAL : IAccountDAL
    {
        #region IAccountDAL Members

        /// <summary>
        /// Get the user name of the logged in user
        /// </summary>
        /// <returns></returns>
        public string GetCurrentUserName()
        {
            return HttpContext.Current.Profile.UserName;
        }

     

        #region Create New User Account

        /// <summary>
        /// Create new user account.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="email"></param>
        /// <param name="roleName"></param>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="gender"></param>
        /// <param name="mobileNo"></param>
        /// <returns></returns>
        public bool CreateNewUserAccount(string userName, string password, string email, string roleName, string firstName, string lastName, string gender, string mobileNo)
        {
            // Membership.CreateUser throws MembershipCreateUserException on a duplicate name, bad
            // password or bad email, so a null check alone does not cover failure.
            MembershipUser newUser = Membership.CreateUser(userName, password, email);
            if (newUser != null)
            {
                // The role is assigned before the profile update so that both outcomes can be
                // checked together below.
                bool IsUserAddedToRole = AddUserToRole(userName, roleName);
                if (UpdateUserAccount(userName, firstName, lastName, gender, mobileNo, true) && IsUserAddedToRole)
                {
                    return true;
                }
                else
                {
                    // If either the role or the profile step fails the new account is removed
                    // again, so no half-built user is left behind; the method still returns true
                    // on this path.
                    DeleteUser(userName);
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This overload skips the profile and approval step, and the user's approval state is
        /// whatever Membership.CreateUser gave it.
        /// </summary>
        public bool CreateNewUserAccount(string userName, string password, string email, string roleName)
        {
            MembershipUser newUser = Membership.CreateUser(userName, password, email);
            AddUserToRole(userName, roleName);
            return true;
        }

        public UserProfile GetProfileByUserName(string userName)
        {
            return UserProfile.GetProfile(userName);
        }

        public aspnet_Users GetUserAccountByUserId(Guid userId)
        {
            // First throws InvalidOperationException when no user has this id; the entity is
            // returned after its context is disposed, so lazy navigation properties cannot be
            // loaded from it.
            using (SelraVelEntities _context = new SelraVelEntities())
            {
                var result = (from m in _context.aspnet_Users
                              where m.UserId == userId
                              select m).First<aspnet_Users>();
                return result;
            }

        }

        //get info of user from membership table


        public aspnet_Membership GetMembership(string userName)
        {
            using (SelraVelEntities _context = new SelraVelEntities())
            {
                // Both lookups use First, so an unknown user name or a user with no membership row
                // throws instead of returning null.
                var usr = (from u in _context.aspnet_Users
                           where u.UserName == userName
                           select u).First<aspnet_Users>();

                var result = from m in _context.aspnet_Membership
                             where m.UserId == usr.UserId
                             select m;

                return result.First<aspnet_Membership>();

            }
        }

        #endregion Create New User Account

        #region Delete User Account

        /// <summary>
        /// Delete User
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public bool DeleteUser(string userName)
        {
            return Membership.DeleteUser(userName);
        }

        #endregion Delete User Account

        #region Change User Account Info

        /// <summary>
        /// Update User ACcount
        /// </summary>
        /// <param name="firstName"></param>
        /// <param name="lastName"></param>
        /// <param name="gender"></param>
        /// <param name="mobileNo"></param>
        /// <returns></returns>
        public bool UpdateUserAccount(
            string userName,
            string firstName,
            string lastName,
            string gender,
            string mobileNo,
            bool IsApproved)
        {

            // The profile is written through the ASP.NET profile provider and saved on its own,
            // separately from the Entity Framework context.
            UserProfile userProfile = UserProfile.GetProfile(userName);
            using (SelraVelEntities context = new SelraVelEntities())
            {

                userProfile.FirstName = firstName;
                userProfile.LastName = lastName;
                userProfile.Gender = gender;
                userProfile.MobileNo = mobileNo;
                userProfile.Save();

                // GetMembership loads the row through its own context, which is disposed before
                // this line runs, so the row is attached to this context for context.SaveChanges
                // to track the IsApproved change.
                aspnet_Membership membership = GetMembership(userName);
                context.Attach(membership);
                membership.IsApproved = IsApproved;
                context.SaveChanges();
                return true;
            }

        }

        /// <summary>
        /// Change Password
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public bool ChangePassword(string userName, string newPassword)
        {
            MembershipUser usr = Membership.GetUser(userName);
            if (usr != null)
            {
                // GetPassword only works when the membership provider stores passwords in a
                // retrievable form and does not require a password answer; otherwise it throws.
                usr.ChangePassword(usr.GetPassword(), newPassword);
            }
            return usr != null;
        }
        #region Check User Exist or Enabled


        public bool IsUserExist(string userName)
        {
            MembershipUser usr = Membership.GetUser(userName);
            if (usr != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Check is user enabled or not, user will be enabled if it's not locked out and  approved
        /// </summary>
        /// <param name="userName"></param>
        /// <returns>return true if the account is enabled, otherwise false if the account is either disabled or locked out</returns>
        public bool IsUserEnabled(string userName)
        {
            // An unknown user name gives a null usr here, and such a user is not enabled.
            MembershipUser usr = Membership.GetUser(userName);

            if (usr != null && !usr.IsLockedOut && usr.IsApproved)  //if User not Locked Out and User "IsApproved"
                return true;
            else
                return false;
        }

        #endregion Check User Exist or Enabled

        /// <summary>
        /// Lock and UnLock user by changing the approved status
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="isApproved"> false for disable user, true for enable user</param>
        /// <returns></returns>
        public bool UpdateUserAccount(string userName, bool isApproved)
        {

            // Unlike the overload with profile fields, this one saves IsApproved through
            // Membership.UpdateUser.
            MembershipUser usr = Membership.GetUser(userName);
            usr.IsApproved = isApproved;
            Membership.UpdateUser(usr);
            

            return true;
        }

        #endregion Change User Account Info

        #region Manage User Role

        /// <summary>
        /// Assign role to user
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="roleName"></param>
        /// <returns></returns>
        public bool AddUserToRole(string userName, string roleName)
        {

            // A user holds at most one of the "Admin" and "User" roles, so any existing one is
            // removed before the new role is added.
            if (IsUserExist(userName))
            {
                if (Roles.IsUserInRole(userName, "Admin"))
                    Roles.RemoveUserFromRole(userName, "Admin");
                if (Roles.IsUserInRole(userName, "User"))
                    Roles.RemoveUserFromRole(userName, "User");

            }
            // The role is added even when the user does not exist, and Roles.AddUserToRole throws
            // if the role is missing or the user already has it.
            Roles.AddUserToRole(userName, roleName);
            return true;
        }

        /// <summary>
        /// Remove user from particular role
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="roleName"></param>
        /// <returns></returns>
        public bool RemoveUserFromRole(string userName, string roleName)
        {
            Roles.RemoveUserFromRole(userName, roleName);
            return true;
        }
        #endregion Manage User Role

        public DataTable GetAllUsers()
        {
            using (var context = new SelraVelEntities())
            {
                var memberships = from membership in context.aspnet_Membership
                                  select membership;
                DataTable dt = new DataTable();
                dt.Columns.Add("UserName", typeof(string));
                dt.Columns.Add("Email", typeof(string));
                dt.Columns.Add("Role", typeof(string));
                dt.Columns.Add("FirstName", typeof(string));
                dt.Columns.Add("LastName", typeof(string));
                dt.Columns.Add("Gender", typeof(string));
                dt.Columns.Add("ContactNo", typeof(string));

                dt.Columns.Add("IsApproved", typeof(bool));
                // Each membership row costs one extra user query and one profile load, so the cost
                // grows with the number of users.
                foreach (aspnet_Membership membership in memberships)
                {
                    Guid userid = membership.UserId;

                    aspnet_Users user = (from m in context.aspnet_Users
                                         where m.UserId == userid
                                         select m).First<aspnet_Users>();

                    // A user with no role is shown without one, and only the first role is shown if
                    // a user has more than one.
                    string roleName = user.aspnet_Roles.Select(role => role.RoleName).FirstOrDefault();
                    string userName = user.UserName;

                    UserProfile profile = GetProfileByUserName(userName);
                    

                    bool isApproved = membership.IsApproved;
                    string email = membership.Email;
                    string firstName = profile.FirstName;
                    string lastName = profile.LastName;
                    string gender = profile.Gender;
                    string mobileContact = profile.MobileNo;

                    DataRow row = dt.NewRow();
                    row["UserName"] = userName;
                    row["Email"] = email;
                    row["Role"] = roleName;
                    row["FirstName"] = firstName;
                    row["LastName"] = lastName;
                    row["Gender"] = gender;
                    row["ContactNo"] = mobileContact;
                    row["IsApproved"] = isApproved;
                    
                    
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }

        public DataTable GetAllRoles()
        {
            using (var context = new SelraVelEntities())
            {
                var result = from role in context.aspnet_Roles
                             select new { RoleID = role.RoleId, RoleName = role.RoleName };

                // The query is turned into a table while the context is still open, since the
                // context is disposed as soon as this method returns.
                return SelraVel.Site.Common.DbHelper.Instance.LINQToDataTable(result);
            }
        }

        #endregion
    }
}
