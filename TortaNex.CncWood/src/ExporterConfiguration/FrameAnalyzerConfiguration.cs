/*
 * Holds a frame's marking configuration, which starts as a new MarkingConfig with no rules.
 */
using TortaNex.Revit.FramingExtensions4D.Classes.CNC;

namespace TortaNex.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
        public MarkingConfig MarkingConfig { get; set; } = new MarkingConfig();
    }
}
