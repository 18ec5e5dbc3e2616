// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): what the host
// hands an add-in's application class when it starts and shuts down.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }
}
