/*
 * Code-behind for a WPF user control; its constructor only loads the paired XAML.
 */
using System.Windows.Controls;

namespace TortaNex.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionMainView : UserControl
{
  public AdvancedConfigSelectionMainView()
  {
    InitializeComponent();
  }
}
