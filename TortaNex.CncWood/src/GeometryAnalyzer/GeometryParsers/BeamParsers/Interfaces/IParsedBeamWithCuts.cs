/*
 * Puts a parsed member behind an interface; the implementation only stores the ParsedBeam it is
 * given.
 */
namespace TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedBeamWithCuts
    {
        ParsedBeam ParsedBeam { get; }
    }

    public class ParsedBeamWithCuts : IParsedBeamWithCuts
    {
        public ParsedBeamWithCuts(ParsedBeam parsedBeam)
        {
            ParsedBeam = parsedBeam;
        }

        public ParsedBeam ParsedBeam { get; }
    }
}
