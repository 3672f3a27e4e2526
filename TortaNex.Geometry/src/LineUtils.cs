using Autodesk.Revit.DB;

namespace TortaNex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Same end points in the same order, within the host's tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return line1.GetEndPoint(0).IsAlmostEqualTo(line2.GetEndPoint(0))
                && line1.GetEndPoint(1).IsAlmostEqualTo(line2.GetEndPoint(1));
        }
    }
}
