using System.Collections.Generic;
using Autodesk.Revit.DB;
using TortaNex.CncWood.GeometryAnalyzer.Models;

namespace TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers
{
    /// <summary>
    /// A framing member as parsed from its solids: the element, its length by solids (internal
    /// units) and its faces.
    /// </summary>
    public class ParsedBeam
    {
        public ParsedBeam(Element e, double lengthBySolids, List<FaceInfo> faces)
        {
            E = e;
            L_by_Solids = lengthBySolids;
            Faces = faces;
        }

        public Element E { get; }
        public double L_by_Solids { get; }
        public List<FaceInfo> Faces { get; }
    }
}
