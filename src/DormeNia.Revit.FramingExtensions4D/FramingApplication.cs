using Autodesk.Revit.UI;
using DormeNia.Utilities.AppDomainUtils;
using DormeNia.Utilities.Properties;

namespace DormeNia.Revit.FramingExtensions4D
{
    /// <summary>
    /// What Revit starts: it sets up the shared settings, the tool and the component library.
    /// </summary>
    public class FramingApplication : IExternalApplication
    {
        public const string DevConfigFileName = "DevConfig.xml";

        /// <summary>
        /// The name the component library is registered under (with the "T4B " prefix).
        /// </summary>
        public const string LibraryName = "Framing";

        /// <summary>
        /// The add-in's name, as its manifest gives it; message boxes carry it as their title.
        /// </summary>
        public const string DisplayName = "DormeNia Framing";

        public Result OnStartup(UIControlledApplication application)
        {
            ConfigAppDomain.InitAppDomain(ConfigAppDomain.GetDesiredLanguage(), Resources.ApplicationData_ProductE50, Resources.ApplicationData_SubProductE50, "", DisplayName);

            var devConfig = ApplicationData.DeserializeXml(typeof(DevConfig), DevConfigFileName, true) as DevConfig ?? new DevConfig();
            GLOBAL_STATE.FRAMING_TOOL = devConfig.FramingType;
            if (!string.IsNullOrWhiteSpace(devConfig.LibraryPath))
            {
                ConfigAppDomain.SetComponentLibaryPath(devConfig.LibraryPath);
                ApplicationData.SetLibraryPaths(application, LibraryName, devConfig.LibraryPath);
            }
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            ApplicationData.RemoveFromLibraryPath(application, LibraryName);
            return Result.Succeeded;
        }
    }
}
