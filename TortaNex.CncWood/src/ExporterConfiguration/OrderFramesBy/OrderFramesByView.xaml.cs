/*
 * WPF user control code-behind; construction just loads the XAML layout.
 */
using System.Windows.Controls;

namespace TortaNex.CncWood.ExporterConfiguration.OrderFramesBy;
public partial class OrderFramesByView : UserControl
{
    public OrderFramesByView()
    {
        InitializeComponent();
    }
}
