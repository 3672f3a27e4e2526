/*
 * WPF user control code-behind whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace TortaNex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// SimpleMultiSelectionUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Loads the XAML layout; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
