// Stands in for the SQL Server membership provider of ASP.NET: users in aspnet_Users and
// aspnet_Membership of PostgreSQL, passwords kept in clear text (retrievable, no question and
// answer). Only the members that the library reaches are here; the others throw NotSupportedException.
using System;
using System.Collections.Specialized;
using System.Web.Security;

namespace AspNetSqlProviders
{
    public class PostgresMembershipProvider : MembershipProvider
    {
        private Store _store;
        private bool _enablePasswordRetrieval;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            _store = new Store(config);
            _enablePasswordRetrieval = config["enablePasswordRetrieval"] == "true";
        }

        /// <summary>
        /// Setting throws here, while the ASP.NET provider accepts a new application name.
        /// </summary>
        public override string ApplicationName
        {
            get { return _store.ApplicationName; }
            set { throw new NotSupportedException(); }
        }

        public override bool EnablePasswordRetrieval { get { return _enablePasswordRetrieval; } }
        /// <summary>
        /// Both values are fixed whatever the configuration says, unlike the ASP.NET provider,
        /// which reads requiresQuestionAndAnswer and passwordFormat and defaults to true and
        /// Hashed.
        /// </summary>
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }

        /// <summary>
        /// No password-length, strength or e-mail checks are made and the question and answer are
        /// ignored, whereas the ASP.NET provider returns statuses such as InvalidPassword.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            if (GetUser(username, false) != null)
            {
                status = MembershipCreateStatus.DuplicateUserName;
                return null;
            }
            _store.Execute(
                "INSERT INTO \"aspnet_Users\" (\"ApplicationId\", \"UserId\", \"UserName\", \"LoweredUserName\", \"IsAnonymous\", \"LastActivityDate\")" +
                " SELECT \"ApplicationId\", @p1, @p0, lower(@p0), false, now() FROM \"aspnet_Applications\" WHERE \"ApplicationName\" = @app;" +
                " INSERT INTO \"aspnet_Membership\" (\"UserId\", \"Email\", \"IsApproved\", \"Password\") VALUES (@p1, @p2, @p3, @p4)",
                username, providerUserKey ?? Guid.NewGuid(), email, isApproved, password);
            status = MembershipCreateStatus.Success;
            return GetUser(username, false);
        }

        /// <summary>
        /// userIsOnline is ignored; the ASP.NET provider updates the last activity date when it is
        /// true.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            var rows = _store.Query(
                "SELECT u.\"UserId\", u.\"UserName\", m.\"Email\", m.\"IsApproved\", m.\"IsLockedOut\", m.\"CreateDate\", u.\"LastActivityDate\"" +
                " FROM \"aspnet_Users\" u JOIN \"aspnet_Membership\" m USING (\"UserId\") WHERE u.\"UserId\" = " + Store.User,
                username);
            if (rows.Count == 0)
                return null;
            object[] r = rows[0];
            var created = (DateTime)r[5];
            var active = (DateTime)r[6];
            return new MembershipUser(Name, (string)r[1], r[0], r[2] as string, null, null, (bool)r[3], (bool)r[4],
                created, active, active, created, DateTime.MinValue);
        }

        /// <summary>
        /// deleteAllRelatedData is ignored, and related rows are always deleted.
        /// </summary>
        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            return _store.Execute(
                "DELETE FROM \"aspnet_UsersInRoles\" WHERE \"UserId\" = " + Store.User + ";" +
                " DELETE FROM \"aspnet_Profile\" WHERE \"UserId\" = " + Store.User + ";" +
                " DELETE FROM \"aspnet_Membership\" WHERE \"UserId\" = " + Store.User + ";" +
                " DELETE FROM \"aspnet_Users\" WHERE \"UserId\" = " + Store.User,
                username) > 0;
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            return _store.Execute(
                "UPDATE \"aspnet_Membership\" SET \"Password\" = @p2 WHERE \"UserId\" = " + Store.User + " AND \"Password\" = @p1",
                username, oldPassword, newPassword) == 1;
        }

        public override string GetPassword(string username, string answer)
        {
            if (!EnablePasswordRetrieval)
                throw new NotSupportedException("Password retrieval is not enabled.");
            var rows = _store.Query("SELECT \"Password\" FROM \"aspnet_Membership\" WHERE \"UserId\" = " + Store.User, username);
            return rows.Count == 0 ? null : (string)rows[0][0];
        }

        /// <summary>
        /// Only Email and IsApproved are stored, whereas the ASP.NET provider also saves Comment,
        /// LastLoginDate and LastActivityDate.
        /// </summary>
        public override void UpdateUser(MembershipUser user)
        {
            _store.Execute(
                "UPDATE \"aspnet_Membership\" SET \"Email\" = @p1, \"IsApproved\" = @p2 WHERE \"UserId\" = " + Store.User,
                user.UserName, user.Email, user.IsApproved);
        }

        public override bool EnablePasswordReset { get { throw new NotSupportedException(); } }
        public override int MaxInvalidPasswordAttempts { get { throw new NotSupportedException(); } }
        public override int MinRequiredNonAlphanumericCharacters { get { throw new NotSupportedException(); } }
        public override int MinRequiredPasswordLength { get { throw new NotSupportedException(); } }
        public override int PasswordAttemptWindow { get { throw new NotSupportedException(); } }
        public override string PasswordStrengthRegularExpression { get { throw new NotSupportedException(); } }
        public override bool RequiresUniqueEmail { get { throw new NotSupportedException(); } }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override bool ValidateUser(string username, string password) { throw new NotSupportedException(); }
    }
}
