using System;
using System.IO;

namespace DormeNia.Tests
{
    /// <summary>
    /// Points the user's app-data folder at a temporary folder before any code reads it.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "dormenia-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            Environment.SetEnvironmentVariable("APPDATA", Path.Combine(Home, "AppData"));
        }

        public static string AppData
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }
    }
}
