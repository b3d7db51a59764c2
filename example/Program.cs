/*
 * Exercises the library from the command line. It adds property and room types through
 * MaintenanceDAL, finds their ids by description, passes both ids to UpdateRoomType and prints the
 * active lists. It then creates a user through AccountDAL inside the site's application domain and
 * prints every user.
 */
using System;
using System.Data;
using System.Linq;
using AspNetSqlProviders;
using SelraVel.Site.Infra;

namespace SelraVel.Example
{
    /// <summary>
    /// Uses the library as the site does: lookup lists through MaintenanceDAL, then a user account
    /// through AccountDAL inside an ASP.NET application.
    /// Arguments: [property type] [room type] [user name].
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string propertyType = args.Length > 0 ? args[0] : "Condominium";
            string roomType = args.Length > 1 ? args[1] : "Master bedroom";
            // Without a third argument, the name is "user" plus the current time to the second, so
            // runs at least a second apart get different names.
            string userName = args.Length > 2 ? args[2] : "user" + DateTime.Now.ToString("yyyyMMddHHmmss");

            Npgsql.EntityFrameworkResources.Install();
            MaintenanceDAL maintenance = new MaintenanceDAL();
            maintenance.AddNewPropertyType(propertyType);
            maintenance.AddNewPropertyType(propertyType + " (corner unit)");
            maintenance.AddNewRoomType(roomType);
            // Max takes the largest id among rows whose description matches exactly, so same-named
            // rows from earlier runs don't break the lookup and the "(corner unit)" row never
            // matches. If no row matches, Max throws InvalidOperationException.
            int propertyTypeId = maintenance.GetAllActivePropertyType().Rows.Cast<DataRow>()
                .Where(r => (string)r["DESCRIPTION"] == propertyType).Max(r => (int)r["PROP_TYPE_ID"]);
            int roomTypeId = maintenance.GetAllActiveRoomType().Rows.Cast<DataRow>()
                .Where(r => (string)r["DESCRIPTION"] == roomType).Max(r => (int)r["ROOM_TYPE_ID"]);
            maintenance.UpdateRoomType(roomTypeId, propertyTypeId, roomType);

            Print("Active property types", maintenance.GetAllActivePropertyType(), "PROP_TYPE_ID", "DESCRIPTION");
            Print("Active room types of " + propertyType, maintenance.GetAllActiveRoomTypeByProp(propertyTypeId), "ROOM_TYPE_ID", "DESCRIPTION");

            SiteHost site = SiteHost.Start(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // The job reads its user name from a[0] rather than capturing userName and returns a
            // serializable DataTable, because the delegate, its arguments and its result cross
            // into and out of the site's domain.
            DataTable users = (DataTable)site.Run(a =>
            {
                // This code runs in the site's domain, so the Install call made at the start of
                // Main is repeated here.
                Npgsql.EntityFrameworkResources.Install();
                AccountDAL accounts = new AccountDAL();
                string name = (string)a[0];
                accounts.CreateNewUserAccount(name, "secret1", name + "@example.com", "User", "Alice", "Tan", "F", "91234567");
                return accounts.GetAllUsers();
            }, userName);
            Print("Users", users, users.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
        }

        /// <summary>
        /// A column name the table lacks makes row[c] throw; an empty table prints only the title
        /// and header.
        /// </summary>
        private static void Print(string title, DataTable table, params string[] columns)
        {
            Console.WriteLine(title + ":");
            Console.WriteLine("  " + string.Join(" | ", columns));
            foreach (DataRow row in table.Rows)
                Console.WriteLine("  " + string.Join(" | ", columns.Select(c => row[c])));
        }
    }
}
