using Autodesk.Revit.DB;

namespace DormeNia.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// The start point for 0, the end point for 1.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
