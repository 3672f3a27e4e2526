/*
 * Code-behind for a view that runs the preloader before InitializeComponent builds its XAML
 * content.
 */
using TortaNex.Wpf.Preload;
using System.Windows.Controls;

namespace TortaNex.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
