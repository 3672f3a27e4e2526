using TortaNex.CncWood.ExporterConfiguration;

namespace TortaNex.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// A frame exported to the machine, with the configuration it is analysed by.
    /// </summary>
    public interface ICncFrame
    {
        FrameAnalyzerConfiguration FrameAnalyzerConfig { get; }
    }

    public class CncFrame : ICncFrame
    {
        public CncFrame(FrameAnalyzerConfiguration frameAnalyzerConfig)
        {
            FrameAnalyzerConfig = frameAnalyzerConfig;
        }

        public FrameAnalyzerConfiguration FrameAnalyzerConfig { get; }
    }
}
