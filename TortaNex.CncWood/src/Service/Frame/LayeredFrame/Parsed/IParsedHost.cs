using TortaNex.Revit.FramingExtensions4D.Classes;

namespace TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A frame's host as parsed for export: the frame and the planes of the host's box.
    /// </summary>
    public interface IParsedHost
    {
        ICncFrame Frame { get; }
        BoxPlanes BP { get; }
    }

    public class ParsedHost : IParsedHost
    {
        public ParsedHost(ICncFrame frame, BoxPlanes bp)
        {
            Frame = frame;
            BP = bp;
        }

        public ICncFrame Frame { get; }
        public BoxPlanes BP { get; }
    }

    /// <summary>
    /// One layer of a parsed host; the board provider reads nothing of it.
    /// </summary>
    public interface IParsedLayer
    {
    }
}
