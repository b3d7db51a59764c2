// Stands in for the SQL Server role provider of ASP.NET: role membership in aspnet_UsersInRoles of
// PostgreSQL, over the roles of aspnet_Roles. Only the members that the library reaches are here;
// the others throw NotSupportedException.
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web.Security;

namespace AspNetSqlProviders
{
    public class PostgresRoleProvider : RoleProvider
    {
        private Store _store;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            _store = new Store(config);
        }

        public override string ApplicationName
        {
            get { return _store.ApplicationName; }
            set { throw new NotSupportedException(); }
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return _store.Query(
                "SELECT 1 FROM \"aspnet_UsersInRoles\" WHERE \"UserId\" = " + Store.User + " AND \"RoleId\" = " + Store.Role,
                username, roleName).Count > 0;
        }

        /// <summary>
        /// Each pair is inserted on its own, so pairs added before a failing one remain; the
        /// ASP.NET provider adds the whole set in one call that fails as a whole.
        /// </summary>
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            foreach (string username in usernames)
                foreach (string roleName in roleNames)
                    if (_store.Execute(
                        "INSERT INTO \"aspnet_UsersInRoles\" (\"UserId\", \"RoleId\") SELECT " + Store.User + ", " + Store.Role +
                        " WHERE " + Store.Role + " IS NOT NULL",
                        username, roleName) != 1)
                        throw new ProviderException("The role '" + roleName + "' was not found.");
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            foreach (string username in usernames)
                foreach (string roleName in roleNames)
                    _store.Execute(
                        "DELETE FROM \"aspnet_UsersInRoles\" WHERE \"UserId\" = " + Store.User + " AND \"RoleId\" = " + Store.Role,
                        username, roleName);
        }

        public override void CreateRole(string roleName) { throw new NotSupportedException(); }
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }
        public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }
        public override string[] GetAllRoles() { throw new NotSupportedException(); }
        public override string[] GetRolesForUser(string username) { throw new NotSupportedException(); }
        public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }
        public override bool RoleExists(string roleName) { throw new NotSupportedException(); }
    }
}
