// Stand-in glue (stubs/): the EF4 provider for System.Data.SQLite 2.0.4; see the README.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace CollectStickers.Stubs
{
    /// <summary>
    /// DbProviderServices for EF4 (System.Data.Entity) that reuses System.Data.SQLite.Linq 1.0.115.5's
    /// SQLiteProviderServices / SqlGenerator on top of System.Data.SQLite 2.0.4.
    ///
    /// Needed because Linq 1.0.115.5's SQLiteProviderManifest..ctor calls the internal
    /// SQLiteConnection.ParseConnectionString(string,bool,bool), which 2.0.4 changed to
    /// (string,bool,bool,bool) -> MissingMethodException. Every other member Linq uses still exists.
    /// We build the (internal) SQLiteProviderManifest without running its constructor and call the
    /// 4-argument overload ourselves; everything else is delegated to the real provider services.
    ///
    /// Selected by System.Data.SQLite's setting TypeName_SQLiteProviderServices
    /// (System.Data.SQLite.dll.config appSettings or environment variable). The SQLiteFactory looks up
    /// a static field named "Instance".
    /// </summary>
    public sealed class SQLiteEf4ProviderServices : DbProviderServices
    {
        // must be NON-public: SQLiteFactory looks it up with BindingFlags.Static | BindingFlags.NonPublic
        internal static readonly SQLiteEf4ProviderServices Instance = new SQLiteEf4ProviderServices();

        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private const string LinqAssembly = "System.Data.SQLite.Linq, Version=1.0.115.5, Culture=neutral, PublicKeyToken=db937bc2d44ff139";

        private readonly DbProviderServices inner;
        private readonly Type manifestType;
        private readonly Dictionary<string, DbProviderManifest> manifests = new Dictionary<string, DbProviderManifest>();

        private SQLiteEf4ProviderServices()
        {
            Assembly linq = Assembly.Load(LinqAssembly);
            Type servicesType = linq.GetType("System.Data.SQLite.Linq.SQLiteProviderServices", true);
            inner = (DbProviderServices)servicesType.GetField("Instance", Any).GetValue(null);
            manifestType = linq.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest", true);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return inner.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            lock (manifests)
            {
                DbProviderManifest m;
                if (!manifests.TryGetValue(manifestToken ?? "", out m))
                    manifests[manifestToken ?? ""] = m = CreateManifest(manifestToken);
                return m;
            }
        }

        private DbProviderManifest CreateManifest(string manifestToken)
        {
            object manifest = FormatterServices.GetUninitializedObject(manifestType);
            // base(DbXmlEnabledProviderManifest)(GetProviderManifest())
            var xml = (XmlReader)manifestType.GetMethod("GetProviderManifest", Any).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest).GetConstructor(Any, null, new[] { typeof(XmlReader) }, null)
                .Invoke(manifest, new object[] { xml });
            // SetFromOptions(ParseProviderManifestToken(GetProviderManifestToken(token)))
            string token = (string)manifestType.GetMethod("GetProviderManifestToken", Any, null, new[] { typeof(string) }, null)
                .Invoke(null, new object[] { manifestToken });
            MethodInfo parse = typeof(System.Data.SQLite.SQLiteConnection).GetMethod("ParseConnectionString", Any, null,
                new[] { typeof(string), typeof(bool), typeof(bool), typeof(bool) }, null);
            object opts = parse.Invoke(null, new object[] { token, false, true, false });
            manifestType.GetMethod("SetFromOptions", Any).Invoke(manifest, new[] { opts });
            return (DbProviderManifest)manifest;
        }
    }
}
