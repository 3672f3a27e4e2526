/*
 * User control with no logic in code; its constructor only calls InitializeComponent to build its
 * XAML-defined content.
 */
using System.Windows.Controls;

namespace TortaNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
