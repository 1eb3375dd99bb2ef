using System;
using System.Windows;
using VideoControlCenter.Models;
using VideoControlCenter.Views;

namespace VideoControlCenter
{
    /// <summary>
    /// Creates the model on the UI thread and shows the main window. The model's constructor may
    /// shut the application down itself (first-run protocol registration).
    /// </summary>
    public partial class App : Application
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger("VCC");

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            _logger.Trace("Application_Startup(object, StartupEventArgs)");
            VCCModel model;
            try
            {
                model = new VCCModel();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Could not start");
                MessageBox.Show(ex.Message, "Video Control Center", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
                return;
            }

            new MainWindow(model).Show();
        }
    }
}
