/*
 * Two enums classify rebars relative to a view: the direction the bars run, and how their plane
 * sits.
 */
namespace DormeNia.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
    public enum DirectionOfRebars
    {
        Horizontal, Vertical, Diagonal, FromViewer
    }

    public enum RebarPlanePossitionFromViewPerspective
    {
        Horizontal, Vertical, FrontBack, Diagonal
    }
}
