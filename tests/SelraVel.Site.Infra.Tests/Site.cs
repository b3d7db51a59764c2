using System;
using AspNetSqlProviders;
using Xunit;

// The tests share one database and one ASP.NET application: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelraVel.Site.Infra.Tests
{
    /// <summary>
    /// The tests' ASP.NET application: one for all tests, started through SiteHost with this
    /// assembly's configuration (src/App.config) as web.config, the EF resources installed in it.
    /// Jobs must capture nothing: they get their values through args.
    /// </summary>
    internal static class Site
    {
        private static readonly Lazy<SiteHost> Host = new Lazy<SiteHost>(() =>
        {
            SiteHost host = SiteHost.Start(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            host.Run(a => { Npgsql.EntityFrameworkResources.Install(); return null; });
            return host;
        });

        public static T Run<T>(Func<object[], object> job, params object[] args)
        {
            return (T)Host.Value.Run(job, args);
        }

        public static T RunAs<T>(string userName, Func<object[], object> job, params object[] args)
        {
            return (T)Host.Value.RunAs(userName, job, args);
        }

        public static string NewUserName()
        {
            return "user" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }
}
