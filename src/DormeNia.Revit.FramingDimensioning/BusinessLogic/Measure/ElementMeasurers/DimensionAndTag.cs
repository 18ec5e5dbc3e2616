/*
 * Holds a Revit Dimension and an IndependentTag together as one pair; both properties can be
 * reassigned after construction.
 */
using Autodesk.Revit.DB;

namespace DormeNia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given, without null checks.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
