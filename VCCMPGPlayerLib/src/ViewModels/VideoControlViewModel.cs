/*
 * Plays a local media file, or a slideshow of image files when the source contains semicolons,
 * behind the IVideo contract, and exposes its state to a WPF view through PropertyChanged. The
 * host calls Initialize, which sets the mode and starts a DispatcherTimer, and then LoadVideo,
 * which opens the media in a MediaElement whose MediaOpened handler fills in the duration and
 * raises VideoLoadedEvent. Every timer tick either advances the slideshow or reads the element's
 * position into MediaPosition and the time label, stepping backwards in reverse mode. The Click
 * methods toggle pause, fast-forward and reverse, and the property setters push that state into
 * the element and the timer. Disposing closes the element, stops the timer and deletes the source
 * files that sit directly in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using VCCMPGPlayerLib.Views;
using VideoControlCenter.InheritedContract;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VCCMPGPlayerLib.Models;
using System.Linq;

namespace VCCMPGPlayerLib.ViewModels
{
    /// <summary>
    /// MEF exports this class as an IVideo tagged with VideoType MEDIA_FILE, so a host importing
    /// IVideo can pick this player by that metadata value.
    /// </summary>
    [Export(typeof(IVideo))]
    [ExportMetadata("VideoType", "MEDIA_FILE")]
    class VideoControlViewModel : INotifyPropertyChanged, IVideo, IDisposable
    {
        #region Variables and Constructor

        VideoModel _videoModel;
        MediaElement mediaElementObject;
        /// <summary>
        /// Playback position saved by UpdateVideo; MediaElementObject_MediaOpened seeks back to it
        /// while isUpdated is true and then clears the flag.
        /// </summary>
        TimeSpan currentPosition;
        bool isUpdated;

        #region Events
        public event EventHandler VideoLoadedEvent;
        public event EventHandler<string> LoggingEvent;
        public event EventHandler MediaPositionEvent;
        public event EventHandler<string> ExportFinishedEvent;
        public event EventHandler<List<Tuple<string, string, string, bool>>> LoadAdditionalEvent;
        #endregion

        #region Event Triggers

        private void RaiseExportFinishedEvent(string s)
        {
            EventHandler<string> handler = ExportFinishedEvent;
            handler?.Invoke(this, s);
        }

        private void RaiseLoadAdditionalEvent(List<Tuple<string, string, string, bool>> param)
        {
            EventHandler<List<Tuple<string, string, string, bool>>> handler = LoadAdditionalEvent;
            handler?.Invoke(this, param);
        }
        #endregion

        public VideoControlViewModel()
        {
            VideoModel = new VideoModel();
            VideoModel.PropertyChanged += VideoModel_PropertyChanged;

            // The element exists from construction, so the mute, volume and pause setters have an
            // element to act on before any media is loaded.
            mediaElementObject = new MediaElement();

            IsPresetAvailable = false;
            IsTourAvailable = false;
            IsVideoLoaded = false;
        }

        #endregion

        #region Properties

        public Dictionary<string, string> SubStrings { get; set; } = new Dictionary<string, string>();
        DispatcherTimer timer = new DispatcherTimer();
        /// <summary>
        /// Timer interval in milliseconds for normal playback: 10 for media files, raised to 1000
        /// by Initialize for slideshows so each image shows for one second.
        /// </summary>
        int timerRefreshFrequency = 10;
        /// <summary>
        /// Guards the MediaEnded subscription so repeated LoadVideo calls, such as those from
        /// UpdateVideo, add the looping handler only once.
        /// </summary>
        bool isFirst = true;
        public string Source { get; set; }
        public string SourceType { get; set; }
        public string Options { get; set; }
        public bool IsClip { get; set; }
        public bool IsSearch { get; set; }
        public bool IsLoadEventClip { get; set; }
        public DateTime SearchFrom { get; set; }
        public DateTime SearchTo { get; set; }
        public int TimezoneOffset { get; set; }
        public bool UseSubstream { get; set; }
        public bool IsVideoLoaded { get; set; }
        string _imageFile = string.Empty;
        bool _isFastForward = false;
        /// <summary>
        /// Only a real change calls SetFastForward, which changes SpeedRatio; the timer interval is
        /// adjusted separately by FastForwardClick.
        /// </summary>
        public bool IsFastForward
        {
            get
            {
                return _isFastForward;
            }
            set
            {
                if (_isFastForward != value)
                {
                    _isFastForward = value;
                    SetFastForward();
                }
            }
        }
        public VideoModel VideoModel
        {
            get
            {
                return _videoModel;
            }
            private set
            {
                if (_videoModel != value)
                {
                    _videoModel = value;
                }
            }
        }
        public bool IsReverse { get; set; }
        public bool IsPTZEnabled { get; set; }
        public bool IsPresetAvailable { get; set; }
        public bool IsTourAvailable { get; set; }
        public bool IsAudioAvailable { get; set; }
        public bool IsTalkbackAvailable { get; set; }
        public bool IsSearchAvailable { get; set; }
        public bool IsExportAvailable { get; set; }
        public bool IsExportInstant { get; set; }
        public bool IsExportDownloading { get; set; }
        public bool IsPlaybackSyncable { get; set; }
        /// <summary>
        /// Each read builds a new VideoControlView bound to this instance, so a caller gets a
        /// separate view object every time.
        /// </summary>
        public object GetView
        {
            get
            {
                return new VideoControlView() { DataContext = this };
            }
        }
        public ObservableCollection<SidePanelViewModel> GetMisc
        {
            get { return null; }
        }
        public string MediaTimeLabel { get; set; }
        /// <summary>
        /// StartTime, EndTime and MediaPosition share one unit: TimeSpan ticks (100 ns) for media
        /// files and image indexes for slideshows. For example, a 10-minute clip gives an EndTime
        /// of 6,000,000,000, and a five-image slideshow gives 4.
        /// </summary>
        public double StartTime { get; set; }
        public double EndTime { get; set; }
        public double FurthestPlayedPosition { get; set; }
        public bool HasLooped { get; set; }
        private double _mediaPosition;
        /// <summary>
        /// While paused, a write is a seek, for example from a slider: a slideshow truncates the
        /// value to an index (2.7 shows image 2), and media jumps to that many ticks. While
        /// playing, the value is only stored and MediaPositionEvent is raised, because the timer
        /// writes it from the element's own position. PropertyChanged fires in both cases.
        /// </summary>
        public double MediaPosition
        {
            get
            {
                return _mediaPosition;
            }
            set
            {
                if (IsPaused)
                {
                    if (IsSlideshow)
                    {
                        jpgSlideShowPosition = (int)value;
                        _mediaPosition = jpgSlideShowPosition;
                        ImageFile = jpgSlideShowFiles[jpgSlideShowPosition];
                    }
                    else
                    {
                        _mediaPosition = value;
                        MediaElementObject.Position = TimeSpan.FromTicks((long)value);
                    }
                }
                else
                {
                    _mediaPosition = value;
                    EventHandler handler = MediaPositionEvent;
                    handler?.Invoke(this, null);
                }
                OnPropertyChanged("MediaPosition");
            }
        }
        public bool IsAutoSave { get; set; }
        private double _volume;
        public double Volume
        {
            get
            {
                return _volume;
            }
            set
            {
                if (_volume != value)
                {
                    _volume = value;
                    SetVolume();
                }
            }
        }
        public string SelectedAudioChannel { get; set; }
        public List<string> AudioChannelList { get; set; } = new List<string>();
        public List<string> PresetList { get; set; } = new List<string>();
        /// <summary>
        /// Bit 0 (value 1) is passed to BitOps.Set when pausing, and resuming resets the whole mask
        /// to 0. Writes go through SetParameter, so bindings are notified only on a change.
        /// </summary>
        byte _isPausedMask = 0;
        public byte IsPausedMask
        {
            get { return _isPausedMask; }
            set { SetParameter(ref _isPausedMask, value); }
        }
        bool _isMuted = false;
        public bool IsMuted
        {
            get
            {
                return _isMuted;
            }
            set
            {
                if (_isMuted != value)
                {
                    _isMuted = value;
                    SetMute();
                }
            }
        }
        public bool IsTalkbackActive { get; set; }
        public bool IsVideoVisible { get; set; }
        public bool IsControlVisible { get; set; }
        public PTZCommands PTZCommand { get; set; }
        public MediaElement MediaElementObject
        {
            get { return mediaElementObject; }
            set { SetParameter(ref mediaElementObject, value); }
        }
        public bool IsSlideshow { get; set; }
        public string ImageFile
        {
            get { return _imageFile; }
            set { _imageFile = value; OnPropertyChanged("ImageFile"); }
        }
        #endregion

        #region Playback Control

        /// <summary>
        /// Must run before LoadVideo: it clears the capability flags, picks slideshow mode, splits
        /// the file list and starts the timer that drives both modes. A source such as
        /// a.jpg;b.jpg;c.jpg becomes three slideshow frames with a 1000 ms tick, while a source
        /// without a semicolon stays a media file with a 10 ms tick.
        /// </summary>
        public void Initialize(string source, string options, bool isClip)
        {
            Source = source;
            Options = options;

            IsPTZEnabled = false;
            IsPresetAvailable = false;
            IsTourAvailable = false;
            IsAudioAvailable = false;
            IsTalkbackAvailable = false;

            IsSearchAvailable = false;

            IsExportAvailable = false;
            IsExportInstant = false;
            IsExportDownloading = false;

            IsPlaybackSyncable = false;

            if (Source.Contains(";"))
            {
                IsSlideshow = true;
                jpgSlideShowFiles = Source.Split(';');
                timerRefreshFrequency = 1000;
            }

            timer.Interval = TimeSpan.FromMilliseconds(timerRefreshFrequency);
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Media files start playing at once, and their duration, audio availability and final
        /// pause state arrive later in MediaElementObject_MediaOpened. A slideshow shows its first
        /// image and leaves jpgSlideShowPosition at 1, so the first timer tick shows the second
        /// image.
        /// </summary>
        public void LoadVideo()
        {
            if (!IsSlideshow)
            {
                if (isFirst)
                {
                    MediaElementObject.MediaEnded += MediaElement_MediaEnded;
                    isFirst = false;
                }

                // Event handler for MediaElementObject Opened
                MediaElementObject.MediaOpened += MediaElementObject_MediaOpened;

                // Play, Pause and Close are called from code, which a MediaElement honours only in
                // Manual mode.
                MediaElementObject.LoadedBehavior = MediaState.Manual;
                // Hiding the tab unloads the element; Manual keeps its media open for its return.
                MediaElementObject.UnloadedBehavior = MediaState.Manual;

                MediaElementObject.Source = new Uri(Source, UriKind.RelativeOrAbsolute);

                MediaElementObject.Play();

                // Publishes the starting position straight after Play; while not paused, this
                // raises MediaPositionEvent.
                MediaPosition = MediaElementObject.Position.Ticks;

                // For media that reports no video track, the mute flag is cleared so audio-only
                // files stay audible; the stored mute and volume are then applied to the element.
                if (!MediaElementObject.HasVideo)
                {
                    IsMuted = false;
                }

                MediaElementObject.IsMuted = IsMuted;
                MediaElementObject.Volume = Volume;
            }
            else
            {
                IsAudioAvailable = false;

                // Shows image 0 and post-increments, so the index names the next image to show.
                ImageFile = jpgSlideShowFiles[jpgSlideShowPosition++];

                StartTime = 0;
                // Positions run from 0 to the last index, so with four files EndTime is 3.
                EndTime = jpgSlideShowFiles.Length - 1;
                MediaPosition = StartTime;
            }
        }

        /// <summary>
        /// Swaps to a new source while keeping the playback position: the position is saved and
        /// isUpdated is set before Close, LoadVideo reopens the media, and MediaOpened seeks back.
        /// The previous source file is then deleted wherever it lives, and any failure, such as the
        /// file being in use, is ignored.
        /// </summary>
        public void UpdateVideo(string source, string options)
        {
            string oldSource = Source;
            isUpdated = true;
            currentPosition = MediaElementObject.Position;

            MediaElementObject.Close();

            Source = source;
            Options = options;

            LoadVideo();

            try
            {
                File.Delete(oldSource);
            }
            catch
            {
                // do nothing
            }
        }

        public void DoPreset(string preset, string action, string type)
        {
        }

        /// <summary>
        /// Snapshots the element as drawn now: it renders the element at ActualWidth by
        /// ActualHeight at 96 DPI, encodes the frame as JPEG into memory and builds a
        /// System.Drawing.Bitmap from that stream. The element needs a nonzero laid-out size, and
        /// the stream stays open because a GDI+ Bitmap reads from its stream for its whole
        /// lifetime.
        /// </summary>
        public System.Drawing.Bitmap GetImage()
        {
            MemoryStream ms = new MemoryStream();
            RenderTargetBitmap rtb = new RenderTargetBitmap((int)MediaElementObject.ActualWidth, (int)MediaElementObject.ActualHeight, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
            rtb.Render(MediaElementObject);
            JpegBitmapEncoder jpg = new JpegBitmapEncoder();
            jpg.Frames.Add(BitmapFrame.Create(rtb));
            jpg.Save(ms);
            return new System.Drawing.Bitmap(ms);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Toggles pause. Resuming also drops fast-forward and reverse and puts the timer back to
        /// its normal interval, so playback resumes at 1x in the forward direction.
        /// </summary>
        public void PlayClick()
        {
            IsPaused = !IsPaused;
            if (!IsPaused)
            {
                IsFastForward = false;
                IsReverse = false;
                timer.Interval = TimeSpan.FromMilliseconds(timerRefreshFrequency);
                EventHandler<string> handler = LoggingEvent;
                handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Play]");
            }
            else
            {
                EventHandler<string> handler = LoggingEvent;
                handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Paused]");
            }
        }

        /// <summary>
        /// Fast-forward runs media at 1.5x through SetFastForward and sets the timer to 500 ms. In
        /// a slideshow only the interval changes, so images advance every 0.5 s instead of every 1
        /// s.
        /// </summary>
        public void FastForwardClick()
        {
            IsFastForward = !IsFastForward;
            if (IsFastForward)
            {
                IsReverse = false;
                timer.Interval = TimeSpan.FromMilliseconds(500);
                EventHandler<string> handler = LoggingEvent;
                handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Fast forward]");

            }
            else
            {
                timer.Interval = TimeSpan.FromMilliseconds(timerRefreshFrequency);
                EventHandler<string> handler = LoggingEvent;
                handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Normal speed]");
            }
        }

        /// <summary>
        /// A MediaElement cannot play backwards, so reverse pauses the element and lets Timer_Tick
        /// seek back 500 ms on every 500 ms tick, which rewinds at about real time. Audio-only
        /// media refuses reverse and resets the flag. A slideshow keeps its interval while
        /// Timer_Tick walks the images backwards.
        /// </summary>
        public void ReverseClick()
        {
            IsReverse = !IsReverse;
            if (!IsSlideshow)
            {
                if (MediaElementObject.HasVideo)
                {
                    if (IsReverse)
                    {
                        // Pausing also turns on ScrubbingEnabled in SetPause, so each backward
                        // seek shows a frame.
                        IsPaused = true;
                        IsFastForward = false;

                        timer.Interval = TimeSpan.FromMilliseconds(500);
                        EventHandler<string> handler = LoggingEvent;
                        handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Reverse]");
                    }
                    else
                    {
                        IsPaused = false;
                        timer.Interval = TimeSpan.FromMilliseconds(timerRefreshFrequency);
                        EventHandler<string> handler = LoggingEvent;
                        handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Forward]");
                    }
                }
                else
                {
                    IsReverse = false;
                    MessageBox.Show("Reverse playback is not available for audio only media.", "Reverse Playback Not Available",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            else
            {
                if (IsReverse)
                {
                    IsFastForward = false;
                    EventHandler<string> handler = LoggingEvent;
                    handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Reverse]");
                }
                else
                {
                    timer.Interval = TimeSpan.FromMilliseconds(timerRefreshFrequency);
                    EventHandler<string> handler = LoggingEvent;
                    handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Forward]");
                }
            }
        }

        /// <summary>
        /// Moves by skipValue seconds from MediaPosition using DateTime arithmetic. A result before
        /// tick 0 throws, and the catch falls back to position 0. For example, at 5 s (50,000,000
        /// ticks) a skip of -10 lands on 0, and a skip of +10 lands on 15 s.
        /// </summary>
        public void SkipClick(int skipValue)
        {
            if (!IsSlideshow)
            {
                DateTime time;
                try
                {
                    time = new DateTime((long)MediaPosition).AddSeconds(skipValue);
                }
                catch
                {
                    time = new DateTime();
                }

                MediaElementObject.Position = TimeSpan.FromTicks(time.Ticks);
                EventHandler<string> handler = LoggingEvent;
                handler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|PLAYBACK|4|Skipped to position]");
            }
            else
            {
                MessageBox.Show("Skipping is not available for this media type.", "Skipping Not Available", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        public void ExportClick(string exportTo)
        {
        }
        #endregion

        #region Helper Functions

        /// <summary>
        /// Only real changes reach SetPause, which applies the state to the timer or the element.
        /// </summary>
        bool _isPaused = false;
        public bool IsPaused
        {
            get
            {
                return _isPaused;
            }
            set
            {
                if (_isPaused != value)
                {
                    _isPaused = value;
                    SetPause();
                }
            }
        }

        bool m_disposed = false;
        string[] jpgSlideShowFiles;
        /// <summary>
        /// Index of the next slideshow image; Timer_Tick wraps it at both ends.
        /// </summary>
        int jpgSlideShowPosition;

        /// <summary>
        /// Runs only if Dispose was not called. Dispose(false) skips closing the element and
        /// stopping the timer, but still deletes source files in the temp folder.
        /// </summary>
        ~VideoControlViewModel()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// All work sits inside a catch-all, so nothing propagates out of disposal. m_disposed is
        /// set afterwards, so any later call returns early.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (m_disposed)
                {
                    return;
                }

                if (disposing)
                {
                    // dispose managed
                    if (!IsSlideshow)
                    {
                        MediaElementObject.Close();
                    }

                    if (timer.IsEnabled)
                    {
                        timer.Stop();
                    }
                }

                if (IsSlideshow)
                {
                    foreach (var s in jpgSlideShowFiles)
                    {
                        // Only files directly in the temp folder are deleted. GetTempPath ends
                        // with a backslash, so one is appended to the directory before comparing.
                        // For example, C:\Temp\a.jpg qualifies when the temp path is C:\Temp\,
                        // while C:\Temp\sub\a.jpg is kept.
                        if (Path.GetDirectoryName(s) + "\\" == Path.GetTempPath())
                        {
                            if (File.Exists(s))
                            {
                                try
                                {
                                    File.Delete(s);
                                }
                                catch (Exception)
                                {
                                    // do nothing
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The same temp-folder rule applies to a single media source.
                    if (Path.GetDirectoryName(Source) + "\\" == Path.GetTempPath())
                    {
                        if (File.Exists(Source))
                        {
                            try
                            {
                                File.Delete(Source);
                            }
                            catch (Exception)
                            {
                                // do nothing
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            m_disposed = true;
        }

        /// <summary>
        /// Assigns the value and raises PropertyChanged under the calling property's name, but only
        /// when the value differs by the default equality comparer; returns whether it changed.
        /// </summary>
        protected bool SetParameter<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            OnPropertyChanged(propertyName);

            return true;
        }

        #region Media Element Events

        /// <summary>
        /// Loops playback: when the media ends, the element rewinds to zero and plays again.
        /// </summary>
        void MediaElement_MediaEnded(object sender, RoutedEventArgs e)
        {
            ((MediaElement)sender).Position = TimeSpan.FromSeconds(0);
            ((MediaElement)sender).Play();
        }

        /// <summary>
        /// NaturalDuration stays Automatic until the length is known; only then are EndTime (in
        /// ticks), audio availability and the loaded state set.
        /// </summary>
        void MediaElementObject_MediaOpened(object sender, RoutedEventArgs e)
        {
            if (MediaElementObject.NaturalDuration != Duration.Automatic)
            {
                IsVideoLoaded = true;

                StartTime = 0;
                EndTime = MediaElementObject.NaturalDuration.TimeSpan.Ticks;

                IsAudioAvailable = mediaElementObject.HasAudio;

                if (IsControlVisible && !IsPaused)
                {
                    timer.Start();
                }

                // After UpdateVideo the saved position is restored. _mediaPosition is written
                // directly to avoid the setter's seek or event, and MediaPositionEvent is raised
                // once afterwards. The label reads like 00:01:05 / 00:10:00.
                if (isUpdated)
                {
                    MediaElementObject.Position = currentPosition;
                    isUpdated = false;

                    _mediaPosition = MediaElementObject.Position.Ticks;

                    MediaTimeLabel = string.Format("{0} / {1}",
                        MediaElementObject.Position.ToString(@"hh\:mm\:ss"),
                        TimeSpan.FromTicks((long)EndTime).ToString(@"hh\:mm\:ss"));

                    EventHandler handler = MediaPositionEvent;
                    handler?.Invoke(this, null);
                }

                EventHandler<string> loadSuccessHandler = LoggingEvent;
                loadSuccessHandler?.Invoke(this, "[BTVIDCMD:LOG:MEDIA_FILE|SHOWVIDEO|4|Success]");

                EventHandler loadedHandler = VideoLoadedEvent;
                loadedHandler?.Invoke(this, null);

                // Unsubscribing keeps one handler per load, since LoadVideo subscribes again.
                // SetPause then reapplies the current pause state, because LoadVideo called Play
                // whatever that state was.
                MediaElementObject.MediaOpened -= MediaElementObject_MediaOpened;
                SetPause();
            }
        }

        #endregion

        void VideoModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                var x = e.PropertyName?.Length;
            }
            catch
            {
                // ignored
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// In a slideshow, each tick publishes the index, shows that image and moves one step
        /// forward or back, wrapping at the ends. With three images, showing index 2 going forward
        /// returns the index to 0, and showing index 0 in reverse makes it 2.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (IsSlideshow)
            {
                MediaPosition = jpgSlideShowPosition;

                if (!IsReverse)
                {
                    ImageFile = jpgSlideShowFiles[jpgSlideShowPosition++];
                    if (jpgSlideShowPosition == jpgSlideShowFiles.Length)
                        jpgSlideShowPosition = 0;
                }
                else
                {
                    ImageFile = jpgSlideShowFiles[jpgSlideShowPosition--];

                    if (jpgSlideShowPosition == -1)
                        jpgSlideShowPosition = jpgSlideShowFiles.Length-1;
                }
            }
            else
            {
                if (IsReverse)
                {
                    // Reverse steps back 500 ms per tick. A step to zero or below wraps to one
                    // second before the end, so at 0.3 s the next position is the duration minus 1
                    // s.
                    TimeSpan t = MediaElementObject.Position - TimeSpan.FromMilliseconds(500);
                    if (t <= TimeSpan.FromSeconds(0))
                    {
                        MediaElementObject.Position = MediaElementObject.NaturalDuration.TimeSpan - TimeSpan.FromMilliseconds(1000);
                    }
                    else
                    {
                        MediaElementObject.Position = t;
                    }
                }

                MediaPosition = MediaElementObject.Position.Ticks;

                // FurthestPlayedPosition only grows, recording the largest position reached, in
                // ticks.
                if (MediaPosition > FurthestPlayedPosition)
                {
                    FurthestPlayedPosition = MediaPosition;
                }

                MediaTimeLabel = string.Format("{0} / {1}",
                    TimeSpan.FromTicks((long)MediaPosition).ToString(@"hh\:mm\:ss"),
                    TimeSpan.FromTicks((long)EndTime).ToString(@"hh\:mm\:ss"));
            }
        }

        /// <summary>
        /// Marshals the change onto the application dispatcher and does nothing before the element
        /// is initialized; LoadVideo applies the stored IsMuted again.
        /// </summary>
        void SetMute()
        {
            if (MediaElementObject.IsInitialized)
            {
                Application.Current.Dispatcher.Invoke(() => MediaElementObject.IsMuted = IsMuted);
            }
        }

        void SetVolume()
        {
            MediaElementObject.Volume = Volume;
        }

        /// <summary>
        /// Slideshows pause by stopping the timer. Media files pause the element and turn on
        /// ScrubbingEnabled, so seeks made while paused, including reverse stepping, update the
        /// visible frame.
        /// </summary>
        void SetPause()
        {
            if (IsSlideshow)
            {
                if (IsPaused)
                {
                    IsPausedMask = BitOps.Set<byte>(IsPausedMask, 1 << 0);
                    timer.Stop();
                }

                else
                {
                    IsPausedMask = 0;
                    timer.Start();
                }
            }
            else
            {
                if (MediaElementObject != null)
                {
                    if (IsPaused)
                    {
                        IsPausedMask = BitOps.Set<byte>(IsPausedMask, 1 << 0);
                        MediaElementObject.Pause();
                        mediaElementObject.ScrubbingEnabled = true;
                    }
                    else
                    {
                        IsPausedMask = 0;
                        MediaElementObject.Play();
                        mediaElementObject.ScrubbingEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Slideshow speed is set only by the timer interval, so this changes just the media
        /// SpeedRatio: 1.5 when fast-forwarding and 1 otherwise.
        /// </summary>
        void SetFastForward()
        {
            if (!IsSlideshow)
            {
                if (IsFastForward)
                {
                    MediaElementObject.SpeedRatio = 1.5;
                }
                else
                {
                    MediaElementObject.SpeedRatio = 1;
                }
            }
        }

        #endregion
    }
}
