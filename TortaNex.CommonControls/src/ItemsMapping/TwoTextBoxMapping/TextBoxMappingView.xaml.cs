/*
 * Code-behind for the mapping view; its constructor only loads the XAML and adds no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using TortaNex.CommonControls.UI.ItemsMapping.NameIdControl;

namespace TortaNex.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingView
{
    public TextBoxMappingView()
    {
        InitializeComponent();
    }
}
