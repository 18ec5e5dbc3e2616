namespace DormeNia.Revit.FramingExtensions4D.Forms.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// What a dimension measures.
    /// </summary>
    public enum DimensionableItemType
    {
        /// <summary>
        /// CreateDefault adds one priority entry per member; tests expect ten.
        /// </summary>
        HostElementOverall,
        HostElement,
        OpeningOuter,
        HostHole,
        TemplateDimension,
        SegmentContours,
        NonStandardCut,
        RebarOnElement,
        Parameter,
        SLOPE
    }
}
