using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TortaNex.CncWood.GeometryAnalyzer.Models
{
    /// <summary>
    /// A face of a member's solid: its points, and whether it is a cut face.
    /// </summary>
    public class FaceInfo
    {
        public FaceInfo(List<XYZ> points, bool isCutFace)
        {
            Points = points;
            IsCutFace = isCutFace;
        }

        public List<XYZ> Points { get; }
        public bool IsCutFace { get; }

        public static IEnumerable<XYZ> CollectAllCutFacesPoints(IEnumerable<FaceInfo> faces)
        {
            return faces.Where(f => f.IsCutFace).SelectMany(f => f.Points);
        }
    }
}
