/*
 * Bundles what a part provider needs for one member: the parsed host with its frame and box
 * planes, the layer, and the parsed member with its cuts.
 */
using TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Interfaces
{
    public class BeamAsPartProviderArgs
    {
        public BeamAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBeamWithCuts beam)
        {
            Frame = frame;
            Layer = layer;
            Beam = beam;
        }

        public IParsedHost Frame { get; }
        public IParsedLayer Layer { get; }
        public IParsedBeamWithCuts Beam { get; }
    }
}
