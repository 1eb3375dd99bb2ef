/*
 * Binds the main window to the application model and turns model events and user clicks into model
 * calls. A created tab is selected and its blink event hooked; a closed tab is unhooked, removed
 * from the model's list and disposed, in that order. Video hosts take their driver views from a
 * weak table keyed by tile item, so a view survives its host being unloaded and reloaded. Button
 * handlers locate their tab, video or audio item by climbing the visual tree to the nearest
 * matching DataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VideoControlCenter.Models;

namespace VideoControlCenter.Views
{
    /// <summary>
    /// Shows the model's customer tabs, each with its video tiles, interface audio and reference
    /// images, and the settings panel.
    /// </summary>
    internal partial class MainWindow : Window
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger("VCC");
        private readonly VCCModel _model;

        /// <summary>
        /// A driver's view is made once for each tile, so it keeps playing when the tab is shown
        /// again.
        /// </summary>
        private readonly ConditionalWeakTable<TabControlModel.VideoCollectionItem, UIElement> _views =
            new ConditionalWeakTable<TabControlModel.VideoCollectionItem, UIElement>();

        public MainWindow(VCCModel model)
        {
            _model = model;
            // A request read at start waits until a window takes its tabs.
            _model.CreateTabEvent += Model_CreateTabEvent;
            _model.CloseTabEvent += Model_CloseTabEvent;
            // These are static events, so the handlers stay attached for the life of the process.
            VCCModel.BringToFrontRequest += (s, e) =>
            {
                if (WindowState == WindowState.Minimized)
                {
                    WindowState = WindowState.Normal;
                }
                Activate();
            };
            VCCModel.MinimizeRequest += (s, e) => WindowState = WindowState.Minimized;

            InitializeComponent();
            DataContext = _model;
        }

        private void Model_CreateTabEvent(object sender, TabControlModel tab)
        {
            _logger.Trace("Model_CreateTabEvent(object, TabControlModel)");
            tab.BlinkEvent += Tab_BlinkEvent;
            // Selecting the new tab shows it at once.
            Tabs.SelectedItem = tab;
        }

        private void Model_CloseTabEvent(object sender, TabControlModel tab)
        {
            _logger.Trace("Model_CloseTabEvent(object, TabControlModel)");
            // Unhooked first, so a disposed tab can no longer select itself through
            // Tab_BlinkEvent.
            tab.BlinkEvent -= Tab_BlinkEvent;
            _model.TabControlListRemove(tab);
            tab.Dispose();
        }

        private void Tab_BlinkEvent(object sender, TabControlModel.VideoCollectionItem video)
        {
            // The sender is the tab whose tile blinked, so its tab comes to the front first.
            Tabs.SelectedItem = sender;
            video.ShouldFlash = false;
            // Resetting to false first makes the value change even when it is already true, so
            // anything watching the flag sees a fresh rising edge.
            video.ShouldFlash = true;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Only stops the model's SignalR service; closing is never cancelled here.
            _model.StopSignalRService();
        }

        private void REMSQLPasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Hands over the SecurePassword on each change, so the plain text is never read from
            // the box here.
            _model.REMSQLPassword = REMSQLPasswordBox.SecurePassword;
        }

        private void CloseTab_Click(object sender, RoutedEventArgs e)
        {
            _model.CloseTab(Find<TabControlModel>(sender));
        }

        private void VideoHost_Loaded(object sender, RoutedEventArgs e)
        {
            var host = (Border)sender;
            // GetValue calls the driver's GetView only the first time a tile is seen; later loads,
            // such as reselecting the tab, get the same element.
            var view = _views.GetValue((TabControlModel.VideoCollectionItem)host.DataContext, item => (UIElement)item.Video.GetView);
            // A WPF element can have only one visual parent, so the view is detached from an
            // earlier host before this one takes it; when it already sits here nothing is
            // detached.
            if (VisualTreeHelper.GetParent(view) is Border oldHost && oldHost != host)
            {
                oldHost.Child = null;
            }
            host.Child = view;
        }

        private void CloseVideo_Click(object sender, RoutedEventArgs e)
        {
            Find<TabControlModel>(sender).CloseVideo(Find<TabControlModel.VideoCollectionItem>(sender));
        }

        private async void SaveReferenceImage_Click(object sender, RoutedEventArgs e)
        {
            var item = Find<TabControlModel.VideoCollectionItem>(sender);
            string failure;
            try
            {
                var result = await _model.ExportReferenceImage(item.Video.GetImage(), item.VideoLabel, item);
                // Item1 is the success flag and Item2 the failure text; a successful save leaves
                // failure null and shows no message.
                failure = result.Item1 ? null : result.Item2;
            }
            catch (Exception ex)
            {
                // A tile with nothing drawn (a slideshow or audio only) has no image to take.
                failure = ex.Message;
            }
            if (failure != null)
            {
                MessageBox.Show("The reference image could not be saved.\n\n" + failure, "Reference Image");
            }
        }

        private async void GetReferenceImages_Click(object sender, RoutedEventArgs e)
        {
            var tab = Find<TabControlModel>(sender);
            var item = Find<TabControlModel.VideoCollectionItem>(sender);
            // The tile's four identifiers select the images; the tab, not the tile, keeps the
            // result, so the last tile asked replaces any earlier list.
            List<string> images = await _model.GetReferenceImages(item.SerialNo, item.SystemNo, item.TxId, item.DeviceId);
            tab.ReferenceImages = images;
            tab.IsReferenceAvailable = images.Count > 0;
        }

        private void AudioCommand_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag holds the audio command text itself.
            SendAudioCommand(sender, (string)((Button)sender).Tag);
        }

        private void AudioZone_Click(object sender, RoutedEventArgs e)
        {
            // Zone buttons carry only the zone in Tag; a Tag of 2 sends ZONE_2.
            SendAudioCommand(sender, "ZONE_" + ((Button)sender).Tag);
        }

        private static void SendAudioCommand(object sender, string command)
        {
            // Both the tab and the audio item are found from the clicked button; the item's lookup
            // key tells the tab which audio the command is for.
            Find<TabControlModel>(sender).InterfaceAudioClick(command, Find<TabControlModel.AudioCollectionItem>(sender).AudioLookupKey);
        }

        /// <summary>
        /// The nearest data item of the type at or above the element.
        /// </summary>
        private static T Find<T>(object element) where T : class
        {
            // Starts at the element itself and climbs visual parents; a sender that is not a
            // DependencyObject yields null at once.
            for (var current = element as DependencyObject; current != null; current = VisualTreeHelper.GetParent(current))
            {
                // Elements inherit DataContext, so a button inside a tile matches that tile for
                // VideoCollectionItem, while a search for TabControlModel keeps climbing past it
                // to the tab.
                if ((current as FrameworkElement)?.DataContext is T found)
                {
                    return found;
                }
            }
            // Null when no element up to the root carries a T.
            return null;
        }
    }
}
