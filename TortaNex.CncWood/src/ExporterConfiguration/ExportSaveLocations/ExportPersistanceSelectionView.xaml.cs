/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace TortaNex.CncWood.ExporterConfiguration.ExportSaveLocations;

/// <summary>
/// Interaction logic for ExportPersistanceSelectionView.xaml
/// </summary>
public partial class ExportPersistanceSelection : UserControl
{
    public ExportPersistanceSelection()
    {
        InitializeComponent();
    }
}
