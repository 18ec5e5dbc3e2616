using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace HostExample
{
    /// <summary>
    /// Does the host's part: loads the classes the add-in manifest names, starts the application,
    /// runs the command and shuts the application down.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var manifest = XDocument.Load(Path.Combine(folder, "DormeNia.Revit.FramingExtensions4D.addin"));
            var addIns = manifest.Root.Elements("AddIn").ToList();

            var application = (IExternalApplication)Create(folder, addIns.Single(a => (string)a.Attribute("Type") == "Application"));
            var command = (IExternalCommand)Create(folder, addIns.Single(a => (string)a.Attribute("Type") == "Command"));

            var host = new UIControlledApplication();
            Console.WriteLine("OnStartup: " + application.OnStartup(host));
            PrintLibraryPaths(host);

            string message = "";
            Console.WriteLine("Command: " + command.Execute(new ExternalCommandData(), ref message, new ElementSet()));

            Console.WriteLine("OnShutdown: " + application.OnShutdown(host));
            PrintLibraryPaths(host);
        }

        private static object Create(string folder, XElement addIn)
        {
            var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
            return Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
        }

        private static void PrintLibraryPaths(UIControlledApplication host)
        {
            var paths = host.ControlledApplication.GetLibraryPaths();
            Console.WriteLine("Library paths: " + (paths.Count == 0 ? "(none)" : string.Join(", ", paths.Select(p => p.Key + " = " + p.Value))));
        }
    }
}
