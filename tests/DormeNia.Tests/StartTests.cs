using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DormeNia.Revit.FramingExtensions4D;
using DormeNia.Utilities.AppDomainUtils;
using Xunit;

namespace DormeNia.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Creates the class of the manifest's add-in of that type, as the host does.
        /// </summary>
        private static T Create<T>(string type)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var addIn = XDocument.Load(Path.Combine(folder, "DormeNia.Revit.FramingExtensions4D.addin")).Root
                .Elements("AddIn").Single(element => (string)element.Attribute("Type") == type);
            var assembly = System.Reflection.Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
            return (T)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
        }

        [Fact]
        public void TheHostStartsTheAddInRunsTheCommandAndShutsItDown()
        {
            Assert.NotNull(TestEnvironment.Home);
            ConfigAppDomain.InitAppDomain("en", "T4R", "Revit Add-in", "");
            ApplicationData.SerializeXml(new DevConfig { FramingType = DevConfig.FramingToolType.steel, LibraryPath = "/opt/framing-library" }, FramingApplication.DevConfigFileName);
            ConfigAppDomain.InitAppDomain("en", "Other", "Other", "");
            var application = Create<IExternalApplication>("Application");
            var command = Create<IExternalCommand>("Command");
            var host = new UIControlledApplication();

            Assert.Equal(Result.Succeeded, application.OnStartup(host));
            Assert.Equal("/opt/framing-library", host.ControlledApplication.GetLibraryPaths()["T4B Framing"]);
            Assert.Equal("/opt/framing-library", ConfigAppDomain.GetComponentLibaryPath());
            Assert.True(GLOBAL_STATE.IsSteelTool());
            Assert.Equal("DormeNia Framing", ConfigAppDomain.GetComponentDisplayName());

            string message = "";
            var result = Result.Failed;
            var shown = MessageBoxes.ShownBy(() => result = command.Execute(new ExternalCommandData(), ref message, new ElementSet()));
            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "You don't have a license for this feature. Please check your Licensing Status." }, shown);

            Assert.Equal(Result.Succeeded, application.OnShutdown(host));
            Assert.Empty(host.ControlledApplication.GetLibraryPaths());
            GLOBAL_STATE.FRAMING_TOOL = DevConfig.FramingToolType.wood;
        }
    }
}
