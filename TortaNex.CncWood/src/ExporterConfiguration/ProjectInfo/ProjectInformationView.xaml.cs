/*
 * WPF user control code-behind whose constructor only builds the XAML-declared visual tree.
 */
using System.Windows.Controls;

namespace TortaNex.CncWood.ExporterConfiguration.ProjectInfo;
public partial class ProjectInformationView : UserControl
{
    public ProjectInformationView()
    {
        InitializeComponent();
    }
}
