/*
 * Starts the web application: on first start it readies the SQLite database behind the membership
 * connection string, then registers one default route that sends bare URLs to PageParts Index.
 */
using System.Configuration;
using System.Data.EntityClient;
using System.Data.SQLite;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CollectStickers.Models;
using CollectStickers.Stubs;

namespace CollectStickers
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handler resources bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // Missing segments take the defaults: / maps to PageParts.Index, /Account/LogOn to
            // AccountController.LogOn, and id may be left out.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "PageParts", action = "Index", id = UrlParameter.Optional });
        }

        /// <summary>
        /// Readies the database behind the named connection string: installs the Entity Framework
        /// glue, and creates the membership tables from the schema script when they are missing.
        /// </summary>
        public static void EnsureDatabase(string connectionStringName)
        {
            MonoEfResourceShim.Install();
            string entityConnection = ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString;
            // The configured string is an Entity Framework one; EntityConnectionStringBuilder
            // pulls out the inner SQLite connection string so a plain SQLiteConnection can open
            // it.
            using (var connection = new SQLiteConnection(new EntityConnectionStringBuilder(entityConnection).ProviderConnectionString))
            {
                connection.Open();
                var exists = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = @name", connection);
                exists.Parameters.AddWithValue("@name", "aspnet_Users");
                // A count of 0 means there is no aspnet_Users table, which is taken as a fresh
                // database: the embedded MembershipStorage.sql script then runs as one command;
                // otherwise nothing is changed.
                if ((long)exists.ExecuteScalar() == 0)
                {
                    using (var script = new StreamReader(typeof(MembershipStorage).Assembly.GetManifestResourceStream("MembershipStorage.sql")))
                    {
                        new SQLiteCommand(script.ReadToEnd(), connection).ExecuteNonQuery();
                    }
                }
            }
        }

        protected void Application_Start()
        {
            EnsureDatabase("collectstikersMembership2");
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
