/*
 * Tests MaintenanceDAL, AccountDAL roles and Db.Instance inside the shared site application.
 * Lifecycle is a static method passed directly as a Site.Run job, so it takes its kind,
 * description and id column from args. It binds one set of delegates per lookup kind and then runs
 * one fixed sequence of add, read, soft delete, undelete and update, recording each outcome. The
 * remaining tests build their data inside the job and return plain values or a DataTable for
 * assertion outside it.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace SelraVel.Site.Infra.Tests
{
    /// <summary>MaintenanceDAL lookup lists, Db and roles, run inside the site's ASP.NET application.</summary>
    public class MaintenanceDALTests
    {
        /// <summary>
        /// Made outside the job and passed in through args, so the test can compare against the
        /// same value the job used.
        /// </summary>
        private static string NewDescription()
        {
            return "d" + Guid.NewGuid().ToString("N");
        }

        private static DataRow Row(DataTable table, string description)
        {
            // SingleOrDefault returns null when the description is absent and throws if it appears
            // twice; unique descriptions keep it to at most one row.
            return table.Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["DESCRIPTION"] == description);
        }

        /// <summary>
        /// Add, GetAll, GetById, Delete, GetAllActive, UnDelete and Update of one kind of entry,
        /// given its id column and its calls; returns what each step showed.
        /// </summary>
        private static object[] Lifecycle(object[] a)
        {
            var dal = new MaintenanceDAL();
            // The args order matches Site.Run(Lifecycle, kind, desc, idColumn) in the theory
            // below.
            string kind = (string)a[0], desc = (string)a[1], idColumn = (string)a[2];
            Func<int, string> getById;
            Func<DataTable> all, active;
            Func<int, bool> delete, undelete;
            Func<int, string, bool> update;
            bool added;
            // Any kind other than the three named cases falls through to room type.
            switch (kind)
            {
                case "property":
                    added = dal.AddNewPropertyType(desc); all = dal.GetAllPropertyType; active = dal.GetAllActivePropertyType;
                    getById = id => dal.GetPropertyTypeById(id).DESCRIPTION; delete = dal.DeletePropertyType; undelete = dal.UnDeletePropertyType; update = dal.UpdatePropertyType;
                    break;
                case "purpose":
                    added = dal.AddNewPurpose(desc); all = dal.GetAllPurpose; active = dal.GetAllActivePurpose;
                    getById = id => dal.GetPurposeById(id).DESCRIPTION; delete = dal.DeletePurpose; undelete = dal.UnDeletePurpose; update = dal.UpdatePurpose;
                    break;
                case "estate":
                    added = dal.AddNewEstate(desc); all = dal.GetAllEstate; active = dal.GetAllActiveEstate;
                    getById = id => dal.GetEstateById(id).DESCRIPTION; delete = dal.DeleteEstate; undelete = dal.UnDeleteEstate; update = dal.UpdateEstate;
                    break;
                default:
                    added = dal.AddNewRoomType(desc); all = dal.GetAllRoomType; active = dal.GetAllActiveRoomType;
                    getById = id => dal.GetRoomTypeById(id).DESCRIPTION; delete = dal.DeleteRoomType; undelete = dal.UnDeleteRoomType; update = (id, d) => dal.UpdateRoomType(id, 0, d);
                    break;
            }
            // The Add methods return only a bool, so the new entry's id is looked up by its
            // description.
            DataRow row = Row(all(), desc);
            int entryId = (int)row[idColumn];
            bool startsActive = !(bool)row["IS_DELETED"] && Row(active(), desc) != null;
            string byId = getById(entryId);
            bool deleted = delete(entryId);
            // A delete is expected to be soft: the row leaves the active list but stays in the
            // full list with IS_DELETED true.
            bool hidden = Row(active(), desc) == null && (bool)Row(all(), desc)["IS_DELETED"];
            bool undeleted = undelete(entryId);
            bool shownAgain = Row(active(), desc) != null;
            // The update appends "u", and the final getById must return that new description.
            bool updated = update(entryId, desc + "u");
            return new object[] { added, startsActive, byId, deleted, hidden, undeleted, shownAgain, updated, getById(entryId) };
        }

        [Theory]
        [InlineData("property", "PROP_TYPE_ID")]
        [InlineData("purpose", "PURPOSE_ID")]
        [InlineData("estate", "ESTATE_ID")]
        [InlineData("room", "ROOM_TYPE_ID")]
        public void Entry_AddGetDeleteUnDeleteUpdate(string kind, string idColumn)
        {
            string desc = NewDescription();
            // Lifecycle is passed as a method group, so the job captures nothing.
            object[] seen = Site.Run<object[]>(Lifecycle, kind, desc, idColumn);
            Assert.Equal(new object[] { true, true, desc, true, true, true, true, true, desc + "u" }, seen);
        }

        [Fact]
        public void GetAllActiveRoomTypeByProp_GivesTheActiveRoomTypesOfThatPropertyTypeOnly()
        {
            string desc = NewDescription();
            string[] shown = Site.Run<string[]>(a =>
            {
                var dal = new MaintenanceDAL();
                string d = (string)a[0];
                // Two property types p1 and p2 with three room types: r1 and r2 go under p1 and r3
                // under p2. r2 is then deleted, so p1's active list must hold r1 only.
                dal.AddNewPropertyType(d + "p1");
                dal.AddNewPropertyType(d + "p2");
                int p1 = (int)Row(dal.GetAllPropertyType(), d + "p1")["PROP_TYPE_ID"];
                int p2 = (int)Row(dal.GetAllPropertyType(), d + "p2")["PROP_TYPE_ID"];
                foreach (string room in new[] { "r1", "r2", "r3" })
                    dal.AddNewRoomType(d + room);
                Func<string, int> id = room => (int)Row(dal.GetAllRoomType(), d + room)["ROOM_TYPE_ID"];
                // Read before any update, to show that a new room type has PROP_TYPE_ID 0.
                bool noPropertyType = (int)Row(dal.GetAllRoomType(), d + "r1")["PROP_TYPE_ID"] == 0;
                dal.UpdateRoomType(id("r1"), p1, d + "r1");
                dal.UpdateRoomType(id("r2"), p1, d + "r2");
                dal.UpdateRoomType(id("r3"), p2, d + "r3");
                dal.DeleteRoomType(id("r2"));
                return dal.GetAllActiveRoomTypeByProp(p1).Rows.Cast<DataRow>().Select(r => (string)r["DESCRIPTION"])
                    .Concat(new[] { noPropertyType.ToString() }).ToArray();
            }, desc);
            Assert.Equal(new[] { desc + "r1", "True" }, shown);
        }

        [Fact]
        public void GetById_UnknownId_Throws()
        {
            // The InvalidOperationException from each unknown id is expected to reach the test
            // through Site.Run.
            Assert.Throws<InvalidOperationException>(() => Site.Run<object>(a => new MaintenanceDAL().GetPropertyTypeById(-1)));
            Assert.Throws<InvalidOperationException>(() => Site.Run<object>(a => new MaintenanceDAL().GetRoomTypeById(-1)));
            Assert.Throws<InvalidOperationException>(() => Site.Run<object>(a => new MaintenanceDAL().GetPurposeById(-1)));
            Assert.Throws<InvalidOperationException>(() => Site.Run<object>(a => new MaintenanceDAL().GetEstateById(-1)));
        }

        [Fact]
        public void GetMembershipAndUserAccountByUserId_GiveThatUsersRows()
        {
            string name = Site.NewUserName();
            string[] seen = Site.Run<string[]>(a =>
            {
                string n = (string)a[0];
                // The account is created inside the job; its UserId is then read back through
                // GetMembership to drive the two lookups.
                new AccountDAL().CreateNewUserAccount(n, "pw1", n + "@example.test", "User");
                Guid id = new AccountDAL().GetMembership(n).UserId;
                var dal = new MaintenanceDAL();
                return new[] { dal.GetMembershipByUserId(id).Email, dal.GetUserAccountByUserId(id).UserName };
            }, name);
            Assert.Equal(new[] { name + "@example.test", name }, seen);
        }

        [Fact]
        public void DbGetContext_GivesANewWorkingContextEachCall()
        {
            // Two GetContext calls must return distinct contexts, and both Admin and User roles
            // must exist for the count of 2.
            Assert.Equal(new object[] { false, 2 }, Site.Run<object[]>(a =>
            {
                using (SelraVelEntities first = Db.Instance.GetContext())
                using (SelraVelEntities second = Db.Instance.GetContext())
                    return new object[] { ReferenceEquals(first, second), second.aspnet_Roles.Count(r => r.RoleName == "Admin" || r.RoleName == "User") };
            }));
        }

        [Fact]
        public void GetAllRoles_ListsTheRolesWithTheirIds()
        {
            DataTable roles = Site.Run<DataTable>(a => new AccountDAL().GetAllRoles());
            Assert.Equal(new[] { "RoleID", "RoleName" }, roles.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Sorting makes the check order-independent, and it also requires exactly these two
            // roles.
            Assert.Equal(new[] { "Admin", "User" }, roles.Rows.Cast<DataRow>().Select(r => (string)r["RoleName"]).OrderBy(n => n));
            Assert.All(roles.Rows.Cast<DataRow>(), r => Assert.NotEqual(Guid.Empty, (Guid)r["RoleID"]));
        }
    }
}
