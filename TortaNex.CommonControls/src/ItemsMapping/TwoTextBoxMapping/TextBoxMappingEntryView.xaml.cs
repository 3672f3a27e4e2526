/*
 * Code-behind for one key-value entry control; it only loads the control's XAML and adds no
 * fields, events or logic of its own.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using TortaNex.CommonControls.UI.ItemsMapping.NameIdControl;

namespace TortaNex.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// 单个键值对的输入视图
/// </summary>
public partial class TextBoxMappingEntryView : UserControl
{
    public TextBoxMappingEntryView()
    {
        InitializeComponent();
    }
}
