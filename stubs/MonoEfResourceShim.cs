// Stand-in glue (stubs/): lets Entity Framework 4 load its metadata under Mono; see the README.
using System;
using System.Reflection;

namespace CollectStickers.Stubs
{
    /// <summary>
    /// Mono's System.Data.Entity.dll (Debian's build) has none of its embedded resources (the CSDL/SSDL/MSL
    /// and provider-manifest XSDs), so every metadata load fails with a NullReferenceException in
    /// XmlSchema.Read. Mono raises AppDomain.ResourceResolve for a missing manifest resource; the
    /// EntityFramework 6.4.4 package's EntityFramework.dll holds the same schemas under the same names
    /// ("System.Data.Resources.*"), so the handler hands that assembly back. A no-op on .NET Framework.
    /// Must run before the first ObjectContext is created.
    /// </summary>
    public static class MonoEfResourceShim
    {
        private static bool installed;

        public static void Install()
        {
            if (installed) return;
            installed = true;
            Assembly ef = typeof(System.Data.Objects.ObjectContext).Assembly;
            if (ef.GetManifestResourceInfo("System.Data.Resources.CSDLSchema_2.xsd") != null) return;
            Assembly schemas = Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            AppDomain.CurrentDomain.ResourceResolve += delegate (object sender, ResolveEventArgs e)
            {
                if (e.Name != null && schemas.GetManifestResourceInfo(e.Name) != null)
                    return schemas;
                return null;
            };
        }
    }
}
