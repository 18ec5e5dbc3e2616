namespace DormeNia.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How the members of a frame end meet.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
