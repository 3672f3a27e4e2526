// Stand-in for Revit's geometry types (Autodesk.Revit.DB): Revit cannot run here. Only the members
// that the project calls, computed from their input.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static readonly XYZ Zero = new XYZ(0, 0, 0);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double k) => new XYZ(a.X * k, a.Y * k, a.Z * k);

        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DistanceTo(XYZ other) => (this - other).GetLength();
        public XYZ Negate() => this * -1;

        /// <summary>The zero vector stays zero, as in Revit.</summary>
        public XYZ Normalize() => GetLength() < 1e-12 ? Zero : this * (1 / GetLength());

        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) < 1e-9;

        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public XYZ GetEndPoint(int index) => _ends[index];

        public Reference GetEndPointReference(int index) => new Reference(_ends[index]);
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        /// <summary>
        /// Any two points make a line here, even equal ones; Revit's CreateBound throws when the
        /// points are closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);
    }

    public class Plane
    {
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) =>
            new Plane { Normal = normal.Normalize(), Origin = origin };
    }

    /// <summary>Only translations are needed here.</summary>
    public class Transform
    {
        private XYZ _offset;

        public static Transform Identity => CreateTranslation(XYZ.Zero);

        public static Transform CreateTranslation(XYZ offset) => new Transform { _offset = offset };

        public XYZ OfPoint(XYZ point) => point + _offset;
    }

    /// <summary>A point that a dimension measures to.</summary>
    public class Reference
    {
        internal Reference(XYZ point)
        {
            GlobalPoint = point;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : System.Collections.Generic.List<Reference>
    {
        public int Size => Count;

        public void Append(Reference reference) => Add(reference);
    }
}
