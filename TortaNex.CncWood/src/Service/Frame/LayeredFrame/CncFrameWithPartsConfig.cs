/*
 * Pairs one CNC frame, set only by the constructor, with two starting-empty collections: parts
 * that have an analyzer configuration, keyed by string, and Revit elements that have none.
 */
using TortaNex.CncWood.ExporterConfiguration;
using TortaNex.Revit.FramingExtensions4D.Classes;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TortaNex.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        /// <summary>
        /// The public setter lets callers swap in a whole new map rather than only adding entries.
        /// </summary>
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// A public field, not a property, so callers can both fill and replace this list.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
