/*
 * Lets hashed collections compare Revit lines through LineUtils.AreLinesEqual, hashing each line
 * by the text of its two endpoints.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace DormeNia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);
        public int GetHashCode(Line obj)
        {
            try
            {
                XYZ p1 = CurveUtils.GetEndPoint(obj, 0);
                XYZ p2 = CurveUtils.GetEndPoint(obj, 1);
                // Endpoint 0's text then endpoint 1's feeds the hash; if reading either throws,
                // the object's own hash is used instead.
                return ($"{p1}{p2}").GetHashCode();
            }
            catch { }
            return obj.GetHashCode();
        }
    }
}
