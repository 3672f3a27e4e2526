using System;

namespace TortaNex.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the windows' view models: the window calls ViewLoaded once loaded, asks CanClose
    /// before it closes, and closes itself when Close is raised.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Raises Close with the dialog result.
        /// </summary>
        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
