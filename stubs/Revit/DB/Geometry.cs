// Stand-in for the Revit API (Revit is the host program and isn't rebuilt here): points, curves,
// planes and references, with no geometry beyond what the add-in reads.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public bool IsAlmostEqualTo(XYZ other)
        {
            const double tolerance = 1e-9;
            return Math.Abs(X - other.X) < tolerance && Math.Abs(Y - other.Y) < tolerance && Math.Abs(Z - other.Z) < tolerance;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>
        /// 0 is the start, 1 the end.
        /// </summary>
        public XYZ GetEndPoint(int index) => _endPoints[index];

        public Curve Clone() => (Curve)MemberwiseClone();
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end) { }

        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public class Plane
    {
    }

    /// <summary>
    /// Points at an element, or at a part of its geometry.
    /// </summary>
    public class Reference
    {
    }
}
