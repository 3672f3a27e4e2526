/*
 * Window that hands its lifecycle to the view model in DataContext: ViewLoaded is called after the
 * first Loaded event, CanClose may cancel a close, and CloseView sets the dialog result and
 * closes.
 */
using TortaNex.Wpf.Extensions.Base;
using TortaNex.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace TortaNex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            // Runs before InitializeComponent so anything it loads is ready when the XAML content
            // is built.
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {

            ((ViewModelBase)DataContext).ViewLoaded();

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            if (!vm.CanClose(null))
            {
                // A refused CanClose keeps the window open and skips the teardown below.
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
