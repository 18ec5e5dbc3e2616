using Autodesk.Revit.DB;

namespace DormeNia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their start points and their end points match, in that order.
        /// Two nulls are equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (x == null || y == null)
                return x == y;
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
