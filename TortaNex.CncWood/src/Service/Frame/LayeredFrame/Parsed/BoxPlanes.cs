using Autodesk.Revit.DB;

namespace TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// The six planes of a host's box in the host's coordinates (X along it, Y through it, Z up),
    /// with normals pointing out: Left and Front at the box's minimum, Right and Back at its
    /// maximum.
    /// </summary>
    public class BoxPlanes
    {
        public BoxPlanes(XYZ min, XYZ max)
        {
            Left = Plane.CreateByNormalAndOrigin(new XYZ(-1, 0, 0), min);
            Front = Plane.CreateByNormalAndOrigin(new XYZ(0, -1, 0), min);
            Bottom = Plane.CreateByNormalAndOrigin(new XYZ(0, 0, -1), min);
            Right = Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), max);
            Back = Plane.CreateByNormalAndOrigin(new XYZ(0, 1, 0), max);
            Top = Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), max);
        }

        public Plane Right { get; }
        public Plane Left { get; }
        public Plane Front { get; }
        public Plane Back { get; }
        public Plane Top { get; }
        public Plane Bottom { get; }
    }
}
