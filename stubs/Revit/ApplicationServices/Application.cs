// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): the running
// Revit session.
namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
    }
}
