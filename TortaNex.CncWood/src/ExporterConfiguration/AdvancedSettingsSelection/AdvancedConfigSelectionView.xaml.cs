/*
 * Another WPF user control whose constructor just loads its XAML markup.
 */
using System.Windows.Controls;

namespace TortaNex.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

public partial class AdvancedConfigSelectionView : UserControl
{
  public AdvancedConfigSelectionView()
  {
    InitializeComponent();
  }
}
