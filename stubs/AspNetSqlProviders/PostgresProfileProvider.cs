// Stands in for the SQL Server profile provider of ASP.NET: a user's profile values in one row of
// aspnet_Profile of PostgreSQL, in this stand-in's own text form, for string values (all that the
// library's profile has): PropertyNames holds the names joined by ':', PropertyValuesString the
// values, each escaped as in a URI, joined by '&'. Only the members that the library reaches are
// here; the others throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web.Profile;

namespace AspNetSqlProviders
{
    public class PostgresProfileProvider : ProfileProvider
    {
        private Store _store;

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            _store = new Store(config);
        }

        /// <summary>
        /// Setting throws here, while the ASP.NET provider accepts a new application name.
        /// </summary>
        public override string ApplicationName
        {
            get { return _store.ApplicationName; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Only string values are read back, while the ASP.NET provider deserializes each property
        /// according to its SerializeAs setting.
        /// </summary>
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var stored = new Dictionary<string, string>();
            var rows = _store.Query(
                "SELECT \"PropertyNames\", \"PropertyValuesString\" FROM \"aspnet_Profile\" WHERE \"UserId\" = " + Store.User,
                (string)context["UserName"]);
            if (rows.Count > 0)
            {
                string[] names = ((string)rows[0][0]).Split(':');
                string[] values = ((string)rows[0][1]).Split('&');
                for (int i = 0; i < names.Length; i++)
                    stored[names[i]] = Uri.UnescapeDataString(values[i]);
            }
            var result = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                string text;
                if (stored.TryGetValue(property.Name, out text))
                {
                    value.PropertyValue = text;
                    value.IsDirty = false;
                }
                result.Add(value);
            }
            return result;
        }

        /// <summary>
        /// Values that are not strings are dropped without notice, whereas the ASP.NET provider
        /// serializes every property value.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var values = collection.Cast<SettingsPropertyValue>().Where(v => v.PropertyValue is string).ToList();
            _store.Execute(
                "INSERT INTO \"aspnet_Profile\" (\"UserId\", \"PropertyNames\", \"PropertyValuesString\", \"PropertyValuesBinary\", \"LastUpdatedDate\")" +
                " SELECT " + Store.User + ", @p1, @p2, @p3, now()" +
                " ON CONFLICT (\"UserId\") DO UPDATE SET \"PropertyNames\" = EXCLUDED.\"PropertyNames\"," +
                " \"PropertyValuesString\" = EXCLUDED.\"PropertyValuesString\", \"LastUpdatedDate\" = EXCLUDED.\"LastUpdatedDate\"",
                (string)context["UserName"],
                string.Join(":", values.Select(v => v.Name)),
                string.Join("&", values.Select(v => Uri.EscapeDataString((string)v.PropertyValue))),
                new byte[0]);
        }

        public override int DeleteInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
        public override int DeleteProfiles(ProfileInfoCollection profiles) { throw new NotSupportedException(); }
        public override int DeleteProfiles(string[] usernames) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindInactiveProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection FindProfilesByUserName(ProfileAuthenticationOption authenticationOption, string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override ProfileInfoCollection GetAllProfiles(ProfileAuthenticationOption authenticationOption, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfInactiveProfiles(ProfileAuthenticationOption authenticationOption, DateTime userInactiveSinceDate) { throw new NotSupportedException(); }
    }
}
