using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using VCCMPGPlayerLib.ViewModels;

namespace VCCMPGPlayerLib.Views
{
    /// <summary>
    /// The player's tile: its MediaElement or slideshow image, playback buttons, position, volume
    /// and mute.
    /// </summary>
    public partial class VideoControlView : UserControl
    {
        public VideoControlView()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                if (e.NewValue is INotifyPropertyChanged model)
                {
                    model.PropertyChanged += Model_PropertyChanged;
                    ShowImage();
                }
            };
        }

        private VideoControlViewModel Model
        {
            get { return (VideoControlViewModel)DataContext; }
        }

        /// <summary>
        /// The length, time label and slideshow flag change without notice of their own, so they
        /// are read again whenever the position or the image moves. A new image is shown too.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MediaPosition" || e.PropertyName == "ImageFile")
            {
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    BindingOperations.GetBindingExpression(PositionSlider, Slider.MaximumProperty)?.UpdateTarget();
                    BindingOperations.GetBindingExpression(TimeLabel, TextBlock.TextProperty)?.UpdateTarget();
                    BindingOperations.GetBindingExpression(SlideshowImage, VisibilityProperty)?.UpdateTarget();
                    if (e.PropertyName == "ImageFile")
                    {
                        ShowImage();
                    }
                }));
            }
        }

        /// <summary>
        /// Shows the model's image from a copy read into memory, so that the player can delete
        /// the file.
        /// </summary>
        private void ShowImage()
        {
            BitmapImage image = null;
            if (!string.IsNullOrEmpty(Model.ImageFile))
            {
                image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.UriSource = new Uri(Model.ImageFile, UriKind.RelativeOrAbsolute);
                image.EndInit();
            }
            SlideshowImage.Source = image;
        }

        private void Play_Click(object sender, RoutedEventArgs e)
        {
            Model.PlayClick();
        }

        private void FastForward_Click(object sender, RoutedEventArgs e)
        {
            Model.FastForwardClick();
        }

        private void Reverse_Click(object sender, RoutedEventArgs e)
        {
            Model.ReverseClick();
        }

        private void SkipBack_Click(object sender, RoutedEventArgs e)
        {
            Model.SkipClick(-10);
        }

        private void SkipForward_Click(object sender, RoutedEventArgs e)
        {
            Model.SkipClick(10);
        }
    }
}
