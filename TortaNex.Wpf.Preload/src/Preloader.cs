/*
 * Creates one instance of each of several types from the style, control, behavior and help
 * libraries and discards it, so their first-use setup runs ahead of time.
 */
namespace TortaNex.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// 一部のXamlの初期化は初回の起動速度を遅くするので起動前にあらかじめ実行しておくことで高速化できる可能性がある。
        /// 例　new TortaNex.Wpf.Extensions.WpfStylesPreload(); またはnew TortaNex.Wpf.Styles.WpfStylesPreload();
        /// </summary>
        public static void Load()
        {
            // Each result goes to the discard, so only the work done while constructing matters;
            // the objects are dropped at once.
            _ = new TortaNex.Wpf.Extensions.WpfStylesPreload();
            _ = new TortaNex.Wpf.Styles.WpfStylesPreload();
            _ = new TortaNex.Wpf.Controls.Preload();
            _ = new TortaNex.Wpf.Common.Preload();
            // Constructing a type forces its assembly to load, so these lines also load those
            // libraries before first use.
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new TortaNex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new TortaNex.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
