using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace VideoControlCenter.Models
{
    /// <summary>
    /// Shows the wait cursor while the user interface is busy.
    /// </summary>
    internal static class UIServices
    {
        private static bool _isBusy;

        /// <summary>
        /// Shows the wait cursor until the dispatcher is idle again.
        /// </summary>
        public static void SetBusyState()
        {
            if (_isBusy)
            {
                return;
            }
            _isBusy = true;
            Mouse.OverrideCursor = Cursors.Wait;
            new DispatcherTimer(TimeSpan.Zero, DispatcherPriority.ApplicationIdle, (sender, e) =>
            {
                ((DispatcherTimer)sender).Stop();
                Mouse.OverrideCursor = null;
                _isBusy = false;
            }, Application.Current.Dispatcher);
        }
    }
}
