namespace DormeNia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model
{
    /// <summary>
    /// Where the dimensioned elements stand, seen from the view.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Side,
        Back
    }
}
