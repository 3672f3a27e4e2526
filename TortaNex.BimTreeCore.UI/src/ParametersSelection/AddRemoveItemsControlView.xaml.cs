/*
 * User control with no code-behind logic; its constructor only loads the markup declared in its
 * XAML file.
 */
using System.Windows.Controls;

namespace TortaNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
