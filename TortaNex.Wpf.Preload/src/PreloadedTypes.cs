// Types that Preloader constructs early; none of them holds anything yet.
namespace TortaNex.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace TortaNex.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace TortaNex.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace TortaNex.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace TortaNex.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
