/*
 * Holds a file name together with its list of analyzed frames, which starts empty rather than
 * null.
 */
using System.Collections.Generic;

namespace TortaNex.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }
}
