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
            MvcApplication.EnsureDatabase("collectstikersMembership2");
        }
    }
}
