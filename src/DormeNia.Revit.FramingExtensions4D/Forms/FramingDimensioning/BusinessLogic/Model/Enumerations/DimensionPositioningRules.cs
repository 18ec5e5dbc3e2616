namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// Where dimension lines are placed: at the top and left of the element, or at its nearest
    /// side.
    /// </summary>
    public enum DimensionPositioningRules
    {
        TopLeft,
        NearSide
    }
}
