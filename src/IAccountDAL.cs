/*
 * Declares the contract for user account storage: creating, finding, updating and deleting
 * accounts, checking their state, changing passwords and managing role membership.
 */
using System.Data;

namespace SelraVel.Site.Infra
{
   public interface IAccountDAL
    {
       /// <summary>
       /// This overload also takes profile fields. The shorter overload below takes only
       /// credentials, email and role.
       /// </summary>
       bool CreateNewUserAccount(string userName, string password, string email, string roleName, string firstName, string lastName, string gender, string mobileNo);

       bool CreateNewUserAccount(string userName, string password, string email, string roleName);

       UserProfile GetProfileByUserName(string userName);

       aspnet_Membership GetMembership(string userName);

       bool DeleteUser(string userName);

       bool UpdateUserAccount(string userName,  string firstName, string lastName, string gender, string mobileNo,bool IsApproved);

       bool ChangePassword(string userName,string newPassword);

       bool IsUserExist(string userName);

       bool IsUserEnabled(string userName);

       /// <summary>
       /// Narrower overload that takes only the approval flag and no profile fields.
       /// </summary>
       bool UpdateUserAccount(string userName, bool isApproved);

       bool AddUserToRole(string userName, string roleName);

       bool RemoveUserFromRole(string userName, string roleName);

       string GetCurrentUserName();

       /// <summary>
       /// Both listing methods return untyped DataTable rows, hence the System.Data import.
       /// </summary>
       DataTable GetAllUsers();

       DataTable GetAllRoles();
    }
}
