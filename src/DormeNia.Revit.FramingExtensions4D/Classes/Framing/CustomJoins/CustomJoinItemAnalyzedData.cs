/*
 * Holds a join item's start, mid and end points, returns them in start-mid-end order, and checks
 * whether a given point matches any of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using DormeNia.Geometry;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ> { StartPoint, MidPoint, EndPoint };
        }

        public bool ContainsPoint(XYZ point)
        {
            // A match with any one of the three stored points is enough; each is checked with
            // IsTwoPointsEqual.
            return StartPoint.IsTwoPointsEqual(point) || MidPoint.IsTwoPointsEqual(point) || EndPoint.IsTwoPointsEqual(point);
        }
    }
}
