/*
 * User control whose code-behind holds no logic; the constructor just loads the markup declared in
 * the paired XAML file.
 */
using System.Windows.Controls;

namespace TortaNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
