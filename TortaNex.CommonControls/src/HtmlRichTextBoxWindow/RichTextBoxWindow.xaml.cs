/*
 * Window code-behind: the constructor builds the window from XAML, and the OK handler closes it.
 */
using System.Windows;
using TortaNex.Wpf.Preload;

namespace TortaNex.CommonControls.UI.HtmlRichTextBoxWindow;

public partial class RichTextBoxWindow
{
    public RichTextBoxWindow()
    {
        // Runs before InitializeComponent, so its setup happens before the XAML is loaded.
        Preloader.Load();
        InitializeComponent();
    }

    private void OkClick(object sender, RoutedEventArgs e)
    {
        Close();
    }
}
