// Types that the frame data only names; they hold nothing yet.
namespace TortaNex.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}

namespace TortaNex.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace TortaNex.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
