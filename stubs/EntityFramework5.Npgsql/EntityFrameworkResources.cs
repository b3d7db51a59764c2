// Stand-in piece for the schema files that Debian's build of System.Data.Entity lacks: it answers
// AppDomain.ResourceResolve for "System.Data.Resources.*" with the served EntityFramework 6.4.4
// assembly, which holds resources of the same names. A host installs it once in each AppDomain
// before the first ObjectContext is made.
using System;
using System.Reflection;

namespace Npgsql
{
    public static class EntityFrameworkResources
    {
        private static bool _installed;

        public static void Install()
        {
            if (_installed)
                return;
            _installed = true;
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }
    }
}
