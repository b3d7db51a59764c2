// Part of the stand-ins for the SQL Server membership, role and profile providers: the PostgreSQL
// access they share. One short connection a call; every value is a parameter (@p0, @p1 … and @app,
// the provider's application name).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using Npgsql;

namespace AspNetSqlProviders
{
    internal sealed class Store
    {
        // The user named by @p0 and the role named by @p1, in the application named by @app.
        public const string User = "(SELECT u.\"UserId\" FROM \"aspnet_Users\" u JOIN \"aspnet_Applications\" a USING (\"ApplicationId\") WHERE a.\"ApplicationName\" = @app AND u.\"LoweredUserName\" = lower(@p0))";
        public const string Role = "(SELECT r.\"RoleId\" FROM \"aspnet_Roles\" r JOIN \"aspnet_Applications\" a USING (\"ApplicationId\") WHERE a.\"ApplicationName\" = @app AND r.\"LoweredRoleName\" = lower(@p1))";

        private readonly string _connectionString;
        public readonly string ApplicationName;

        public Store(NameValueCollection config)
        {
            _connectionString = ConfigurationManager.ConnectionStrings[config["connectionStringName"]].ConnectionString;
            ApplicationName = config["applicationName"] ?? "/";
        }

        public int Execute(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(_connectionString))
            {
                connection.Open();
                return Command(connection, sql, values).ExecuteNonQuery();
            }
        }

        public List<object[]> Query(string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var connection = new NpgsqlConnection(_connectionString))
            {
                connection.Open();
                using (var reader = Command(connection, sql, values).ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
            }
            return rows;
        }

        private NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            var command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddWithValue("app", ApplicationName);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return command;
        }
    }
}
