/*
 * Sends the pressed key from the preview key-down of two data grids to the SelectRowByKeyPress
 * extension, and swallows any exception it throws so a key press cannot break the view.
 */
using System;
using TortaNex.Common.ExtensionMethods;
using System.Windows.Controls;
using System.Windows.Input;

namespace TortaNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // A sender that isn't a DataGrid yields null, and the null-conditional call then
                // does nothing.
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same handling as the handler above, applied to the second grid's key presses.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var dataGrid = sender as DataGrid;
                dataGrid?.SelectRowByKeyPress(e.Key);

            }
            catch (Exception)
            {
            }
        }
    }
}
