using System.Windows.Controls;

namespace TortaNex.CommonControls.UI.Ordering
{
    /// <summary>
    /// Interaction logic for OrderByView.xaml
    /// </summary>
    public partial class OrderByView : UserControl
    {
        public OrderByView()
        {
            InitializeComponent();
        }
    }
}
