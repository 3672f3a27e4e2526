/*
 * Picks from a list the point that lies furthest along two directions taken together.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TortaNex.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// The point furthest along both directions together; the first of equals.
        /// </summary>
        public static XYZ FindPoint(List<XYZ> points, XYZ direction1, XYZ direction2)
        {
            XYZ result = null;
            double best = double.MinValue;
            foreach (var point in points)
            {
                // Reach is the dot product with direction1 plus the dot product with direction2.
                // With directions (1,0,0) and (0,1,0), the point (2,3,0) reaches 5 and (4,0,0)
                // reaches 4, so (2,3,0) is chosen.
                double reach = point.DotProduct(direction1) + point.DotProduct(direction2);
                if (reach > best)
                {
                    best = reach;
                    result = point;
                }
            }
            // An empty list leaves result at null.
            return result;
        }
    }
}
