/*
 * WPF window whose only logic is loading its XAML-defined layout when constructed.
 */
using System.Windows;

namespace TortaNex.CncUtils.ExportDestination.View
{
    public partial class CncExportDestinationConfig : Window
    {
        public CncExportDestinationConfig()
        {
            InitializeComponent();
        }
    }
}
