// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): what an add-in
// implements so that the host starts it and runs its commands, and what the host hands them.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    /// <summary>
    /// The running session, as a command sees it.
    /// </summary>
    public class UIApplication
    {
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; } = new UIApplication();
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The elements a failed command points the user at.
    /// </summary>
    public class ElementSet : System.Collections.Generic.List<Element>
    {
    }
}
