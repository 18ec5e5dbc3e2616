/*
 * Tells a standalone rebar apart from rebars within a path or area system.
 */
namespace DormeNia.Revit.SmartAssemblies.TMP.Rebars
{
    public enum RebarSystemType
    {
        Rebar, RebarInSystemPath, RebarInSystemArea
    }
}
