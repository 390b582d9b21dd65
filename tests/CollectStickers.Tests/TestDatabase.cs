using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CollectStickers.Tests
{
    /// <summary>
    /// Points |DataDirectory| at a new empty folder and creates the site's database there, the way the
    /// site does at its start.
    /// </summary>
    public abstract class TestDatabase
    {
        protected TestDatabase()
        {
            string folder = Path.Combine(Path.GetTempPath(), "collectstickers-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            // Mono's System.Web finds the configuration of a request through the application's root,
            // which is set here as a host would set it.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            MvcApplication.EnsureDatabase("collectstikersMembership2");
        }
    }
}
