using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Parallel vectors, in the same or the opposite sense, are equal.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
    private const double Tolerance = 1e-9;

    public bool Equals(XYZ vector1, XYZ vector2) {
        XYZ direction1 = vector1.Normalize(), direction2 = vector2.Normalize();
        return direction1.IsAlmostEqualTo(direction2) || direction1.IsAlmostEqualTo(direction2.Negate());
    }

    /// <summary>
    /// Both senses hash alike: the sense is turned so that its first clear component is positive.
    /// Adding 0.0 turns a rounded -0 into 0, which hashes differently.
    /// </summary>
    public int GetHashCode(XYZ vector) {
        XYZ v = vector.Normalize();
        if (v.X < -Tolerance || (v.X < Tolerance && (v.Y < -Tolerance || (v.Y < Tolerance && v.Z < 0)))) {
            v = v.Negate();
        }
        return (Math.Round(v.X, 6) + 0.0, Math.Round(v.Y, 6) + 0.0, Math.Round(v.Z, 6) + 0.0).GetHashCode();
    }
}
