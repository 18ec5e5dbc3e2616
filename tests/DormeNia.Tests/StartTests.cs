/*
 * Runs the add-in through the host example's startup, one command and shutdown. A DevConfig with
 * the steel tool and a library path is first saved under the T4R product. The domain is then
 * switched to another product, and the asserts show that startup still finds that configuration.
 * Startup registers the library under "T4B Framing" and sets the steel tool. The command, lacking
 * a licence, shows the refusal yet returns Succeeded, and shutdown removes the library path.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DormeNia.Revit.FramingExtensions4D;
using DormeNia.Utilities.AppDomainUtils;
using HostExample;
using Xunit;

namespace DormeNia.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheHostStartsTheAddInRunsTheCommandAndShutsItDown()
        {
            Assert.NotNull(TestEnvironment.Home);
            ConfigAppDomain.InitAppDomain("en", "T4R", "Revit Add-in", "");
            ApplicationData.SerializeXml(new DevConfig { FramingType = DevConfig.FramingToolType.steel, LibraryPath = "/opt/framing-library" }, FramingApplication.DevConfigFileName);
            ConfigAppDomain.InitAppDomain("en", "Other", "Other", "");
            var application = Program.Create<IExternalApplication>("Application");
            var command = Program.Create<IExternalCommand>("Command");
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
            // Restores the wood tool, because GLOBAL_STATE is static and other tests expect wood.
            GLOBAL_STATE.FRAMING_TOOL = DevConfig.FramingToolType.wood;
        }
    }
}
