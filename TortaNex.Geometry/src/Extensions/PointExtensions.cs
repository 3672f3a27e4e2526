using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TortaNex.Geometry.Extensions
{
    public static class PointExtensions
    {
        /// <summary>
        /// Points equal within the host's tolerance to an earlier one are dropped; order is kept.
        /// </summary>
        public static IEnumerable<XYZ> GetDistinctPoints(IEnumerable<XYZ> points)
        {
            var result = new List<XYZ>();
            foreach (var point in points)
            {
                if (!result.Any(p => p.IsAlmostEqualTo(point)))
                {
                    result.Add(point);
                }
            }
            return result;
        }

        /// <summary>
        /// The point's distance to the plane along its normal, multiplied by normalSign and
        /// resultSign, and made absolute when absolute is set. For a point inside a box whose
        /// plane normals point out, the signs (1, -1) or (-1, 1) give the distance as positive.
        /// </summary>
        public static double DistanceTo(this XYZ point, Plane plane, bool absolute, int normalSign, int resultSign)
        {
            double distance = (point - plane.Origin).DotProduct(plane.Normal * normalSign) * resultSign;
            return absolute ? Math.Abs(distance) : distance;
        }
    }
}
