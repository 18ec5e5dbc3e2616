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
            var application = Create<IExternalApplication>("Application");
            var command = Create<IExternalCommand>("Command");

            var host = new UIControlledApplication();
            Console.WriteLine("OnStartup: " + application.OnStartup(host));
            PrintLibraryPaths(host);

            string message = "";
            Console.WriteLine("Command: " + command.Execute(new ExternalCommandData(), ref message, new ElementSet()));

            Console.WriteLine("OnShutdown: " + application.OnShutdown(host));
            PrintLibraryPaths(host);
        }

        /// <summary>
        /// Creates the class of the manifest's add-in of that type.
        /// </summary>
        public static T Create<T>(string type)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var addIn = XDocument.Load(Path.Combine(folder, "DormeNia.Revit.FramingExtensions4D.addin")).Root
                .Elements("AddIn").Single(element => (string)element.Attribute("Type") == type);
            var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
            return (T)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
        }

        private static void PrintLibraryPaths(UIControlledApplication host)
        {
            var paths = host.ControlledApplication.GetLibraryPaths();
            Console.WriteLine("Library paths: " + (paths.Count == 0 ? "(none)" : string.Join(", ", paths.Select(p => p.Key + " = " + p.Value))));
        }
    }
}
