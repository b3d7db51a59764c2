/*
 * Runs AccountDAL, UserProfile, Membership and Roles calls inside the site through Site.Run and
 * Site.RunAs, and each lambda reads its inputs from the array a, filled from the arguments given
 * after the lambda. Every test first makes its own user, with a fresh name from Site.NewUserName
 * unless a name is given, so no two tests work on the same account. Most tests pack several
 * results into one array, so a single Assert.Equal checks them in order. The feedback test also
 * borrows FeedbackRatingImageTests to make an advertisement.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Security;
using Xunit;

namespace SelraVel.Site.Infra.Tests
{
    /// <summary>AccountDAL and UserProfile jobs, run inside the ASP.NET application as the site runs them.</summary>
    public class AccountDALTests
    {
        // A user made by CreateNewUserAccount with 4 arguments (membership user and role).
        private static string NewUser(string role = "User", string name = null)
        {
            // A null name gets a fresh one; passing a name lets a test make a second user under an
            // existing name, as the duplicate test does.
            name = name ?? Site.NewUserName();
            // The password is always "pw1", which the password test expects to read back, and the
            // email is the name followed by "@example.test", which the profile tests compare
            // against.
            Site.Run<bool>(a => new AccountDAL().CreateNewUserAccount((string)a[0], "pw1", a[0] + "@example.test", (string)a[1]), name, role);
            return name;
        }

        // A user made by CreateNewUserAccount with 8 arguments (also profile and approval).
        private static string NewUserWithProfile(string role)
        {
            string name = Site.NewUserName();
            // The profile values given here ("Ann", "Lee", "F", "91234567") are the ones the tests
            // below expect to read back.
            Site.Run<bool>(a => new AccountDAL().CreateNewUserAccount((string)a[0], "pw1", a[0] + "@example.test", (string)a[1], "Ann", "Lee", "F", "91234567"), name, role);
            return name;
        }

        [Fact]
        public void CreateNewUserAccount_WithRole_MakesAnEnabledUserInThatRole()
        {
            string name = NewUser("Admin");
            // The expected order is: user exists, user is enabled, user is in Admin, and user is
            // not in User, since only the requested role is given.
            Assert.Equal(new[] { true, true, true, false }, Site.Run<bool[]>(a =>
            {
                var dal = new AccountDAL();
                string n = (string)a[0];
                return new[] { dal.IsUserExist(n), dal.IsUserEnabled(n), Roles.IsUserInRole(n, "Admin"), Roles.IsUserInRole(n, "User") };
            }, name));
        }

        [Fact]
        public void CreateNewUserAccount_DuplicateName_Throws()
        {
            string name = NewUser();
            // Assert.Throws expects MembershipCreateUserException to come out of the second
            // creation under the same name.
            Assert.Throws<MembershipCreateUserException>(() => NewUser("Admin", name));
        }

        [Fact]
        public void UpdateUserAccount_Approval_DisablesAndEnables()
        {
            // The expected result is false after disapproving and true after approving again, so
            // IsUserEnabled follows the approval flag.
            Assert.Equal(new[] { false, true }, Site.Run<bool[]>(a =>
            {
                var dal = new AccountDAL();
                string n = (string)a[0];
                dal.UpdateUserAccount(n, false);
                bool disabled = dal.IsUserEnabled(n);
                dal.UpdateUserAccount(n, true);
                return new[] { disabled, dal.IsUserEnabled(n) };
            }, NewUser()));
        }

        [Fact]
        public void ChangePassword_ChangesWhatGetPasswordReturns()
        {
            Assert.Equal(new[] { "pw1", "pw9" }, Site.Run<string[]>(a =>
            {
                string n = (string)a[0];
                // Reading the password back as plain text works only if the site's membership
                // provider allows password retrieval without a security answer.
                string before = Membership.GetUser(n).GetPassword();
                new AccountDAL().ChangePassword(n, "pw9");
                return new[] { before, Membership.GetUser(n).GetPassword() };
            }, NewUser()));
        }

        [Fact]
        public void AddUserToRole_KeepsOneOfAdminAndUser_RemoveUserFromRole_TakesItAway()
        {
            // NewUser starts the user in User. Adding Admin gives Admin true and User false,
            // adding User gives false and true, and removing User leaves both false, with a DBNull
            // Role in GetAllUsers. So adding one role drops the other.
            Assert.Equal(new object[] { true, false, false, true, false, false, DBNull.Value }, Site.Run<object[]>(a =>
            {
                var dal = new AccountDAL();
                string n = (string)a[0];
                dal.AddUserToRole(n, "Admin");
                bool admin1 = Roles.IsUserInRole(n, "Admin"), user1 = Roles.IsUserInRole(n, "User");
                dal.AddUserToRole(n, "User");
                bool admin2 = Roles.IsUserInRole(n, "Admin"), user2 = Roles.IsUserInRole(n, "User");
                dal.RemoveUserFromRole(n, "User");
                // GetAllUsers still lists the user, now with no role.
                DataRow row = dal.GetAllUsers().Rows.Cast<DataRow>().Single(r => (string)r["UserName"] == n);
                return new object[] { admin1, user1, admin2, user2, Roles.IsUserInRole(n, "Admin"), Roles.IsUserInRole(n, "User"), row["Role"] };
            }, NewUser()));
        }

        [Fact]
        public void DeleteUser_UserNoLongerExists()
        {
            // DeleteUser is expected to return true, and afterwards both IsUserExist and
            // IsUserEnabled give false for the removed name.
            Assert.Equal(new[] { true, false, false }, Site.Run<bool[]>(a =>
            {
                var dal = new AccountDAL();
                return new[] { dal.DeleteUser((string)a[0]), dal.IsUserExist((string)a[0]), dal.IsUserEnabled((string)a[0]) };
            }, NewUser()));
        }

        [Fact]
        public void UserProfile_Save_IsReadBackByName()
        {
            string name = NewUser();
            // The profile is saved in one Site.Run and read back in another, through
            // GetProfileByUserName rather than the saved object.
            Site.Run<object>(a =>
            {
                UserProfile p = UserProfile.GetProfile((string)a[0]);
                p.FirstName = "Ann";
                p.LastName = "Lee";
                p.Gender = "F";
                // The plus sign, space and ampersand check that these characters survive the save
                // and read back unchanged.
                p.MobileNo = "+65 9123&4567";
                p.Nric = "S1234567A";
                p.Save();
                return null;
            }, name);
            Assert.Equal("Ann|Lee|F|+65 9123&4567|S1234567A", Site.Run<string>(a =>
            {
                UserProfile p = new AccountDAL().GetProfileByUserName((string)a[0]);
                return string.Join("|", p.FirstName, p.LastName, p.Gender, p.MobileNo, p.Nric);
            }, name));
        }

        [Fact]
        public void SignedInRequest_GivesCurrentUserNameAndProfile()
        {
            string name = NewUser();
            Site.Run<object>(a =>
            {
                UserProfile p = UserProfile.GetProfile((string)a[0]);
                p.FirstName = "Bo";
                p.Save();
                return null;
            }, name);
            // RunAs runs the lambda as the signed-in user, so GetCurrentUserName and the
            // argument-less GetProfile both resolve to that user.
            Assert.Equal(name + "|Bo", Site.RunAs<string>(name, a => new AccountDAL().GetCurrentUserName() + "|" + UserProfile.GetProfile().FirstName));
        }

        [Fact]
        public void CreateNewUserAccount_WithProfile_StoresUserRoleProfileAndApproval()
        {
            string name = NewUserWithProfile("Admin");
            // GetUserAccountByUserId, given the membership UserId, is expected to lead back to the
            // same user name.
            Assert.Equal(new object[] { name, name + "@example.test", true, true, "Ann|Lee|F|91234567" }, Site.Run<object[]>(a =>
            {
                var dal = new AccountDAL();
                string n = (string)a[0];
                aspnet_Membership m = dal.GetMembership(n);
                UserProfile p = dal.GetProfileByUserName(n);
                return new object[] { dal.GetUserAccountByUserId(m.UserId).UserName, m.Email, m.IsApproved, Roles.IsUserInRole(n, "Admin"), string.Join("|", p.FirstName, p.LastName, p.Gender, p.MobileNo) };
            }, name));
        }

        [Fact]
        public void UpdateUserAccount_WithProfile_SavesProfileAndApproval()
        {
            // Updating with false is expected to clear both IsApproved and IsUserEnabled, as well
            // as to replace all four profile fields.
            Assert.Equal(new object[] { false, false, "Bo|Tan|M|80000000" }, Site.Run<object[]>(a =>
            {
                var dal = new AccountDAL();
                string n = (string)a[0];
                dal.UpdateUserAccount(n, "Bo", "Tan", "M", "80000000", false);
                UserProfile p = dal.GetProfileByUserName(n);
                return new object[] { dal.GetMembership(n).IsApproved, dal.IsUserEnabled(n), string.Join("|", p.FirstName, p.LastName, p.Gender, p.MobileNo) };
            }, NewUserWithProfile("User")));
        }

        [Fact]
        public void GetAllUsers_ShowsProfileFieldsRoleAndApproval()
        {
            string name = NewUserWithProfile("Admin");
            // The whole ItemArray is compared, so this fixes GetAllUsers' column order: name,
            // email, role, first name, last name, gender, mobile number, approval.
            Assert.Equal(new object[] { name, name + "@example.test", "Admin", "Ann", "Lee", "F", "91234567", true }, Site.Run<object[]>(a =>
                new AccountDAL().GetAllUsers().Rows.Cast<DataRow>().Single(r => (string)r["UserName"] == (string)a[0]).ItemArray, name));
        }

        [Fact]
        public void FeedbackAndRatingByUserName_OfACreatedUser()
        {
            // Before anything is added, both lookups by user name are expected to return null
            // rather than an empty table; after adding, row 0 holds the description and star
            // count.
            Assert.Equal(new object[] { true, true, "Nice flat", 4 }, Site.Run<object[]>(a =>
            {
                string n = (string)a[0];
                Guid userId = new AccountDAL().GetMembership(n).UserId;
                // The first element of what NewAdvertisement returns is used as the advertisement
                // id for both the feedback and the rating.
                int adv = (int)FeedbackRatingImageTests.NewAdvertisement(new object[] { userId })[0];
                var feedback = new FeedbackDAL();
                var rating = new RatingDAL();
                bool noFeedback = feedback.SelectFeedbackByUserName(n) == null, noRating = rating.SelectRatingByUserName(n) == null;
                feedback.AddNewFeedback(adv, userId, "Nice flat", DateTime.Now, false);
                rating.addNewRating(adv, userId, DateTime.Now, 4);
                return new[] { noFeedback, noRating, feedback.SelectFeedbackByUserName(n).Rows[0]["DESCRIPTION"], rating.SelectRatingByUserName(n).Rows[0]["NO_OF_STAR"] };
            }, NewUserWithProfile("User")));
        }
    }
}
