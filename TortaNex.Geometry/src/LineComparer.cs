/*
 * Supplies equality for Revit Line objects by delegating to LineUtils, and hashes each line from
 * the text of its two endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TortaNex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return $"{CurveUtils.GetEndPoint(obj, 0)}{CurveUtils.GetEndPoint(obj, 1)}".GetHashCode();
            }
            catch
            {

            }
            // Reached only when reading either endpoint throws.
            return obj.GetHashCode();
        }
    }
}
