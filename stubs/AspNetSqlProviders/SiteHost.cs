// Stands in for the web site's host (the web server that runs the site's pages): it lays out a
// site directory (web.config and bin/*.dll), starts an ASP.NET application domain over it, primes
// it with one request, and runs jobs inside it, as code of the site would, optionally during a
// request whose user is signed in. A job crosses into that domain as a delegate, so it must capture
// nothing and its assembly must be among the copied ones; arguments and results must be serializable.
using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;

namespace AspNetSqlProviders
{
    public sealed class SiteHost : MarshalByRefObject
    {
        /// <summary>
        /// Starts the application with webConfig as its web.config and, in bin/, the .dll and .exe
        /// files (an .exe as .dll) of this domain's base directory. Its directory and ASP.NET's
        /// compilation and shadow-copy directories, all under the temporary one, are removed when
        /// this domain is unloaded or the process exits.
        /// </summary>
        public static SiteHost Start(string webConfig)
        {
            string siteDir = Path.Combine(Path.GetTempPath(), "selravel-site-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(siteDir, "bin");
            Directory.CreateDirectory(bin);
            File.Copy(webConfig, Path.Combine(siteDir, "web.config"));
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(bin, Path.GetFileNameWithoutExtension(file) + ".dll"), true);
            var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", siteDir);
            host.Prime();
            string[] dirs = { siteDir, host.CompilationDir(), host.ShadowCopyDir() };
            EventHandler remove = (sender, e) => { foreach (string dir in dirs) if (Directory.Exists(dir)) Directory.Delete(dir, true); };
            AppDomain.CurrentDomain.ProcessExit += remove;
            AppDomain.CurrentDomain.DomainUnload += remove;
            return host;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        private string CompilationDir()
        {
            return AppDomain.CurrentDomain.SetupInformation.DynamicBase;
        }

        private string ShadowCopyDir()
        {
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            return Path.Combine(setup.CachePath, setup.ApplicationName);
        }

        private void Prime()
        {
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest("", "", TextWriter.Null));
        }

        /// <summary>Runs job(args) in the application domain and returns its result.</summary>
        public object Run(Func<object[], object> job, params object[] args)
        {
            return job(args);
        }

        /// <summary>Runs job(args) during a request whose signed-in user is userName.</summary>
        public object RunAs(string userName, Func<object[], object> job, params object[] args)
        {
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity(userName), new string[0])
            };
            try
            {
                return job(args);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
