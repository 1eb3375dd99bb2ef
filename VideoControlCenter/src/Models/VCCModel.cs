/*
 * Drives the video control center: it reads start-up parameters, loads video and audio driver
 * plugins through MEF, and then either connects to the server through SignalRCommunications or
 * reads one request file in standalone mode. Every request, from the server or from the file, goes
 * through ProcessJsonRequest. That method either writes a site config file and launches an
 * external interface viewer, or finds or creates a customer tab (TabControlModel) and gives it a
 * LoadVideoArgs built from the request's devices, containers and binaries. TabControlList is the
 * shared tab state: additions and tab events are marshalled onto the WPF dispatcher, while
 * _tabControlListLock serializes tab creation from background threads. Tabs report back through
 * LoggingEvent and ExportEvent, which lead to LogMessage and ExportMedia sending media activity
 * and files to the server. User settings go through one static ApplicationSettings instance, which
 * is saved on every property set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using Telvitia.Models;
using VideoControlCenter.InheritedContract;
using VideoControlCenter.Models.SignalRCommunication;
using Application = System.Windows.Application;
using DataFormats = System.Windows.DataFormats;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxOptions = System.Windows.MessageBoxOptions;
using MessageBoxResult = System.Windows.MessageBoxResult;
using Clipboard = System.Windows.Clipboard;

namespace VideoControlCenter.Models
{
    using Dispatcher = System.Windows.Threading.Dispatcher;

    /// <summary>
    /// Implements INotifyPropertyChanged so the settings properties can be bound. Building an
    /// instance has side effects: registry checks, command-line parsing, plugin loading, and
    /// possibly application shutdown from the registration check.
    /// </summary>
    internal class VCCModel : INotifyPropertyChanged
    {
        #region Class Members
        
        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger("VCC");
        /// <summary>
        /// Static, so every VCCModel instance reads and writes the same stored settings; all the
        /// settings properties below delegate to it.
        /// </summary>
        private static readonly ApplicationSettings _applicationSettings = new ApplicationSettings(true);
        /// <summary>
        /// Cancelled and disposed when the dispatcher shuts down; its token is handed to the blog
        /// polling tasks started in JsonShowVideo so they stop with the application.
        /// </summary>
        private CancellationTokenSource _cancelationTokenSource = new CancellationTokenSource( );
        private CancellationToken _cancelationToken;
        /// <summary>
        /// Number of camera slots in the interface viewer config files; a camera's UnitId indexes
        /// this array one-based, so only UnitIds 1 to 32 fit.
        /// </summary>
        private const int MaxVideos = 32;
        private string _configFile = string.Empty;
        private readonly object _interfaceConfigLock = new object();
        private readonly object _tabControlListLock = new object();
        private bool _useInterfaceViewer;
        private readonly string _softwareVersion = "1.0.7";
        private bool _usesExternalViewer;
        private bool _useInterfaceAudio;
        private bool _shutdownOnLastVid;
        private bool _standAloneMode;
        private bool _ignoreSSLCertError;
        private CompositionContainer _container;
        /// <summary>
        /// ThreadStatic: each thread sees its own value, so container walks running on different
        /// threads do not overwrite each other's current container name.
        /// </summary>
        [ThreadStatic] private static string _containerName;
        private static readonly int _maxSignalRMessageSize = 32768;
        private const int ReadFileBufferSize = 262143;
        private VccOperator _userInfo;
        private string _serviceUrl;
        private string _serviceToken;

        /// <summary>
        /// Repeating timers keyed by a video's MediaLookupKey; JsonAlarmNoLongerOnScreen removes
        /// and disposes the entry of every video it examines in the cleared customer's tabs.
        /// </summary>
        private ConcurrentDictionary<Guid, UpdateTimerTask> _updateTimers =
            new ConcurrentDictionary<Guid, UpdateTimerTask>( );
        private readonly List<string> pendingBlogVids = new List<string>( );
        /// <summary>
        /// Wraps a System.Timers.Timer that calls an action repeatedly; the action runs on a
        /// thread-pool thread, not the UI thread, so any UI work inside it must be marshalled by
        /// the action itself.
        /// </summary>
        public class UpdateTimerTask
        {
            /// <summary>
            /// The timer is created stopped, so Start must be called. Interval is in milliseconds,
            /// so the default of 10000 fires every ten seconds.
            /// </summary>
            public UpdateTimerTask(Action action, int interval = 10000)
            {
                // The handler is kept in a field so Dispose can detach the very delegate instance
                // that was attached.
                _eventHandler = (object _, System.Timers.ElapsedEventArgs __) =>
                {
                    action();
                };
                // AutoReset true keeps the timer firing every interval until Stop or Dispose,
                // instead of firing once.
                _taskTimer = new System.Timers.Timer
                {
                    AutoReset = true,
                    Interval = interval
                };
                _taskTimer.Elapsed += _eventHandler;
            }
            public void Start( )
            {
                _taskTimer.Start( );
            }
            public void Stop( )
            {
                _taskTimer.Stop( );
            }
            /// <summary>
            /// Stops, detaches and disposes in that order; after this the instance cannot be
            /// restarted.
            /// </summary>
            public void Dispose( )
            {
                _taskTimer.Stop( );
                _taskTimer.Elapsed -= _eventHandler;
                _taskTimer.Dispose( );
            }
            readonly System.Timers.Timer _taskTimer;
            readonly System.Timers.ElapsedEventHandler _eventHandler;
        }


        #region MEF Objects

        /// <summary>
        /// Filled by CompositionContainer.ComposeParts in GetExportList, with one factory per
        /// exported IVideo plugin; GetExportList then reads each factory's Metadata.VideoType into
        /// ImplementedDrivers.
        /// </summary>
        [ImportMany(typeof(IVideo))] public IEnumerable<ExportFactory<IVideo, IVideoPluginMetadata>> VideoFactory
        {
            get;
            set;
        }

        /// <summary>
        /// Filled the same way for IAudio plugins; their AudioType values are added to
        /// ImplementedDrivers only when interface audio was requested at start-up.
        /// </summary>
        [ImportMany(typeof(IAudio))] public IEnumerable<ExportFactory<IAudio, IAudioPluginMetadata>> AudioFactory
        {
            get;
            set;
        }

        #endregion
        
        #endregion


        #region Events
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// JsonMakeTab and MakeTab invoke this directly on the dispatcher and wait up to three
        /// seconds for it; ParseXmlRequest and ParseJsonRequest hold back file requests until a
        /// handler is attached.
        /// </summary>
        public event EventHandler<TabControlModel> CreateTabEvent;
        public event EventHandler<TabControlModel> CloseTabEvent;
        
        /// <summary>
        /// Raised after the SignalR connection reports a user, once _userInfo has been set.
        /// </summary>
        public event EventHandler<EventArgs> ClientConnectionEvent;
        /// <summary>
        /// Static events raised on the UI dispatcher with a null sender. ProcessJsonRequest brings
        /// the window forward before showing in-app video, and the interface viewer paths minimize
        /// it after launching their external program.
        /// </summary>
        public static event EventHandler<EventArgs> BringToFrontRequest;
        
        private static void RaiseBringToFrontRequest()
        {
            _logger.Trace("RaiseBringToFrontRequest()");
            // Dispatcher.Invoke blocks the calling thread until the handlers have run, so a
            // background request thread does not go on until the window has reacted.
            System.Windows.Application.Current.Dispatcher.Invoke(() => { BringToFrontRequest?.Invoke(null, new EventArgs()); });
        }
        
        public static event EventHandler<EventArgs> MinimizeRequest;
        private static void RaiseMinimizeRequest()
        {
            _logger.Trace("RaiseMinimizeRequest()");
            System.Windows.Application.Current.Dispatcher.Invoke(() => { MinimizeRequest?.Invoke(null, new EventArgs()); });
        }

        #endregion
        /// <summary>
        /// The overall video control center model constructor
        /// </summary>
        public VCCModel( )
        {
            // Order matters here. The registration check comes first because it may shut the
            // application down. TabControlList must exist before any request can add tabs.
            // Parameters must be parsed before the mode check. Drivers must be loaded before any
            // request is processed, because JsonShowVideo consults ImplementedDrivers.
            _logger.Trace("VCCModel()");
            CheckProtocolHandlerRegistration( );

            // Dispatcher.CurrentDispatcher belongs to the constructing thread, so the model has to
            // be built on the UI thread for this cleanup to run when the application exits.
            Dispatcher.CurrentDispatcher.ShutdownStarted += MainWindow_ShutdownEvent;

            TabControlList = new ObservableCollection<TabControlModel>( );

            // In interface mode, empty stored SQL credentials are replaced with defaults; going
            // through the property setters encrypts the password and saves both values to the
            // settings.
            if (IsInterface)
            {
                if (string.IsNullOrEmpty(REMSQLUserName))
                {
                    REMSQLUserName = "Multi10User";
                }

                // Length counts the characters of the decrypted SecureString, so zero means no
                // password is stored.
                if (REMSQLPassword.Length == 0)
                {
                    var secureString = new SecureString();
                    var password = "<REM_SQL_PASSWORD>";

                    foreach (var t in password)
                    {
                        secureString.AppendChar(t);
                    }

                    REMSQLPassword = secureString;
                }
            }
            
            GetCommandLineParameters( );

            // Server mode needs both a URL and a token. GetCommandLineParameters turns standalone
            // mode off as soon as it sees -u, -t, vcc: or -x, so an argument list that supplies
            // only one of the two values ends construction with this exception.
            if (!_standAloneMode)
            {
                if (string.IsNullOrEmpty(_serviceUrl) || string.IsNullOrEmpty(_serviceToken))
                {
                    throw new Exception("Can't start communication with server because VCC was started without connection information!");
                }
            }

            GetExportList( );

            if (!_standAloneMode)
            {
                StartSignalRService();
            }
            else
            {
                // Standalone mode with -c: the file extension picks the parser and is compared
                // upper-cased, so .xml and .Json both work; any other extension only shows a
                // message.
                if (!string.IsNullOrEmpty(_configFile))
                {
                    if (File.Exists(_configFile))
                    {
                        switch (Path.GetExtension(_configFile).ToUpper( ))
                        {
                            case ".XML":
                                ParseXmlRequest(_configFile);
                                break;
                            case ".JSON":
                                ParseJsonRequest(_configFile);
                                break;
                            default:
                                MessageBox.Show("Video information file (" + _configFile + ") is not in a recognized format!");
                                break;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Video information file (" + _configFile + ") could not be found!");
                    }
                }
            }

            // Read only after the request paths have started, from the same source that
            // MainWindow_ShutdownEvent cancels.
            _cancelationToken = _cancelationTokenSource.Token;
        }

        private void MainWindow_ShutdownEvent(object sender, EventArgs e)
        {
            _logger.Trace("MainWindow_ShutdownEvent(object, EventArgs)");
            // Cancels before disposing so that running blog polls see the cancellation. The tabs
            // are then disposed from a snapshot array, which keeps the loop valid if the
            // collection changes meanwhile.
            _cancelationTokenSource.Cancel( );
            _cancelationTokenSource.Dispose( );
            foreach (var t in TabControlList.ToArray( ))
            {
                t.Dispose();
            }
        }

        #region Model Properties
        
        /// <summary>
        /// Bound by the window; JsonMakeTab and MakeTab add to it through the dispatcher, and
        /// TabControlListRemove removes under _tabControlListLock.
        /// </summary>
        public ObservableCollection<TabControlModel> TabControlList { get; set; }

        public SignalRCommunications SignalRComm { get; set; }

        /// <summary>
        /// Media types handled by a loaded plugin, built by GetExportList; MEDIA_FILE and BJS are
        /// left out, so IsImplementedDriver reports false for them.
        /// </summary>
        public List<string> ImplementedDrivers { get; set; }
        /// <summary>
        /// Set by the SignalR connect and disconnect handlers; while it is false, LogMessage
        /// returns a failure tuple without contacting the server.
        /// </summary>
        public bool SignalRConnected { get; private set; }
        public bool UseAITab
        {
            get { return false;}
            set
            {
                _applicationSettings.UseAITab = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("UseAITab");
            }
        }
        /// <summary>
        /// This and the following settings properties share one pattern: the getter reads
        /// ApplicationSettings, and the setter stores the value, calls SaveSettings at once and
        /// raises PropertyChanged with the property's own name. Every change is therefore persisted
        /// immediately, one save per assignment.
        /// </summary>
        public bool SearchInTab
        {
            get
            {
                return _applicationSettings.SearchInTab;
            }
            set
            {
                _applicationSettings.SearchInTab = value;
                _applicationSettings.SaveSettings( );
                OnPropertyChanged("SearchInTab");
            }
        }
        public bool SearchAllLive
        {
            get
            {
                return _applicationSettings.SearchAllLive;
            }
            set
            {
                _applicationSettings.SearchAllLive = value;
                _applicationSettings.SaveSettings( );
                OnPropertyChanged("SearchAllLive");
            }
        }
        public bool ContainerInTab
        {
            get
            {
                return _applicationSettings.ContainerInTab;
            }
            set
            {
                _applicationSettings.ContainerInTab = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("ContainerInTab");
            }
        }
        public bool UseSubstream
        {
            get { return _applicationSettings.UseSubstream; }
            set
            {
                _applicationSettings.UseSubstream = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("UseSubstream");
            }
        }
        public bool ShowEventClip
        {
            get { return _applicationSettings.ShowEventClip; }
            set
            {
                _applicationSettings.ShowEventClip = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("ShowEventClip");
            }
        }
        public int PreEventTime
        {
            get { return _applicationSettings.PreEventTime; }
            set
            {
                _applicationSettings.PreEventTime = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("PreEventTime");
            }
        }
        public int PostEventTime
        {
            get { return _applicationSettings.PostEventTime; }
            set
            {
                _applicationSettings.PostEventTime = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("PostEventTime");
            }
        }
        public bool SaveEventClipToHist
        {
            get { return _applicationSettings.SaveEventClipToHist; }
            set
            {
                _applicationSettings.SaveEventClipToHist = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("SaveEventClipToHist");
            }
        }
        public int VidsPerTab
        {
            get { return _applicationSettings.VidsPerTab; }
            set
            {
                _applicationSettings.VidsPerTab = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("VidsPerTab");
            }
        }

        public bool IsInterface
        {
            get => _applicationSettings.IsInterface;
            set
            {
                _applicationSettings.IsInterface = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("IsInterface");
            }
        }
        public string CallbackNum
        {
            get => _applicationSettings.CallbackNum;
            set
            {
                _applicationSettings.CallbackNum = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("CallbackNum");
            }
        }
        public string StationId
        {
            get => _applicationSettings.StationId;
            set
            {
                _applicationSettings.StationId = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("StationId");
            }
        }
        public string IP7MacAddr
        {
            get => _applicationSettings.Ip7MacAddr;
            set
            {
                _applicationSettings.Ip7MacAddr = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("IP7MacAddr");
            }
        }
        public bool REMUseCentralDB
        {
            get => _applicationSettings.RemUseCentralDB;
            set
            {
                _applicationSettings.RemUseCentralDB = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("REMUseCentralDB");
            }
        }
        public bool REMUseSQLIntegratedLogin
        {
            get => _applicationSettings.RemUseSQLIntegratedLogin;
            set
            {
                _applicationSettings.RemUseSQLIntegratedLogin = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("REMUseSQLIntegratedLogin");
            }
        }
        public string REMSQLServer
        {
            get => _applicationSettings.RemSQLServer;
            set
            {
                _applicationSettings.RemSQLServer = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("REMSQLServer");
            }
        }
        public string REMSQLUserName
        {
            get => _applicationSettings.RemSQLUserName;
            set
            {
                _applicationSettings.RemSQLUserName = value;
                _applicationSettings.SaveSettings();
                OnPropertyChanged("REMSQLUserName");
            }
        }
        /// <summary>
        /// Stored encrypted through Crypt. Each get decrypts a fresh SecureString, and each set
        /// encrypts and saves. ConnectToREMMSSQL turns it back into plain text for the connection
        /// string.
        /// </summary>
        public SecureString REMSQLPassword
        {
            get => Crypt.DecryptString(_applicationSettings.RemSQLPassword);
            set
            {
                _applicationSettings.RemSQLPassword = Crypt.EncryptString(value);
                _applicationSettings.SaveSettings();
                OnPropertyChanged("REMSQLPassword");
            }
        }

        #endregion


        #region SignalR
        
        /// <summary>
        /// Shuts the connection down and drops the reference; does nothing when no connection was
        /// started, as in standalone mode.
        /// </summary>
        public void StopSignalRService()
        {
            _logger.Trace("StopSignalRService()");
            if (SignalRComm != null)
            {
                SignalRComm.Shutdown();
                SignalRComm = null;
            }
        }

        private void StartSignalRService()
        {
            _logger.Trace("StartSignalRService()");
            // The handlers are attached before StartWebService, so no connect or message event can
            // arrive before they are in place.
            SignalRComm = new SignalRCommunications(_serviceUrl, _serviceToken, _softwareVersion, _ignoreSSLCertError);
            SignalRComm.ConnectEvent += SignalRComm_ConnectEvent;
            SignalRComm.MessageEvent += SignalRComm_MessageEvent;
            SignalRComm.DisconnectEvent += SignalRComm_DisconnectEvent;
            SignalRComm.StartWebService();
        }
        
        /// <summary>
        /// The connected user's info supplies the translation strings used by GetTranslatedText;
        /// until this runs, every translation falls back to its key.
        /// </summary>
        private void SignalRComm_ConnectEvent(object sender, VccUserInfoArgs e)
        {
            _logger.Trace("SignalRComm_ConnectEvent(object, VccUserInfoArgs)");
            SignalRConnected = true;
            _userInfo = e.UserInfo;
            ClientConnectionEvent?.Invoke(this, EventArgs.Empty);
        }
        
        private void SignalRComm_DisconnectEvent(object sender, EventArgs e)
        {
            _logger.Trace("SignalRComm_DisconnectEvent(object, EventArgs)");
            SignalRConnected = false;
            _userInfo = null;
        }
        
        /// <summary>
        /// Every server command flows from here into ProcessJsonRequest, on the thread that raised
        /// the event. Any exception is shown to the user instead of being passed back into the
        /// SignalR client.
        /// </summary>
        private void SignalRComm_MessageEvent(object sender, VccMessageArgs e)
        {
            _logger.Trace("SignalRComm_MessageEvent(object, VccMessageArgs)");

            try
            {
                var request = e.Command;
                if (request != null)
                {
                    ProcessJsonRequest(request);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Exception thrown: " + exception.Message + "\n" + exception.StackTrace);
            }
        }

        /// <summary>
        /// Fetches any reference images that are contained on the server.  Should not throw an exception.
        /// </summary>
        /// <param name="serialNo"></param>
        /// <param name="systemNo"></param>
        /// <param name="commsNo"></param>
        /// <param name="deviceId"></param>
        /// <returns>The paths of the temporary files holding the reference images</returns>
        public async Task<List<string>> GetReferenceImages (int serialNo, int systemNo, string commsNo, string deviceId)
        {
            _logger.Trace("GetReferenceImages(int, int, string, string)");
            var referenceImages = new List<string>( );
            try
            {
                // When SignalRComm is null, as in standalone mode, this call throws and is caught
                // below, so the method returns an empty list.
                var response = await this.SignalRComm.GetDeviceReferences (serialNo, systemNo, commsNo, deviceId);
                if (response != null)
                {
                    foreach (var reference in response)
                    {
                        // Empty references are skipped. Each remaining one is written to its own
                        // temp file named with a new GUID, such as <temp>ReferenceImage<guid>.jpg,
                        // so repeated fetches never overwrite each other.
                        if (reference.Reference.Length > 0)
                        {
                            var path = string.Format (@"{0}ReferenceImage{1}.jpg", Path.GetTempPath (), Guid.NewGuid ( ).ToString ( ));
                            File.WriteAllBytes (path, reference.Reference);
                            referenceImages.Add (path);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Files written before a failure stay on disk, and their paths are still returned.
                _logger.Error (ex, "Exception trying to fetch device reference images.");
            }

            return referenceImages;
        }
        
        // SignalR has a message size limit.  Blog entries can be larger than that so we must break them up.
        // This blocking call is an async/await invocation so don't just call it and return like the other calls in the SignalR callbacks.
        async Task GetContinuedBlogEntry(VccActivity activity, LoadVideoArgs vidArgs, CancellationToken cancelationToken)
        {
            _logger.Trace("GetContinuedBlogEntry(VccActivity aivity, int, LoadVideoArgs, CancellationToken)");
            try
            {
                // video and container hold the result of the latest tab scan; the scan is repeated
                // on every poll because the video may have been closed in the meantime.
                TabControlModel.VideoCollectionItem? video = null;
                TabControlModel? container = null;
                Stopwatch timer = new System.Diagnostics.Stopwatch( );
                // Polls every 10 seconds for at most five minutes, so about 30 polls. The delay
                // comes first, so the first request goes out ten seconds after the task starts.
                TimeSpan maxTimeup = new TimeSpan(0, 5, 0);
                var queryPeriod = 10000;

                timer.Start( );
                while (timer.Elapsed < maxTimeup)
                {
                    // Task.Delay with the token throws OperationCanceledException on shutdown,
                    // which the catch below logs as a cancellation.
                    await Task.Delay (queryPeriod, cancelationToken);

                    // Only a video with a non-empty MediaLookupKey equal to the one this task was
                    // started for can match; JsonShowVideo gives each loaded video a new GUID as
                    // that key.
                    foreach (var tab in this.TabControlList.ToArray( ))
                    {
                        if (tab.InnerVideoList is not null)
                        {
                            video = tab.InnerVideoList.FirstOrDefault (x => x.MediaLookupKey != Guid.Empty && x.MediaLookupKey == vidArgs.MediaLookupKey);
                            container = tab;
                            if (video is not null)
                            {
                                break;
                            }
                        }
                    }

                    // The video was closed, by the user or by an alarm clear, so there is nothing
                    // left to update and polling stops.
                    if (video is null)
                    {
                        _logger.Debug("Task to query for blog changes could not find the playing video.  Exiting task.");
                        break;
                    }

                    _logger.Debug("Checking for updated blog entry");
                    // Get the next blog object
                    VccBinary? binary = await this.SignalRComm.GetContinuedBlogObjects (activity, video.FrameSize);
                    // The video's current FrameSize goes with the activity in the request, and the
                    // returned binary's FrameSize replaces it below, so each request carries the
                    // value from the previous answer. A null result means no new data yet, and
                    // polling continues.
                    if (binary is not null)
                    {

                        _logger.Debug("Found updated blog entry.  Updating video.");
                        // Dump the next blog object out to disk
                        var tempFileName = string.Format (@"{0}VideoClip{1}.{2}", Path.GetTempPath (), Guid.NewGuid ( ), binary.BinaryType);
                        File.WriteAllBytes (tempFileName, binary.BinaryData);

                        // Update the video and its label
                        this.BlinkExistingVideo (container, vidArgs.VideoLookupKey, vidArgs.MediaLookupKey);

                        // UpdateVideo touches the player, so it runs on the dispatcher; awaiting
                        // the BeginInvoke operation waits for it to finish before the stored size
                        // and format change.
                        await Application.Current.Dispatcher.BeginInvoke (new Action(() =>
                        {
                            video.Video.UpdateVideo (tempFileName, vidArgs.Options);
                        }));
                        video.FrameSize = binary.FrameSize;
                        video.AvFormat = binary.AvFormat;
                        vidArgs.AvFormat = binary.AvFormat;
                    }

                    if (cancelationToken.IsCancellationRequested)
                    {
                       cancelationToken.ThrowIfCancellationRequested();
                    }

                    // Go until we don't have any more updates
                    if (binary?.AvFormat == AudioVideoFormat.SoloProtectWavLast)
                    {
                        // SoloProtectWavLast marks the final part; SoloProtectWavFirst and
                        // SoloProtectWavMiddle are the formats that start this task in
                        // JsonShowVideo. When a poll returned nothing, binary is null and the loop
                        // goes on until the time limit.
                        _logger.Debug("Task to query for blog changes received the last update.  Exiting task.");
                        break;
                    }
                    binary = null;
                }
            }
            catch (OperationCanceledException)
            {
                _logger.Debug("Task to query for blog changes was canceled.");
            }
            catch (Exception exception)
            {
               _logger.Error(exception,"Exception trying to fetch blog objects");
            }
        }
        #endregion


        #region Application Interface

        /// <summary>
        /// Never throws. A missing user, a failed lookup or any exception returns the key itself,
        /// so callers can pass readable English text as the key, as LogMessage and LogExportFile
        /// do.
        /// </summary>
        public string GetTranslatedText(string translationKey)
        {
            try
            {
                var reference = string.Empty;
                var position = 0;
                if (_userInfo is null ||
                    !Translations.GetTranslation(translationKey, "VCC", _userInfo.TranslationStrings, ref reference,
                        ref position))
                {
                    return translationKey;
                }
                else
                {
                    return reference;
                }
            }
            catch (Exception)
            {
                return translationKey;
            }
        }
        
        /// <summary>
        /// Case-sensitive list lookup against the media types collected by GetExportList.
        /// </summary>
        private bool IsImplementedDriver(string driver)
        {
            _logger.Trace("IsImplementedDriver(string)");
            return ImplementedDrivers.Contains(driver);
        }

        /// <summary>
        /// Toggles the selector on an existing video if the video is displayed again.
        /// </summary>
        /// <param name="tabControlModel"></param>
        /// <param name="videoLookupKey"></param>
        /// <param name="rsiLookupKey"></param>
        /// <returns></returns>
        private bool BlinkExistingVideo(TabControlModel? tabControlModel, string? videoLookupKey, Guid rsiLookupKey)
        {
            _logger.Trace("BlinkExistingVideo(TabControlModel, string, Guid)");
            if (tabControlModel.InnerVideoList != null)
            {
                foreach (var innerVideo in tabControlModel.InnerVideoList.ToArray( ))
                {
                    // With an empty GUID the match is by VideoLookupKey, the string built by
                    // JsonGetVideoKey; otherwise it is by MediaLookupKey. Only the first match
                    // blinks, and the true result tells callers not to load a second copy.
                    if ((rsiLookupKey == Guid.Empty && innerVideo.VideoLookupKey == videoLookupKey) ||
                        (rsiLookupKey != Guid.Empty && innerVideo.MediaLookupKey == rsiLookupKey))
                    {
                        BlinkVideo(tabControlModel, innerVideo);
                        return true;
                    }
                }
            }

            return false;
        }
        
        public bool TabControlListRemove(TabControlModel tabControlModel)
        {
            _logger.Trace("TabControlListRemove(TabControlModel)");
            // The lock serializes removal with tab creation. When the removal leaves no tabs and a
            // CHANCEI video was shown earlier (_shutdownOnLastVid), the whole application shuts
            // down.
            lock (_tabControlListLock)
            {
                var status = TabControlList.Remove(tabControlModel);

                if (TabControlList.Count == 0 && _shutdownOnLastVid)
                {
                    Application.Current.Shutdown();
                }
                return status;
            }
        }

        /// <summary>
        /// The loop does not stop at the first hit, so when several tabs share the customer ID the
        /// last one in the list is returned. The flag is only ever set to true here, never cleared.
        /// </summary>
        private void CheckForExistingCustomerInTabControlList(string customerId, ref bool madeCustomerTab, ref TabControlModel tabControlModel)
        {
            _logger.Trace("CheckForExistingCustomerInTabControlList(string, ref bool, ref TabControlModel)");
            foreach (var tab in TabControlList.ToArray())
            {
                if (tab.ContID == customerId)
                {
                    tabControlModel = tab;
                    madeCustomerTab = true;
                }
            }
        }

        #endregion


        #region Request Methods
        
        /// <summary>
        /// Reads the process arguments into the mode and connection fields. Standalone is the
        /// default and is turned off by vcc:, -u, -t or -x. A plain -u and -t pair passes the URL
        /// and token separately, while vcc: and -x carry both in a base64-encoded JSON object with
        /// url, token and parameters members.
        /// </summary>
        private void GetCommandLineParameters()
        {
            _logger.Trace("GetCommandLineParameters()");
            var arg = string.Empty;
            _standAloneMode = true;

            // GetCommandLineArgs includes the executable path first; its first two characters
            // match none of the switch cases, so it is skipped.
            foreach (var tArg in Environment.GetCommandLineArgs())
            {
                arg = tArg.Trim('"');

                // Hide the calling token
                if (arg.ToLower().StartsWith("-t") || arg.ToLower().StartsWith("vcc:") || arg.ToLower().StartsWith("-x"))
                {
                    _logger.Debug("Got parameter: " + arg.Substring(0,10) + "...");
                }
                else
                {
                    _logger.Debug("Got parameter: " + arg);
                }
                
                // Checking for sigr -s<serviceurl>+<JWT token>
                if (arg.StartsWith("vcc:"))
                {
                    _standAloneMode = false;
                    
                    // Everything after the four-character prefix is base64. It is decoded as UTF-8
                    // JSON into a dynamic object, for example {"url": ..., "token": ...,
                    // "parameters": "-a -i"}, which would switch on interface audio and the
                    // interface viewer.
                    var encodedInfo = arg.Substring(4);
                    var jsonInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(Encoding.UTF8.GetString(System.Convert.FromBase64String(encodedInfo)) );
                    try
                     {
                        if (jsonInfo != null)
                        {
                            _serviceUrl = jsonInfo.url.ToObject<string>( );
                            _serviceToken = jsonInfo.token.ToObject<string>( );
                            string parameter = jsonInfo.parameters.ToObject<string>( );
                            // parameters is tested with Contains, so the flags may appear in any
                            // order or spacing. -s sets _ignoreSSLCertError, which
                            // StartSignalRService passes to SignalRCommunications.
                            if (parameter.Contains ("-a"))
                            {
                                _useInterfaceAudio = true;
                            }
                            if (parameter.Contains ("-i"))
                            {
                                _useInterfaceViewer = true;
                            }
                            if (parameter.Contains ("-s"))
                            {
                                _ignoreSSLCertError = true;
                            }
                        }
                    }
                    catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException ex)
                    {
                        throw new Exception("Got invalid start parameters from client", ex);
                    } 
                }
                else
                {
                    // Every other argument is switched on its first two characters, lower-cased,
                    // with the rest as the value: a single argument -crequest.json sets the config
                    // file to request.json. An argument shorter than two characters throws here.
                    switch (arg.Substring(0, 2).ToLower())
                    {
                        case "-c":
                            _configFile = arg.Substring(2).Trim();
                            break;
                        case "-i":
                            _useInterfaceViewer = true;
                            break;
                        case "-a":
                            _useInterfaceAudio = true;
                            break;
                        case "-u":
                            _standAloneMode = false;
                            _serviceUrl = arg.Substring(2).Trim();
                            break;
                        case "-t":
                            _standAloneMode = false;
                            _serviceToken = arg.Substring(2).Trim();
                            break;
                        // This is for server to proxy-server-to-client communications.  Never specified on the command line
                        // and needed for Windows 11 streaming audio.
                        case "-x":
                            _standAloneMode = false;

                            // Here the encoded data is taken from six characters in, not right
                            // after the two-character switch.
                            var encodedInfo = arg.Substring(6);
                            var jsonInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(Encoding.UTF8.GetString(System.Convert.FromBase64String(encodedInfo)));
                            try
                            {
                                if (jsonInfo != null)
                                {
                                    _serviceUrl = jsonInfo.url.ToObject<string>();
                                    _serviceToken = jsonInfo.token.ToObject<string>();

                                    string parameter = jsonInfo.parameters.ToObject<string>( );
                                    if (parameter.Contains ("-a"))
                                    {
                                        _useInterfaceAudio = true;
                                    }
                                    if (parameter.Contains ("-i"))
                                    {
                                        _useInterfaceViewer = true;
                                    }
                                    if (parameter.Contains ("-s"))
                                    {
                                        _ignoreSSLCertError = true;
                                    }
                                }
                            }
                            catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException ex)
                            {
                                throw new Exception("Got invalid start parameters from command line", ex);
                            } 
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads one VccVideoRequest from a DataContract XML file and queues it for
        /// ProcessJsonRequest on a thread-pool task. Read and deserialization errors are shown in a
        /// message box here; processing errors are shown by ProcessJsonRequest.
        /// </summary>
        public void ParseXmlRequest(string videoRequestFile)
        {
            _logger.Trace("ParseXmlRequest(string)");
            try
            {
                VccVideoRequest videoRequest = null;

                // Create the FileStream object.
                using (var fs = new FileStream(videoRequestFile, FileMode.Open))
                {
                    using (XmlDictionaryReader reader =
                           XmlDictionaryReader.CreateTextReader(fs, new XmlDictionaryReaderQuotas()))
                    {
                        var ser = new DataContractSerializer(typeof(VccVideoRequest));
                        // verifyObjectName true makes ReadObject reject a root element that does
                        // not match the VccVideoRequest contract.
                        videoRequest = (VccVideoRequest) ser.ReadObject(reader, true);
                        reader.Close();
                    }
                    fs.Close();
                }
                
                // Don't block on this so if we don't register and handle events, it won't hang up the software trying to initialize itself.
                if (videoRequest != null)
                {
                    Task.Run(() =>
                    {
                        // Spins without sleeping until a handler is attached to CreateTabEvent,
                        // because JsonMakeTab and MakeTab invoke that event directly.
                        while (CreateTabEvent == null)
                        {
                        }
                        ProcessJsonRequest(videoRequest);
                    });
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error reading video data from XML file.\n\n" + exception.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Same flow as ParseXmlRequest, but the file is parsed with Newtonsoft.Json into the same
        /// request type.
        /// </summary>
        public void ParseJsonRequest(string videoRequestFile)
        {
            _logger.Trace("ParseJsonRequest(string)");
            try
            {
                string json = File.ReadAllText(videoRequestFile);
                // A file holding only the JSON literal null yields null and is ignored without a
                // message.
                var videoRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<VccVideoRequest>(json);

                // Don't block on this so if we don't register and handle events, it won't hang up the software trying to initialize itself.
                if (videoRequest != null)
                {
                    Task.Run(() =>
                    {
                        while (CreateTabEvent == null)
                        {
                        }
                        ProcessJsonRequest(videoRequest);
                    });
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error reading video data from automation.\n\n" + exception.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        
        /// <summary>
        /// Single entry point for requests from the server and from request files. Interface-viewer
        /// mode launches an external viewer and never creates tabs. Otherwise a message other than
        /// DisplayBlogClip is treated as a command, and everything else is shown in tabs.
        /// </summary>
        private void ProcessJsonRequest(VccVideoRequest videoRequest)
        {
            _logger.Trace("ProcessJsonRequest(VccVideoRequest)");
            try
            {
                if (_useInterfaceViewer)
                {
                    // The lock lets only one request at a time rewrite the ActiveSite.config files
                    // and start a viewer.
                    lock (_interfaceConfigLock)
                    {
                        try
                        {
                            // A request with Search set opens the search viewer; without it, the
                            // live viewer.
                            if (videoRequest.Search == null)
                            {
                                JsonDisplayInterfaceExternalLiveViewer(videoRequest);
                            }
                            else
                            {
                                JsonDisplayInterfaceExternalSearchViewer(videoRequest);
                            }
                        }
                        catch (Exception exception)
                        {
                            _logger.Error(exception, "Exception trying to build the interface viewer config.");
                            // Logged and rethrown, so the outer catch still shows the message box.
                            throw;
                        }
                    }
                }
                else
                {
                    RaiseBringToFrontRequest();
                    LoadAudioArgs? audioArgs = null;
                    // DisplayBlogClip carries media to show, so it takes the display path like a
                    // request with no message.
                    if (videoRequest.Message != null && videoRequest.Message.MessageType != VccMessageType.DisplayBlogClip)
                    {
                        JsonProcessMessage(videoRequest);
                    }
                    else
                    {
                        // With interface audio on, microphone data is gathered once per request
                        // and passed along with every video load.
                        if (_useInterfaceAudio)
                        {
                            audioArgs = JsonGetInterfaceAudioArgs(videoRequest);
                        }
                        JsonDisplayFromDevice(videoRequest, audioArgs);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error parsing video data from automation.\n\n" + exception.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        
        /// <summary>
        /// Only AlarmNoLongerOnScreen has an action; any other message type is accepted and
        /// ignored.
        /// </summary>
        private void JsonProcessMessage(VccVideoRequest videoRequest)
        {
            _logger.Trace("JsonProcessMessage(VccVideoRequest)");
            var message = videoRequest.Message;

            switch (message.MessageType)
            {
                case VccMessageType.AlarmNoLongerOnScreen:
                    JsonAlarmNoLongerOnScreen(videoRequest.Customer, videoRequest.Alarm);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Shows everything a request carries, in order: individual devices, then container trees,
        /// then binaries. A SUREVIEW alarm instead launches a separate program, and nothing else
        /// from the request is shown.
        /// </summary>
        private void JsonDisplayFromDevice(VccVideoRequest videoRequest, LoadAudioArgs audioArgs = null)
        {
            _logger.Trace("JsonDisplayFromDevice(VccVideoRequest, LoadAudioArgs)");
            var evDescription = string.Empty;
            TabControlModel tabControlModel = null;
            var madeCustomerTab = false;
            
            if (videoRequest.Alarm?.TransmiterVideoType == "SUREVIEW")
            {
                JsonLaunchSureview (videoRequest.Alarm, videoRequest.Operator);
            }
            else
            {
                if (videoRequest.Devices != null)
                {
                    foreach (var countACam in videoRequest.Devices)
                    {
                        // Recomputed per device and kept in a field that JsonShowDevice and
                        // JsonAlarmNoLongerOnScreen read, so the last device handled decides the
                        // mode for those later calls.
                        _usesExternalViewer = _useInterfaceViewer || (countACam.MediaType.ToUpper() == "REM" ||
                                              countACam.MediaType.ToUpper() == "PELCODX");

                        if (!_usesExternalViewer)
                        {
                            // Remove existing video if it's in the system already
                            if (JsonMakeTabAndBlinkExisting(videoRequest.Alarm, videoRequest.Binaries?.FirstOrDefault()?.Activity, videoRequest.Customer, countACam, ref evDescription, ref tabControlModel, ref madeCustomerTab))
                            {
                                // A device that is already shown gets blinked, and this return
                                // ends the whole request, so later devices, containers and
                                // binaries are not processed.
                                return;
                            }

                            // Since other OSs don't have enough time without a delay to actually create and register for an event so
                            // VCC doesn't see it in the onCreateTab event. So we'll wait a bit if we just made a new tab.
                            var check = false;
                            // JsonMakeTab adds the tab to TabControlList through BeginInvoke, so a
                            // tab created a moment ago may not be in the list yet; not finding it
                            // is taken as the sign that the tab is new.
                            JsonCheckForExistingCustomer(videoRequest.Customer.CustomerId, ref check,
                                ref tabControlModel);
                            if (!check) // if it's not there then it's new and doesn't know it yet....
                            {
                                Thread.Sleep(1000);
                                // It'll take a moment more for the tab to become available in VCC.
                            }
                        }

                        // JsonShowDevice repeats the tab lookup and the duplicate check on its
                        // own, then loads the video.
                        JsonShowDevice(videoRequest.Alarm, videoRequest.Customer, countACam, null, audioArgs);
                    }
                }

                // Each top-level container is walked recursively by
                // JsonDisplayVideoContainerDevices.
                if (videoRequest.Containers != null)
                {
                    foreach (var containerTree in videoRequest.Containers)
                    {
                        JsonDisplayVideoContainerDevices(videoRequest.Alarm, videoRequest.Customer, containerTree, audioArgs);
                    }
                }

                if (videoRequest.Binaries?.Count > 0 || videoRequest.Message?.MessageType == VccMessageType.DisplayBlogClip)
                {
                    // More than one binary with a JPG first is treated as an image sequence and
                    // shown as one multi-frame clip; otherwise each binary becomes its own clip.
                    if (videoRequest.Binaries.Count > 1 &&
                        videoRequest.Binaries[0].AvFormat == AudioVideoFormat.Jpg)
                    {
                        JsonShowMultiframeJpg(videoRequest.Alarm, videoRequest.Customer, videoRequest.Binaries);
                    }
                    else
                    {
                        foreach (var vidClip in videoRequest.Binaries)
                        {
                            JsonShowDevice(videoRequest.Alarm, videoRequest.Customer, null, vidClip, audioArgs);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the audio arguments for the in-tab audio interface from the first INTAUDIO
        /// microphone found among the devices and containers, or returns null when there is none.
        /// </summary>
        private LoadAudioArgs? JsonGetInterfaceAudioArgs(VccVideoRequest videoRequest)
        {
            _logger.Trace("JsonGetInterfaceAudioArgs(VccVideoRequest)");
            var allCameras = JsonGetAllDevices(videoRequest.Containers, videoRequest.Devices);
            var microphones = from mic in allCameras
                where mic.DeviceType == DeviceType.Microphone && mic.MediaType.ToUpper() == "INTAUDIO"
                select mic;

            LoadAudioArgs? audioArgs = null;

            if (microphones.Count() > 0)
            {
                var firstMic = microphones.FirstOrDefault();
                var audioInterface = new List<string>{firstMic.Options};
                
                // An extension with exactly three colon-separated parts contributes its third
                // part: "a:b:401" adds TADIRANEXT=401, and any other shape adds nothing.
                var operatorParts = videoRequest.Operator.Extension.Split(':');
                if (operatorParts.Count( ) == 3)
                {
                    audioInterface.Add($"TADIRANEXT={operatorParts[2]}");
                }

                if (!string.IsNullOrEmpty(IP7MacAddr))
                {
                    audioInterface.Add($"IP7ADDRESS={IP7MacAddr}");
                }
                
                if (!string.IsNullOrEmpty(CallbackNum))
                {
                    audioInterface.Add($"CALLBACKNUM={CallbackNum}");
                }

                // Example: Options "type=2", extension "a:b:401", IP7MacAddr "AA" and CallbackNum
                // "123" give "type=2&TADIRANEXT=401&IP7ADDRESS=AA&CALLBACKNUM=123"; empty settings
                // are left out.
                var options = string.Join("&",audioInterface);
                
                audioArgs = new LoadAudioArgs
                {
                    Source = firstMic.Address,
                    SourceType = firstMic.MediaType,
                    Options = options
                };

                // Microphones sharing the first microphone's address are the zones of one audio
                // source. Each zone's UnitSubId is marked (true, Description), with (false, empty)
                // passed as the value TryUpdate expects to replace.
                foreach (var subMic in microphones.Where(x => x.Address == firstMic.Address))
                {
                    audioArgs.ZoneList.TryUpdate(subMic.UnitSubId, new Tuple<bool, string>(true, subMic.Description), new Tuple<bool, string>(false, string.Empty));
                }
            }
            return audioArgs;
        }
        
        /// <summary>
        /// Builds the video lookup key, finds or creates the customer's tab (typed Alarm when an
        /// alarm is present, else Customer) and blinks any video already shown under that key.
        /// Returns true when such a video exists; the key and the tab come back through the ref
        /// parameters for the caller's load.
        /// </summary>
        private bool JsonMakeTabAndBlinkExisting(VccAlarm alarm, VccActivity? activity, VccCustomer customer, VccDevice device, ref string videoLookupKey, ref TabControlModel tabControlModel, ref bool madeCustomerTab)
        {
            _logger.Trace("JsonMakeTabAndBlinkExisting(VccAlarm, VccActivity, VccCustomer, VccDevice, ref string, ref TabControlModel, ref bool)");
            JsonGetVideoKey(alarm, activity, device, ref videoLookupKey);
            
            if (alarm != null)
            {
                JsonMakeCustomerTab(customer, ref madeCustomerTab, ref tabControlModel, Enums.RequestType.Alarm);
            }
            else
            {
                JsonMakeCustomerTab(customer, ref madeCustomerTab, ref tabControlModel, Enums.RequestType.Customer);
            }
            
            return BlinkExistingVideo(tabControlModel, videoLookupKey, Guid.Empty);
        }

        /// <summary>
        /// The key identifies one displayed item, so a repeated request blinks it instead of
        /// loading it again. Priority is alarm, then activity, then device; with none of them a
        /// random GUID makes the item unique, so it never matches anything.
        /// </summary>
        private static void JsonGetVideoKey(VccAlarm alarm, VccActivity? activity, VccDevice device, ref string videoLookupKey)
        {
            _logger.Trace("JsonGetVideoKey(VccAlarm, VccActivity, VccDevice, ref string)");
            if (alarm != null)
            {
                // Example: LogSequence 5012, AlarmNo 3, EventSensor "4" and DeviceId "7" give
                // "Alarm;5012;3;4;7"; JsonCompareAlarmInfo later reads fields 1 and 2 of this
                // string back.
                videoLookupKey = string.Format("Alarm;{0};{1};{2};{3}", alarm.LogSequence, alarm.AlarmNo, alarm.EventSensor, device?.DeviceId);
            }
            else if (activity != null)
            {
                videoLookupKey = string.Format("ActivityLog;{0}", activity.Sequence);
            }
            else if (device != null)
            {
                videoLookupKey = string.Format("Device;{0};{1};{2};{3}", device.SerialNo, device.SystemNo, device.TransmitterNo, device.DeviceId);
            }
            else
            {
                videoLookupKey = Guid.NewGuid().ToString();
            }
        }
        
        /// <summary>
        /// Checks again inside the lock, so two threads handling the same customer cannot both
        /// create a tab. JsonMakeTab takes the same lock, which works because Monitor locks are
        /// re-entrant on the same thread.
        /// </summary>
        private void JsonMakeCustomerTab(VccCustomer customer, ref bool madeCustomerTab, ref TabControlModel? tabControlModel, Enums.RequestType tabType)
        {
            _logger.Trace("JsonMakeCustomerTab(VccCustomer, ref bool, ref TabControlModel, RequestType)");
            if (!madeCustomerTab)
            {
                lock (_tabControlListLock)
                {
                    CheckForExistingCustomerInTabControlList(customer.CustomerId, ref madeCustomerTab, ref tabControlModel);

                    if (!madeCustomerTab)
                    {
                        madeCustomerTab = true;
                        tabControlModel = JsonMakeTab(tabType, customer.CustomerId, customer.Name, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the tab and subscribes its logging and export events. It then queues the add and
        /// the CreateTabEvent on the dispatcher in that order, so handlers see the tab already in
        /// the list. The tab is returned even though the add may not have run yet.
        /// </summary>
        public TabControlModel? JsonMakeTab(Enums.RequestType tabType, string contID, string custName, int numPerTab = 0)
        {
            _logger.Trace("JsonMakeTab(RequestType, string, string, int)");
            lock (_tabControlListLock)
            {
                var newTab = new TabControlModel(contID, custName, tabType, this, _useInterfaceAudio);

                newTab.LoggingEvent += NewTab_LoggingEvent;
                newTab.ExportEvent += NewTab_ExportEvent;

                Application.Current.Dispatcher.BeginInvoke(new Action(() => { TabControlList.Add(newTab); }));
                // Waits up to three seconds for the event handlers while still holding the lock;
                // if the wait times out, the tab is returned anyway.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => { CreateTabEvent.Invoke(this, newTab); })).Wait( System.TimeSpan.FromSeconds(3.0));
                return newTab; 
            }
        }
        
        /// <summary>
        /// Same search as CheckForExistingCustomerInTabControlList but without taking the lock; the
        /// last matching tab wins.
        /// </summary>
        private void JsonCheckForExistingCustomer(string customerId, ref bool madeCustomerTab, ref TabControlModel? tabControlModel)
        {
            _logger.Trace("JsonCheckForExistingCustomer(string, ref bool, ref TabControlModel)");
            foreach (var tab in TabControlList.ToArray())
            {
                if (tab.ContID == customerId)
                {
                    tabControlModel = tab;
                    madeCustomerTab = true;
                }
            }
        }
        
        /// <summary>
        /// Walks a container tree depth-first: the enabled cameras and microphones of this
        /// container are shown first, then each subcontainer. The current container id is kept in
        /// the thread-static _containerName and passed on as the video's ContainerName.
        /// </summary>
        private void JsonDisplayVideoContainerDevices(VccAlarm alarm, VccCustomer customer, VccContainer container, LoadAudioArgs? audioArgs, int recurLevel=0)
        {
            _logger.Trace("JsonDisplayVideoContainerDevices(VccAlarm, VccActivity, VccCustomer, VccContainer, LoadAudioArgs, int)");
            _containerName = container.ContainerId;
            
            if (container.Devices != null)
            {
                foreach (var device in container.Devices)
                {
                    var deviceType = device.DeviceType;
                    if ((deviceType == DeviceType.Camera || deviceType == DeviceType.Microphone) && !device.Disabled)
                    {
                        // We're going through the JsonShowDevice function again until it is clear how we want the container tree handled in the vcc ui
                        JsonShowDevice(alarm, customer, device, null, audioArgs, _containerName);
                    }
                }
            }

            if (container.Subcontainers != null)
            {
                foreach (var childContainer in container.Subcontainers)
                {
                    JsonDisplayVideoContainerDevices(alarm, customer, childContainer, audioArgs, recurLevel+1);
                }
            }
        }
        
        /// <summary>
        /// Routes one device or binary. External-viewer media types are launched outside the app.
        /// Otherwise the tab is found or made, an item already shown is blinked, and anything new
        /// goes to JsonShowVideo with the lookup key just built.
        /// </summary>
        private void JsonShowDevice(VccAlarm alarm, VccCustomer customer, VccDevice device, VccBinary binary,
            LoadAudioArgs audioArgs, string? containerName = null)
        {
            _logger.Trace("JsonShowDevice(VccAlarm, VccActivity, VccCustomer, VccDevice, VccBinary, LoadAudioArgs, string)");
            if (_usesExternalViewer)
            {
                JsonDisplayExternalViewer(alarm, customer, device);
                return;
            }

            var evDescription = string.Empty;
            TabControlModel tabControlModel = null;
            var madeCustomerTab = false;
            if (JsonMakeTabAndBlinkExisting(alarm, binary?.Activity, customer, device, ref evDescription, ref tabControlModel, ref madeCustomerTab))
            {
                return; // We've got the tab selected and the video is blinking
            }
            
            JsonShowVideo(alarm, customer, device, binary, evDescription, tabControlModel, audioArgs, containerName);
        }

        /// <summary>
        /// Writes every JPG binary to its own temp file and loads them as one clip whose Source is
        /// the paths joined with ';'. The lookup key comes from the alarm or the first binary's
        /// activity, with no device.
        /// </summary>
        private void JsonShowMultiframeJpg(VccAlarm alarm, VccCustomer customer, List<VccBinary> binaries)
        {
            _logger.Trace("JsonShowMultiframeJpg(VccAlarm, VccActivity, VccCustomer, List<VccBinary>)");
            string imageList = "";
            var evDescription = string.Empty;
            TabControlModel tabControlModel = null;
            var madeCustomerTab = false;
            if (JsonMakeTabAndBlinkExisting(alarm, binaries[0].Activity, customer, null, ref evDescription, ref tabControlModel, ref madeCustomerTab))
            {
                return;
            }

            foreach (var binary in binaries)
            {
                var path = string.Format("{0}VideoClip{1}.{2}", System.IO.Path.GetTempPath(), Guid.NewGuid().ToString(), binary.AvFormat.ToString().ToLower());
                System.IO.File.WriteAllBytes(path, binary.BinaryData);
                imageList += path + ";";
            }

            // Drops the trailing ';': three files give "p1;p2;p3". The caller only comes here with
            // two or more binaries, so the string is never empty.
            imageList = imageList.Remove(imageList.Length - 1, 1);

            // MediaLookupKey gets a fresh GUID, the key that BlinkExistingVideo,
            // GetContinuedBlogEntry and _updateTimers match on.
            var clipVideoArgs = new LoadVideoArgs
            {
                IsAlarm =  alarm != null,
                IsClip = true,
                Source = imageList,
                SourceType = "MEDIA_FILE",
                VideoLabel = JsonGetVideoDescription(alarm, customer, null, binaries[0]),
                EventNo = JsonGetEventNo(alarm, binaries?[0]?.Activity),
                AlarmNo = JsonGetAlarmNo(alarm),
                VideoLookupKey = evDescription,
                Options = "",
                CustSerialNo = customer.SerialNo,
                Customer = null,
                TimeZoneOffset = customer.TimezoneOffset,
                UseSubstream = UseSubstream,
                AvFormat = AudioVideoFormat.Jpg,
                AvType = binaries[0].BinaryType,
                MediaLookupKey = Guid.NewGuid()
            };
            // LoadVideo is queued on the dispatcher and not waited for.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { tabControlModel.LoadVideo(clipVideoArgs); }));
        }
        
        /// <summary>
        /// Turns one device or binary into LoadVideoArgs and loads it into the tab. A binary
        /// without a device is first saved to a temp file and wrapped in a MEDIA_FILE device; media
        /// types without a loaded plugin are mapped to the BJS driver.
        /// </summary>
        private void JsonShowVideo(VccAlarm alarm, VccCustomer customer, VccDevice device, VccBinary binary, string videoLookupKey, TabControlModel tabControlModel, LoadAudioArgs audioArgs, string? containerName)
        {
            _logger.Trace("JsonShowVideo(VccAlarm, VccActivity, VccCustomer, VccDevice, VccBinary, string, TabControlModel, LoadAudioArgs, string)");
            // Microphones are served by the audio arguments that go with each video, so they get
            // no tab entry of their own.
            if (_useInterfaceAudio && device?.DeviceType == DeviceType.Microphone)
            {
                // if we're using the interface audio viewer and this video is audio then
                // we're doing the audio in the interface and don't need to do it here
                return;
            }
            
            var newVidPara = new Dictionary<string, string>();

            // The temp file extension is the binary's BinaryType: type "mp4" gives
            // <temp>VideoClip<guid>.mp4.
            if (binary != null && device == null) // If we have a directly attached media file or we're looking at a clip.
            {
                var path = string.Format("{0}VideoClip{1}.{2}", System.IO.Path.GetTempPath(), Guid.NewGuid(),
                    binary.BinaryType);
                System.IO.File.WriteAllBytes(path, binary.BinaryData);

                device = new VccDevice
                {
                    SerialNo = customer.SerialNo,
                    Description = JsonGetVideoDescription(alarm, customer, device, binary),
                    Address = path,
                    MediaType = "MEDIA_FILE"
                };
            }

            // A media type without a loaded plugin falls back to BJS. URLVID becomes BJS with the
            // option URLVID; anything else is turned into a BJS page by
            // JsonBoldJavascriptProcessing, which also fills newVidPara with placeholder values.
            if (device.MediaType != "MEDIA_FILE" && !IsImplementedDriver(device.MediaType))
            {
                if (device.MediaType.ToUpper() == "URLVID")
                {
                    device.MediaType = "BJS";
                    device.Options = "URLVID";
                }
                else
                {
                    try {
                        // An external driver will be called, do substitutions in its options.
                        JsonBoldJavascriptProcessing(alarm, customer, device, ref newVidPara);
                    }
                    catch {
                        // Any failure in that processing ends this video with a message, and
                        // nothing is loaded.
                        MessageBox.Show("VCC could not load the " + device.MediaType + " video driver.\nPlease make sure this video driver is installed and try again.", "Error Loading Video Driver", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }
                }
            }
            
            // Chancei starts up a local web server that is left running after videos are closed, with no way to stop it without a way to restart it
            // So this method will let us know that  we need to shutdown VCC if all videos are closed
            if (device.MediaType == "CHANCEI")
            {
                // Once set it is never cleared, so TabControlListRemove shuts the app down when
                // the last tab goes, even if later videos use other drivers.
                _shutdownOnLastVid = true;
            }

            // DeviceId prefers the alarm's EventSensor and falls back to the device's own.
            // FrameSize is 0 for live devices and the binary's size for clips, which
            // GetContinuedBlogEntry then sends and updates.
            var videoArgs = new LoadVideoArgs
            {
                IsAlarm = alarm != null,
                IsClip = binary != null,
                Source = device.Address,
                SourceType = device.MediaType,
                DeviceId = alarm?.EventSensor ?? device.DeviceId,
                SystemNo = device.SystemNo,
                TxId = JsonGetProperTransmitterNo(alarm, device, true),
                VideoLabel = JsonGetVideoDescription(alarm, customer, device, binary),
                EventNo = JsonGetEventNo(alarm, binary?.Activity),
                AlarmNo = JsonGetAlarmNo(alarm),
                VideoLookupKey = videoLookupKey,
                Options = device.Options,
                CustSerialNo = customer.SerialNo,
                Customer = null,
                TimeZoneOffset = customer.TimezoneOffset,
                SubStrings = newVidPara,
                AvType = binary?.BinaryType != null ? binary.BinaryType : device.MediaType,
                ContainerName = containerName,
                UseSubstream = UseSubstream,
                FrameSize = binary != null ? binary.FrameSize : 0,
                MediaLookupKey = Guid.NewGuid()
            };

            // The event time comes from the alarm, otherwise from the binary's activity; a live
            // device view with neither leaves GMTEvDate at its default.
            if (alarm != null)
            {
                videoArgs.GMTEvDate = alarm.UtcAlarmTime;
            }
            else if(binary?.Activity != null)
            {
                videoArgs.GMTEvDate = binary.Activity.UtcTime;
            }

            if (binary != null)
            {
                videoArgs.AvFormat = binary.AvFormat;
            }

            // Only an alarm clip whose format marks the first or a middle part starts polling for
            // the rest. The task gets this videoArgs object, so its MediaLookupKey ties the
            // polling to this video.
            if ((alarm != null)
                && (binary?.AvFormat==AudioVideoFormat.SoloProtectWavFirst
                    || binary?.AvFormat==AudioVideoFormat.SoloProtectWavMiddle
                )
            )
            {
                Task.Run(() => GetContinuedBlogEntry(binary.Activity, videoArgs, _cancelationToken), _cancelationToken);
            }
            
            // The request's audio arguments go with every video it loads.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { tabControlModel.LoadVideo(videoArgs, audioArgs); }));
        }
        
        /// <summary>
        /// With fromDevice set, as JsonShowVideo calls it, only the device's TransmitterNo is used;
        /// blank or whitespace values become "None".
        /// </summary>
        private static string JsonGetProperTransmitterNo(VccAlarm alarm, VccDevice device, bool fromDevice = false)
        {
            _logger.Trace("JsonGetProperTransmitterNo(VccAlarm, VccDevice, bool)");
            if (fromDevice)
            {
                return !string.IsNullOrWhiteSpace(device.TransmitterNo) ? device.TransmitterNo : "None";
            }
            else if (alarm != null)
            {
                return !string.IsNullOrWhiteSpace(alarm.TransmitterNo) ? alarm.TransmitterNo : "None";
            }
            else
            {
                return "None";
            }
        }

        /// <summary>
        /// Label priority: the alarm description, then "Activity Log - MM/dd/yyyy HH:mm - text" for
        /// a binary, then the device description.
        /// </summary>
        private string JsonGetVideoDescription(VccAlarm alarm, VccCustomer customer, VccDevice device, VccBinary binary)
        {
            _logger.Trace("JsonGetVideoDescription(VccAlarm, VccActivity, VccCustomer, VccDevice, VccBinary)");
            if (alarm != null)
            {
                return JsonGetFormattedAlarmDescription(alarm, customer);
            }
            else if (binary != null)
            {
                return $"Activity Log - {binary.EvDate.ToString("MM/dd/yyyy HH:mm")} - {binary.Activity.Text}";
            }
            else if (device != null)
            {
                return JsonGetFormattedDeviceDescription(customer, device);
            }
            else
            {
                return "Unknown video data type";
            }
        }
        
        /// <summary>
        /// Example result: "(C100) &lt;short date&gt; - Burglary (130) A:1 Z:5 S:4", where each
        /// part after the event name appears only when it is non-blank. Also used as the HTML page
        /// title in JsonBoldJavascriptProcessing, where alarm may be null and only the customer
        /// part is filled.
        /// </summary>
        private static string JsonGetFormattedAlarmDescription(VccAlarm alarm, VccCustomer customer)
        {
            _logger.Trace("JsonGetFormattedAlarmDescription(VccAlarm, VccCustomer)");
            var evDescription = new System.Text.StringBuilder();
            evDescription.AppendFormat("({0}) {1} - {2}", customer.CustomerId, alarm?.UtcAlarmTime.ToShortDateString(),
                alarm?.EventName);
            if (!string.IsNullOrWhiteSpace(alarm?.EventCodeId))
            {
                evDescription.AppendFormat(" ({0})", alarm.EventCodeId);
            }

            if (!string.IsNullOrWhiteSpace(alarm?.EventArea))
            {
                evDescription.AppendFormat(" A:{0}", alarm.EventArea);
            }

            if (!string.IsNullOrWhiteSpace(alarm?.EventZone))
            {
                evDescription.AppendFormat(" Z:{0}", alarm.EventZone);
            }

            if (!string.IsNullOrWhiteSpace(alarm?.EventSensor))
            {
                evDescription.AppendFormat(" S:{0}", alarm.EventSensor);
            }

            return evDescription.ToString();
        }

        /// <summary>
        /// Example: SystemNo 2, TransmitterNo "10", DeviceId "4" and Description "Lobby" give
        /// "(C100) &lt;short date&gt; Sy:2 T:10 S:4 D:Lobby"; a SystemNo of 0 or less and empty
        /// parts are left out.
        /// </summary>
        private static string JsonGetFormattedDeviceDescription(VccCustomer customer, VccDevice device)
        {
            _logger.Trace("JsonGetFormattedDeviceDescription(VccCustomer, VccDevice)");
            var evDescription = new System.Text.StringBuilder();
            
            evDescription.AppendFormat("({0}) {1}", customer.CustomerId, customer.VideoDateTime.ToShortDateString());
            if (device.SystemNo > 0)
            {
                evDescription.AppendFormat(" Sy:{0}", device.SystemNo);
            }

            if (!string.IsNullOrEmpty(device.TransmitterNo))
            {
                evDescription.AppendFormat(" T:{0}", device.TransmitterNo);
            }

            if (!string.IsNullOrWhiteSpace(device.Area))
            {
                evDescription.AppendFormat(" A:{0}", device.Area);
            }

            if (!string.IsNullOrWhiteSpace(device.Zone))
            {
                evDescription.AppendFormat(" Z:{0}", device.Zone);
            }

            if (!string.IsNullOrWhiteSpace(device.DeviceId))
            {
                evDescription.AppendFormat(" S:{0}", device.DeviceId);
            }

            if (!string.IsNullOrEmpty(device.Description))
            {
                evDescription.AppendFormat(" D:{0}", device.Description);
            }

            return evDescription.ToString();
        }
        
        /// <summary>
        /// -1 means there is no alarm; JsonGetEventNo uses -1 the same way when there is neither an
        /// alarm nor an activity.
        /// </summary>
        private int JsonGetAlarmNo(VccAlarm alarm)
        {
            _logger.Trace("JsonGetAlarmNo(VccAlarm)");
            return alarm?.AlarmNo ?? -1;
        }
        
        private int JsonGetEventNo(VccAlarm alarm, VccActivity? activity)
        {
            _logger.Trace("JsonGetEventNo(VccAlarm, VccActivity)");
            if (alarm != null)
                return alarm.LogSequence;
            else if (activity != null)
                return activity.EventNo;

            return -1;
        }

        /// <summary>
        /// Fills the placeholder map the BJS page is expanded with, then replaces the device's
        /// address with the page itself, decoded as ASCII from BjsData. JavaScript-encoding stops
        /// quotes and backslashes in values from breaking script strings; the page title is
        /// HTML-encoded instead.
        /// </summary>
        private void JsonBoldJavascriptProcessing(VccAlarm alarm, VccCustomer customer, VccDevice device, ref Dictionary<string, string> variableReplacements)
        {
            _logger.Trace("JsonBoldJavascriptProcessing(VccAlarm, VccCustomer, VccDevice, ref Dictionary<string, string>)");
            variableReplacements.Add("%%VADDR%%", HttpUtility.JavaScriptStringEncode(device.Address));
            variableReplacements.Add("%%VOPTIONS%%", HttpUtility.JavaScriptStringEncode(device.Options));
            variableReplacements.Add("%%VPAGETITLE%%", HttpUtility.HtmlEncode(JsonGetFormattedAlarmDescription(alarm, customer)));
            variableReplacements.Add("%%VRECORDPATH%%", HttpUtility.JavaScriptStringEncode(System.IO.Path.GetTempPath()));
            variableReplacements.Add("%%VCUSTSERIALNO%%", HttpUtility.JavaScriptStringEncode(customer.SerialNo.ToString()));
            variableReplacements.Add("%%VCUSTCONTID%%", HttpUtility.JavaScriptStringEncode(customer.CustomerId.ToString()));
            variableReplacements.Add("%%VALARMNO%%", HttpUtility.JavaScriptStringEncode(alarm?.AlarmNo.ToString()));
            variableReplacements.Add("%%VLSEQNO%%", HttpUtility.JavaScriptStringEncode(alarm?.LogSequence.ToString()));
            // Without an alarm the event date is "0"; with one, it is the alarm's OLE Automation
            // date minus two days, as a decimal string.
            variableReplacements.Add("%%VGMTEVDATE%%", HttpUtility.JavaScriptStringEncode((alarm == null ? "0" : (alarm.UtcAlarmTime.ToOADate() - 2).ToString())));
            variableReplacements.Add("%%VEVDATETZOFFSET%%", HttpUtility.JavaScriptStringEncode(alarm == null ? customer.TimezoneOffset.ToString() : alarm.TimezoneOffset.ToString()));
            variableReplacements.Add("%%VCURRENTTZOFFSET%%", HttpUtility.JavaScriptStringEncode(customer.TimezoneOffset.ToString()));
            variableReplacements.Add("%%VDATEPIC%%", HttpUtility.JavaScriptStringEncode(customer.DateFormat.ToString()));
            variableReplacements.Add("%%VAPPLIC%%", HttpUtility.JavaScriptStringEncode(1.ToString()));
            variableReplacements.Add("%%VIMG_CNT%%", HttpUtility.JavaScriptStringEncode("0"));
            variableReplacements.Add("%%VIMAGE0ADDR%%", HttpUtility.JavaScriptStringEncode(""));

            device.Address = Encoding.ASCII.GetString(device.BjsData);
            device.MediaType = "BJS";
            // An address whose first five characters are DUMMY or IMAGE, in any case, is replaced
            // with a small error page. An address shorter than five characters throws here, and
            // JsonShowVideo reports that as a driver that could not load.
            if (device.Address.Substring(0, 5).ToUpper() == "DUMMY" || device.Address.Substring(0, 5).ToUpper() == "IMAGE")
            {
                device.Address = string.Format("<html><head><title>{0}</title></head><body>{1} (BOBJECT)</body></html>",
                    HttpUtility.HtmlEncode("An error has occurred"), HttpUtility.HtmlEncode("Invalid binary object wrapper"));
            }
        }
        /// <summary>
        /// Flattens devices and container trees into one list: the direct devices first, then for
        /// each container its own devices followed by all devices of its subcontainers,
        /// recursively. Never returns null.
        /// </summary>
        private List<VccDevice>? JsonGetAllDevices(List<VccContainer>? containers, List<VccDevice>? devices)
        {
            _logger.Trace("JsonGetAllDevices(List<VccContainer>, List<VccDevice>)");
            var allDevices = new List<VccDevice>();

            if (devices != null)
            {
                foreach (var device in devices)
                {
                    allDevices.Add(device);
                }
            }

            if (containers != null)
            {
                foreach (var container in containers)
                {
                    if (container.Devices != null)
                    {
                        foreach (var device in container.Devices)
                        {
                            allDevices.Add(device);
                        }
                    }

                    if (container.Subcontainers != null)
                    {
                        var subDevices = JsonGetAllDevices(container.Subcontainers, null);

                        if (subDevices != null)
                        {
                            foreach (var device in subDevices)
                            {
                                allDevices.Add(device);
                            }
                        }
                    }
                }
            }

            return allDevices;
        }

        /// <summary>
        /// Handles the server message that an alarm left the screen. It closes the matching videos
        /// in that customer's tabs and closes a tab once every video in it was closed. Nothing
        /// happens while an external viewer is in use.
        /// </summary>
        private void JsonAlarmNoLongerOnScreen(VccCustomer customer, VccAlarm alarm)
        {
            _logger.Trace("JsonAlarmNoLongerOnScreen(VccCustomer, VccAlarm)");
            var allCust = false;
            if (!_usesExternalViewer)
            {
                // Ask if they want to close all videos for this customer ID if there is more than one open
                if (
                    TabControlList.Count(
                        x => x.InnerVideoList.Count(y => y.SerialNo == customer.SerialNo && !y.VideoLookupKey.StartsWith("Alarm")) > 0) > 0)
                {
                    // The prompt appears only when some tab holds a video with this customer's
                    // serial number whose key does not start with "Alarm", that is, a device or
                    // activity video; answering Yes closes those too. ServiceNotification lets the
                    // box appear without an owning window.
                    var result = MessageBoxResult.Yes;
                    result = MessageBox.Show("Close all open videos for this alarm customer?", "Close All Videos?",
                        MessageBoxButton.YesNo, MessageBoxImage.Question, result,
                        MessageBoxOptions.ServiceNotification);
                    if (result == MessageBoxResult.Yes)
                    {
                        allCust = true;
                    }
                    else
                    {
                        allCust = false;
                    }
                }

                // Find videos to close
                foreach (var tab in TabControlList.ToArray())
                {
                    // Only this customer's tabs are searched. Example: a tab holds an alarm video
                    // for this log sequence and alarm number, plus a device video with the same
                    // serial. With No only the first closes, 1 of 2, so the tab stays; with Yes
                    // both close and the tab goes.
                    if (tab.ContID == customer.CustomerId)
                    {
                        var totalVideos = tab.InnerVideoList.Count;
                        var foundVideos = 0;
                        foreach (var video in tab.InnerVideoList.ToArray())
                        {
                            if (JsonCompareAlarmInfo(alarm, video.VideoLookupKey))
                            {
                                // Found exact alarm log match
                                CloseVideo(tab, video);
                                foundVideos++;
                            }
                            else if (allCust && video.SerialNo == customer.SerialNo)
                            {
                                // Assume same customer same basic alarm event
                                CloseVideo(tab, video);
                                foundVideos++;
                            }
                            
                            // The timer of every examined video is stopped and removed, whether or
                            // not that video was closed.
                            if( _updateTimers.TryRemove( video.MediaLookupKey, out var updateTimer ) )
                            {
                                updateTimer.Dispose( );
                            }
                        }

                        if (totalVideos == foundVideos)
                        {
                            //Close tab
                            CloseTab(tab);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// True when the key has the alarm form built by JsonGetVideoKey and its second and third
        /// fields equal the alarm's LogSequence and AlarmNo. The sensor and device fields are not
        /// compared, so every device video of that alarm matches.
        /// </summary>
        private bool JsonCompareAlarmInfo(VccAlarm alarm, string videoLabel)
        {
            _logger.Trace("JsonCompareAlarmInfo(VccAlarm, string)");
            if (videoLabel.StartsWith("Alarm"))
            {
                var labelParts = videoLabel.Split(';');
                if (labelParts.Length > 1)
                {
                    if (labelParts[1] == alarm.LogSequence.ToString())
                    {
                        if (labelParts[2] == alarm.AlarmNo.ToString())
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Only PELCODX and REM have external launchers; any other media type falls through and
        /// nothing is shown.
        /// </summary>
        private void JsonDisplayExternalViewer(VccAlarm alarm, VccCustomer customer, VccDevice device)
        {
            _logger.Trace("JsonDisplayExternalViewer(VccAlarm, VccCustomer, VccDevice)");
            switch(device.MediaType.ToUpper())
            {
                case "PELCODX":
                    JsonLaunchPelcoDX(alarm, customer, device);
                    return;
                case "REM":
                    JsonLaunchREMViewer(customer, device);
                    return;
            }
        }

        /// <summary>
        /// Starts the viewer program from the working directory with the alarm's Tag and the
        /// operator's name and password, each quoted by QuoteArgument so spaces and quotes survive
        /// as single arguments. A start failure is shown in a message box, not thrown.
        /// </summary>
        private void JsonLaunchSureview(VccAlarm alarm, VccOperator user)
        {
            _logger.Trace("JsonLaunchSureview(VccAlarm, VccOperator)");
            try {
                using (Process process = new Process( )) {
                    process.StartInfo = new ProcessStartInfo {
                        FileName = Environment.CurrentDirectory + "\\ImmixRemote.exe"
                    };
                    process.StartInfo.Arguments = "-e " + QuoteArgument(alarm.Tag) + " -u " + QuoteArgument(user.Name) + " -p " + QuoteArgument(user.Password);
                    process.StartInfo.UseShellExecute = true;
                    process.Start( );
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Could not launch Sureview Viewer.\n\n" + ex.Message, "Error", MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Wraps a value in quotes so it is passed to a launched program as a single argument.
        /// </summary>
        /// <param name="argument"></param>
        /// <returns></returns>
        private static string QuoteArgument(string argument)
        {
            var value = argument ?? string.Empty;
            var builder = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var character in value)
            {
                // Backslashes are counted instead of copied, because under the Windows argument
                // rules their meaning depends on what follows them.
                if (character == '\\')
                {
                    backslashes++;
                    continue;
                }

                // Before a quote, n backslashes become 2n+1 so the quote stays literal: a\"b
                // becomes "a\\\"b", with three backslashes before the quote. Before any other
                // character they are written back unchanged.
                if (character == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    builder.Append('\\', backslashes);
                }

                backslashes = 0;
                builder.Append(character);
            }

            // Trailing backslashes are doubled so they cannot escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }
        
        /// <summary>
        /// Writes the viewer's settings file from the device options and starts the viewer on the
        /// group that file defines. Options are &amp;-separated key=value pairs split at the first
        /// '=', so values may contain '='; unknown keys are ignored.
        /// </summary>
        private void JsonLaunchPelcoDX(VccAlarm alarm, VccCustomer customer, VccDevice device)
        {
            _logger.Trace("JsonLaunchPelcoDX(VccAlarm, VccCustomer, VccDevice)");
            var optionParts = device.Options.Split('&');
            string[] camParts = null;
            
            
            string layout = string.Empty, address = string.Empty, user = string.Empty, port = string.Empty,
                pass = string.Empty;

            StringBuilder title = new StringBuilder();
            
            foreach (var pair in optionParts)
            {
                var keyValue = pair.Split(new char[] {'='}, 2);
                if (keyValue.Length == 2)
                {
                    switch (keyValue[0].ToLower())
                    {
                        case "port":
                            port = keyValue[1];
                            break;
                        case "user":
                            user = keyValue[1];
                            break;
                        case "password":
                            pass = keyValue[1];
                            break;
                        case "title":
                            title.Append(keyValue[1]);
                            break;
                        case "debug":   // Currently not returned instead use VCC Debug window
                            var debug = keyValue[1];
                            break;
                        case "camera":
                            // Cameras are ';'-separated and pick the smallest grid that holds
                            // them: 1 gives _1x1, 2 to 4 give _2x2, 5 to 9 give _3x3, and 10 or
                            // more give _4x4. Example: camera=3;7;9 gives _2x2.
                            camParts = keyValue[1].Split(';');
                            switch (camParts.Length)
                            {
                                case 1:
                                    layout = "_1x1";
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                    layout = "_2x2";
                                    break;
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                case 9:
                                    layout = "_3x3";
                                    break;
                                default:
                                    layout = "_4x4";
                                    break;
                            }
                            break;
                    }
                }
            }
            
            address = device.Address;
            // Without a title option, a title is built from the customer ID, the alarm's event
            // details and the device description.
            if (title.Length == 0)
            {
                title.AppendFormat("({0})", customer.CustomerId);
                if (alarm != null)
                {
                    title.Append(alarm.EventName);
                    if (!string.IsNullOrWhiteSpace(alarm.EventCodeId))
                    {
                        title.AppendFormat(" ({0})", alarm.EventCodeId);
                    }

                    if (!string.IsNullOrWhiteSpace(alarm.EventArea))
                    {
                        title.AppendFormat(" A:{0}", alarm.EventArea);
                    }

                    if (!string.IsNullOrWhiteSpace(alarm.EventZone))
                    {
                        title.AppendFormat(" Z:{0}", alarm.EventZone);
                    }
                }

                title.AppendFormat(" - {0}", device.Description);
            }

            // Delete the config file so we don't have to pop up a dialog box after starting the software
            var cacheFile = string.Format(@"{0}\Pelco\ControlPointCache.xml", Environment.GetEnvironmentVariable("APPDATA"));
            // The old file is removed first; any failure, such as a missing file, is ignored
            // because the file is written again below either way.
            try
            {
                File.Delete(cacheFile);
            }
            catch (Exception)
            {
                // ignored
            }
            
            // Create the config file that the Pelco DX software will read on startup
            StringBuilder pelcoConfig = new StringBuilder();
            pelcoConfig.Append("<ControlPointSettings xmlns=\"http://schemas.integraltech.com/2007/07/Persistence\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"><Version>1.2.0.0</Version><TimeFormat>ClientLocalTime</TimeFormat><Systems xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"><a:anyType i:type=\"System\"><Name>");
            
            // Pelco makes you try to log into the site the first time you run their software.  This allows us to not have that pop up
            // appear.  The rest is just a file format they use primarily to store their systems' connection info.
            // There are lots of other options they can take but we're trying to keep things on the straight and narrow for our purposes.
            
            // Systems
            pelcoConfig.Append($"{address}</Name><Category/><Autoconnect>true</Autoconnect><IpAddress>");
            pelcoConfig.Append($"{address}</IpAddress><TdPort>-1</TdPort><DvrPort>");
            pelcoConfig.Append($"{port}</DvrPort><SystemType>Pelco8x00</SystemType><Username>");
            pelcoConfig.Append($"{user}</Username><Password>");
            // Values go into the XML unescaped, so address, port and credentials must not contain
            // XML markup characters.
            pelcoConfig.Append($"{pass}</Password><AddedFieldValues/><ServerVersion/></a:anyType></Systems><Groups><RenderGroup><Name>Bold</Name><Layout>");

            pelcoConfig.Append($"{layout}</Layout><Items>");
            
            // One render item per camera, indexed from 0 in option order; with no camera option
            // the group has no items and the layout stays empty.
            if (camParts != null)
            {
                for (int i = 0; i < camParts.Length; i++)
                {
                    pelcoConfig.Append($"<RenderGroupItem><Index>{i}</Index><Items><RenderItem><Stream><Type>Camera</Type><Source><Type>Recorder</Type><Name>");
                    pelcoConfig.Append($"{address}</Name><NetworkAddress>");
                    pelcoConfig.Append($"{address}</NetworkAddress><NetworkPort>");
                    pelcoConfig.Append($"{port}</NetworkPort><SystemAddress>");
                    pelcoConfig.Append($"{address}</SystemAddress><SystemPort>");
                    pelcoConfig.Append($"{port}</SystemPort><SystemUser>");
                    pelcoConfig.Append($"{user}</SystemUser></Source><Id>");
                    pelcoConfig.Append($"{camParts[i]}</Id></Stream></RenderItem></Items></RenderGroupItem>");
                }
            }

            pelcoConfig.Append($"</Items></RenderGroup></Groups><Tours/><OSDSettings/><NamedPtzPresets/><KBDSerialPort>COM1</KBDSerialPort>");

            // AlarmPopup
            pelcoConfig.Append($"<AlarmPopup><IsEnabled>false</IsEnabled><AllowUniqueSystemConfig>false</AllowUniqueSystemConfig><DisplayOption>AlwaysDocked</DisplayOption><MaxAlarmsInList>500</MaxAlarmsInList><JPEGExportEnabled>false</JPEGExportEnabled><ShowMotionAlarms>false</ShowMotionAlarms><ShowSerialAlarms>false</ShowSerialAlarms><ShowTriggerAlarms>true</ShowTriggerAlarms><ShowVideoLossAlarms>true</ShowVideoLossAlarms><ShowZoneAlarms>true</ShowZoneAlarms><ShowDsErrorAlarms>true</ShowDsErrorAlarms><ShowManualRecAlarms>true</ShowManualRecAlarms><ShowHardAlarms>true</ShowHardAlarms><ShowSoftAlarms>true</ShowSoftAlarms><FTPUsername/><FTPPassword/><FTPURL/><UseFTP>false</UseFTP><ColumnOrder xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><HiddenColumns xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><AllowClearAll>true</AllowClearAll><AllowPause>true</AllowPause><HasPauseTimeout>false</HasPauseTimeout><ShowAnalyticAlarms>false</ShowAnalyticAlarms>");
            pelcoConfig.Append($"<AutoClearSystemAlarms>false</AutoClearSystemAlarms></AlarmPopup>");

            // SnapShot, Configuration, ExportInfo, RecallList, additional items, dragonfly settings
            pelcoConfig.Append($"<ManualRecordDuration>1</ManualRecordDuration><Snapshot><SavePath/><DefaultName/><ExportType/></Snapshot><Configuration>");
            pelcoConfig.Append($"<AlarmPageLiveLayout>_1x1</AlarmPageLiveLayout><AlarmPagePlaybackLayout>_1x1</AlarmPagePlaybackLayout><DefaultConfiguration><CPTabItems/><LoadPreviousConfig>true</LoadPreviousConfig></DefaultConfiguration><SystemFilter>Filter...</SystemFilter><UserOverrides xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><BeepConfig><Delay>2</Delay><EnabledAlarmTypes>511</EnabledAlarmTypes></BeepConfig><AddedFields/><HiddenSystemColumns xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><SystemColumnOrder xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><DXNoVideoInterval>5</DXNoVideoInterval><UpdatesEnabled>true</UpdatesEnabled></Configuration><ExportInfo><ExportPath/><AlarmExportPath/><EmailTo/><EmailFrom/><EmailSubject/><EmailBody/><SmtpServer/><SmtpUser/><SmtpPassword/></ExportInfo>");
            pelcoConfig.Append($"<RecallList xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"/><RecallListCount>5</RecallListCount><DragonflySettings><ViewType>1</ViewType><PtzLimit>2</PtzLimit><ToggleViewOnDoubleClick>true</ToggleViewOnDoubleClick><ToggleViewOnZoom>true</ToggleViewOnZoom><ZoomInThreshold>2</ZoomInThreshold><ZoomOutThreshold>8</ZoomOutThreshold><RenderingOptimization>1</RenderingOptimization><ShowNameOverlay>true</ShowNameOverlay><ShowDateOverlay>true</ShowDateOverlay><ShowTimeOverlay>true</ShowTimeOverlay><ShowMilliseconds>true</ShowMilliseconds><OverlayFontSelection>15</OverlayFontSelection><OverlayFontSize>25</OverlayFontSize><OverlayFontName>Arial</OverlayFontName></DragonflySettings></ControlPointSettings>");
            File.WriteAllText(cacheFile, pelcoConfig.ToString());

            using (Process process = new Process( )) {
                process.StartInfo = new ProcessStartInfo {
                    FileName = "C:\\Program Files (x86)\\Pelco\\ControlPoint\\DSControlPoint.exe"
                };
                // The group name passed here matches the RenderGroup name written into the
                // settings file above.
                process.StartInfo.Arguments = $"-group Bold";
                process.StartInfo.UseShellExecute = true;
                process.Start( );
            }
        }

        // At this time VCC uses the same connection to the db you use to connect to the REM viewer but with different parameters
        public SqlConnection ConnectToREMMSSQL()
        {
            // Opens a SQL Server connection from the stored REM settings and returns it open, or
            // returns null after showing the error. The caller owns the returned connection and
            // disposes it.
            _logger.Trace("ConnectToREMMSSQL()");

            // Create the connection string
            var vccConnectionString = new SqlConnectionStringBuilder
            {
                DataSource = REMSQLServer,
                IntegratedSecurity = false,
                UserID = REMSQLUserName,
                Password = Crypt.ToInsecureString(REMSQLPassword),
                ConnectTimeout = 10,
                MinPoolSize = 5,
                MaxPoolSize = 10,
                InitialCatalog = "MultiData10",
                ApplicationName = "Video Control Center"
            }.ConnectionString;
            
            var result = new SqlConnection(vccConnectionString);
            var retry = 0;
            // Retry trace: the first failure clears the pool and retries at once; the second waits
            // five seconds (retry goes to 2, then 3); the third fails the test retry++ < 3 (4 < 3)
            // and gives up. So there are at most three Open attempts, and a message containing
            // "Login failed" gives up at the first failure.
            do
            {
                try
                {
                    result.Open();
                    
                } catch(SqlException ex)
                {
                    if (ex.Message.Contains("Login failed"))
                    {
                        MessageBox.Show(ex.Message);
                        return null;
                    }
                    else if (++retry == 1)
                    {
                        SqlConnection.ClearPool(result); // Force creation of a new connection
                    }
                    else if (retry++ < 3)
                    {
                        Thread.Sleep(5000); // Wait and just retry in case SQL or network are just overutilized at the time...
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                        return null;
                    }
                }
            } while (result.State == ConnectionState.Closed);

            return result;
        }
        
        /// <summary>
        /// Prepares the site data that the external REMView program reads, then starts it. In local
        /// mode the viewer's Access database is emptied and refilled with one site; in central mode
        /// a connection row is kept up to date in the SQL Server database. The working directory is
        /// switched to the install folder and restored after the launch or on error.
        /// </summary>
        private void JsonLaunchREMViewer(VccCustomer customer, VccDevice device)
        {
            _logger.Trace("JsonLaunchREMViewer(VccCustomer, VccDevice)");
            string currentDir = System.IO.Directory.GetCurrentDirectory();
            var optionsParts = device.Options.Split('&');
            string dialprefix = string.Empty;
            bool dial1required = false;
            var launchViewer = true;

            try
            {
                // Cleanup the process just in case RapidEye is already open
                var remRunningProcess = Process.GetProcessesByName("REMView");
                // Every running REMView process is killed, with a two-second pause after each,
                // before its files are touched.
                if (remRunningProcess.Length > 0)
                {
                    foreach (var runningProcess in remRunningProcess)
                    {
                        runningProcess.Kill();
                        System.Threading.Thread.Sleep(2000);
                    }
                }

                var remDirs = new[]
                {
                    "C:\\Program Files\\Honeywell Video Systems\\Rapid Eye Multi-Media 9.0\\", 
                    "C:\\Program Files (x86)\\Honeywell Video Systems\\Rapid Eye Multi-Media 9.0\\",
                    "C:\\Program Files\\Honeywell Video Systems\\Rapid Eye Multi-Media 10.0\\",
                    "C:\\Program Files (x86)\\Honeywell Video Systems\\Rapid Eye Multi-Media 10.0\\",
                    "C:\\Program Files\\Honeywell Video Systems\\Rapid Eye Multi-Media 10.1\\",
                    "C:\\Program Files (x86)\\Honeywell Video Systems\\Rapid Eye Multi-Media 10.1\\",
                };

                // Install folders are tried in the listed order, and the first one holding
                // REMView.exe wins. When none does, d runs past the array, and the outer catch
                // turns the index exception into the "installation directory" error.
                var d = 0;
                while(!new System.IO.FileInfo(System.IO.Path.Combine(remDirs[d], "REMView.exe")).Exists)
                {
                    ++d;
                }

                System.IO.Directory.SetCurrentDirectory(remDirs[d]);

                // Delete the old local copy in case a new site is sent and they check the box to use the local database.
                try
                {
                    // A relative path, so it resolves inside the install folder set just above.
                    if (File.Exists("Administrator.mdb"))
                    {
                        File.Delete("Administrator.mdb");
                    }
                }
                catch
                {
                    MessageBox.Show("Could not delete the local database file.\nPress Refresh from within the Rapid Eye Viewer to update the list of sites.", "Error deleting file", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                if (!REMUseCentralDB)
                {
                    var connectionString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + remDirs[d] + "REMCentral.mdb;Persist Security Info=True;Jet OLEDB:Database Password=<REM_CENTRAL_DB_PASSWORD>;";
                    using (var conn = new OleDbConnection(connectionString))
                    {
                        conn.Open();
                        // The four tables are emptied so the viewer lists exactly one site.
                        var command = conn.CreateCommand();
                        command.CommandText = "delete from rtbSitesCameras";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from tbCameras";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from tbConnections";
                        command.ExecuteNonQuery();
                        command.CommandText = "delete from tbSites";
                        command.ExecuteNonQuery();
                        // The site is named "<SerialNo> - <Description>", such as "1201 - Front
                        // door"; the same name is used to read back its key and as the connection
                        // name.
                        var siteName = $"{device.SerialNo} - {device.Description}";
                        command.CommandText = "select strSystemPswd from SystemInfo";
                        var localPassword = (string)command.ExecuteScalar();
                        // OLE DB uses positional ? parameters, so parameters must be added in
                        // placeholder order; the names given to AddWithValue play no part in
                        // matching.
                        command.CommandText = "insert into tbSites(strSiteName, iRelMajor, iRelMinor, iMaintMajor, iMaintMinor, strLastValidPswd, iFKeyTimeZone, iConnectionCount, iSortOrder, iType, iCallbackStreams, strRUBrand) values (?, -1, -1, -1, -1, ?, 22, 1, 1, 1, 15, 'RapidEye')";
                        command.Parameters.AddWithValue("@strSiteName", siteName);
                        command.Parameters.AddWithValue("@strLastValidPswd", localPassword ?? string.Empty);
                        command.ExecuteNonQuery();
                        command.Parameters.Clear();
                        // Parameters are cleared between statements because the same command
                        // object is reused.
                        command.CommandText = "select iKeySite from tbSites where strSiteName = ?";
                        command.Parameters.AddWithValue("@strSiteName", siteName);
                        var siteKey = (int)command.ExecuteScalar();
                        command.Parameters.Clear();
                        // The connection points at the device's address and is stored with port
                        // '10000'.
                        command.CommandText = "insert into tbConnections (iFKeySite, strConnectionName, strIPAddress, strPort, iSortOrder) values (?, ?, ?, '10000', 1)";
                        command.Parameters.AddWithValue("@iFKeySite", siteKey);
                        command.Parameters.AddWithValue("@strConnectionName", siteName);
                        command.Parameters.AddWithValue("@strIPAddress", device.Address ?? string.Empty);
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                else
                {
                    try
                    {
                        bool connectionFound = false;
                        var MMSSQLSTRING1 = "SELECT TOP 1 iKeySite, iSortOrder, CompanySystemId, SystemDeviceId FROM tbSites, rtbSitesCameras WHERE tbSites.iKeySite = rtbSitesCameras.lFKeySite AND strSiteName = @strSiteName";
                        var MMSSQLSTRING2 = "SELECT * FROM tbConnections ORDER BY CreatedDate DESC";
                        var MMSSQLSTRING3 = "DELETE FROM tbConnections WHERE iKeyConnection = @IKeyConnection";
                        var MMSSQLSTRING4 = "INSERT INTO tbConnections (iFKeySite, strConnectionName, strIPAddress, strPort, bUseDialup, iFKeyCountryID, bPPPOverride, iSortOrder, CreatedDate, CompanySystemId, SystemDeviceId) values (@iFKeySite, @strConnectionName, @strIPAddress, @strPort, @bUseDialup, @iFKeyCountryID, @bPPPOverride, @iSortOrder, @CreatedDate, @CompanySystemId, @SystemDeviceId)";
                        var MMSSQLSTRING5 = "UPDATE tbConnections SET CreatedDate = @CreatedDate WHERE strConnectionName = @strConnectionName";
                        // When the connection fails, ConnectToREMMSSQL shows its own message and
                        // returns null; the command below then throws into the catch, which also
                        // stops the launch.
                        using (var connection = ConnectToREMMSSQL())
                        {
                            var SITEDATA = new DataTable();
                            // The site is looked up by the device's TransmitterDescription, joined
                            // to its camera rows, and only the first row is used.
                            using (var command = new SqlCommand(MMSSQLSTRING1, connection))
                            {
                                var sqlParam = new SqlParameter();
                                sqlParam.ParameterName = "@strSiteName";
                                sqlParam.Value = device.TransmitterDescription;
                                command.Parameters.Add(sqlParam);

                                using (var result = command.ExecuteReader())
                                {
                                    SITEDATA.Load(result); 
                                }
                            }
                            if (SITEDATA.Rows.Count > 0)
                            {
                                // The adapter's insert, delete and update commands map their
                                // parameters to columns of CONNECTIONDATA, so the single Update
                                // call below writes every row change back.
                                SqlDataAdapter DA = new SqlDataAdapter(MMSSQLSTRING2, connection);

                                DA.InsertCommand = new SqlCommand(MMSSQLSTRING4, connection);
                                DA.InsertCommand.Parameters.Add("@iFKeySite", SqlDbType.Int, 0, "iFKeySite");
                                DA.InsertCommand.Parameters.Add("@strConnectionName", SqlDbType.VarChar, 50, "strConnectionName");
                                DA.InsertCommand.Parameters.Add("@strIPAddress", SqlDbType.VarChar, 50, "strIPAddress");
                                DA.InsertCommand.Parameters.Add("@strPort", SqlDbType.VarChar, 50, "strPort");
                                DA.InsertCommand.Parameters.Add("@bUseDialup", SqlDbType.Bit, 0, "bUseDialup");
                                DA.InsertCommand.Parameters.Add("@iFKeyCountryID", SqlDbType.Int, 0, "iFKeyCountryID");
                                DA.InsertCommand.Parameters.Add("@bPPPOverride", SqlDbType.Bit, 0, "bPPPOverride");
                                DA.InsertCommand.Parameters.Add("@iSortOrder", SqlDbType.Int, 0, "iSortOrder");
                                DA.InsertCommand.Parameters.Add("@CreatedDate", SqlDbType.DateTime, 0, "CreatedDate");
                                DA.InsertCommand.Parameters.Add("@CompanySystemId", SqlDbType.Int, 0, "CompanySystemId");
                                DA.InsertCommand.Parameters.Add("@SystemDeviceId", SqlDbType.Int, 0, "SystemDeviceId");

                                DA.DeleteCommand = new SqlCommand(MMSSQLSTRING3, connection);
                                DA.DeleteCommand.Parameters.Add("@IKeyConnection", SqlDbType.Int, 0, "iKeyConnection").SourceVersion = DataRowVersion.Original;

                                DA.UpdateCommand = new SqlCommand(MMSSQLSTRING5, connection);
                                DA.UpdateCommand.Parameters.Add("@CreatedDate", SqlDbType.DateTime, 0, "CreatedDate");
                                DA.UpdateCommand.Parameters.Add("@strConnectionName", SqlDbType.VarChar, 50, "strConnectionName");

                                DataTable CONNECTIONDATA = new DataTable();
                                DA.Fill(CONNECTIONDATA);
                                foreach (DataRow dr in CONNECTIONDATA.Rows)
                                { 
                                    // Rows with no date or older than five minutes are deleted,
                                    // and a recent row for this transmitter gets its CreatedDate
                                    // refreshed; other recent rows stay as they are. Example: a
                                    // row made 10 minutes ago is removed, while one made 2 minutes
                                    // ago with this name is kept and re-dated.
                                    if (dr["CreatedDate"] == DBNull.Value || (DateTime)dr["CreatedDate"] < DateTime.Now.AddMinutes(-5))
                                    { 
                                        dr.Delete();
                                    }
                                    else if ((string)dr["strConnectionName"] == device.TransmitterDescription)
                                    { 
                                        connectionFound = true;
                                        dr.SetField<string>("strConnectionName", device.TransmitterDescription);
                                        dr.SetField<DateTime>("CreatedDate", DateTime.Now);
                                    }
                                }

                                // With no recent row for this transmitter, a new one is added
                                // using the site's key, sort order and IDs from the site lookup,
                                // with port 10000 and the dial-up flags at 0.
                                if (!connectionFound)
                                {
                                    DataRow drNew = CONNECTIONDATA.NewRow();
                                    drNew.SetField<object>("iFKeySite", SITEDATA.Rows[0]["iKeySite"]);
                                    drNew.SetField<string>("strConnectionName", device.TransmitterDescription);
                                    drNew.SetField<string>("strIPAddress", device.Address);
                                    drNew.SetField<int>("strPort", 10000);
                                    drNew.SetField<int>("bUseDialup", 0);
                                    drNew.SetField<int>("iFKeyCountryID", 0);
                                    drNew.SetField<int>("bPPPOverride", 0);
                                    drNew.SetField<object>("iSortOrder", SITEDATA.Rows[0]["iSortOrder"]);
                                    drNew.SetField<DateTime>("CreatedDate", DateTime.Now);
                                    drNew.SetField<object>("CompanySystemId", SITEDATA.Rows[0]["CompanySystemId"]);
                                    drNew.SetField<object>("SystemDeviceId", SITEDATA.Rows[0]["SystemDeviceId"]);
                                    CONNECTIONDATA.Rows.Add(drNew);
                                }
                                // Update issues the DELETE, UPDATE and INSERT statements for the
                                // rows changed above.
                                DA.Update(CONNECTIONDATA);
                            }
                            else
                            {
                                // The viewer is not started when the site is missing from the
                                // central database.
                                MessageBox.Show("Could not find this site in the RapidEye database.", "Site Not Found", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                launchViewer = false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not update RapidEye database: " + ex.Message, "Database error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        launchViewer = false;
                    }
                }

                if (launchViewer)
                {
                    // Options are split on '=' without a limit, so a value containing '=' keeps
                    // only its first piece.
                    foreach (var palOption in optionsParts)
                    {
                        var palValue = palOption.Split('=');
                        switch (palValue[0].ToUpper())
                        {
                            case "DIALPREFIX":
                                dialprefix = palValue[1];
                                break;
                            case "DIAL1REQUIRED":
                                dial1required = System.Convert.ToBoolean(palValue[1]);
                                break;
                        }
                    }

                    // With a callback number set, the dial-in number is the prefix, then "1" when
                    // DIAL1REQUIRED is true, then the callback number: prefix 9, the flag and
                    // callback 1234 give 911234. It is written to the viewer's registry key under
                    // HKEY_CURRENT_USER.
                    if (!string.IsNullOrEmpty(CallbackNum))
                    {
                        var sDial1Required = dial1required ? "1" : string.Empty;
                        var sDialinNumber = dialprefix + sDial1Required + CallbackNum;
                        Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Honeywell\Rapid Eye Multi Media\V6", "EagleDialinNumber", sDialinNumber);
                    }

                    // Started by relative name, so this depends on the working directory still
                    // being the install folder.
                    var proc = new ProcessStartInfo {FileName = "REMView.exe"};
                    Process.Start(proc);
                    System.IO.Directory.SetCurrentDirectory(currentDir);
                }

                // When no tab shows any video, this app has nothing left to display and shuts down
                // after the launch.
                if (TabControlList.Count == 0 || TabControlList.FirstOrDefault(x => x.InnerVideoList.Count > 0) == null)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => { Application.Current.Shutdown(); }));
                }
            }
            catch (Exception ex)
            {
                // The working directory is restored before rethrowing, so later relative paths
                // resolve as before.
                System.IO.Directory.SetCurrentDirectory(currentDir);
                if (ex is ArgumentOutOfRangeException || ex is IndexOutOfRangeException)
                {
                    throw new Exception("Could not find the RapidEye Multi installation directory.");
                }

                throw;
            }
        }
        
        /// <summary>
        /// Splits every container tree into cameras and microphones, depth-first, appending to the
        /// caller's lists; other device types are dropped and Disabled is not checked.
        /// </summary>
        private void JsonGetContainerDevices(List<VccContainer> containers, ref List<VccDevice> camList, ref List<VccDevice> micList)
        {
           foreach (var container in containers)
            {
                if (container.Devices != null)
                {
                    camList.AddRange(container.Devices.Where(x => x.DeviceType == DeviceType.Camera));
                    micList.AddRange(container.Devices.Where(x => x.DeviceType == DeviceType.Microphone));
                }

                if (container.Subcontainers != null)
                {
                    JsonGetContainerDevices(container.Subcontainers, ref camList, ref micList);
                }
            }
        }
        
        /// <summary>
        /// Writes c:\InterfaceViewers\Live\ActiveSite.config describing one site with its recorder,
        /// audio setup and cameras, then starts the live viewer from that folder and minimizes this
        /// window. The first camera decides the driver, server address and login options for the
        /// whole site.
        /// </summary>
        private void JsonDisplayInterfaceExternalLiveViewer(VccVideoRequest videoRequest)
        {
            _logger.Trace("JsonDisplayInterfaceExternalLiveViewer(VccVideoRequest)");
            var optParts = new string[] { };
            var camCount = 0;
            string device, server, port, user, pass, driverName, callbackNum, station, localDialout, leftbutnum, usingTadiran, tadiranExt, ip7MacAddr, alarmCallbackNum;
            device = server = port = user = pass = driverName = callbackNum = station = localDialout = leftbutnum = usingTadiran = tadiranExt = ip7MacAddr = alarmCallbackNum = "";
            var dial1Required = false;
            var containerCams = new List<VccDevice>( );
            var containerMics = new List<VccDevice>( );

            if (videoRequest.Containers != null)
            {
                JsonGetContainerDevices(videoRequest.Containers, ref containerCams, ref containerMics);
            }

            if (videoRequest.Devices != null)
            {
                containerCams.AddRange(videoRequest.Devices.Where(x => x.DeviceType == DeviceType.Camera));
                containerMics.AddRange(videoRequest.Devices.Where(x => x.DeviceType == DeviceType.Microphone));
            }
            
            // Without a camera no viewer is started; microphones alone are not enough.
            if ( containerCams.FirstOrDefault( ) == null )
            {
                return;
            }
            _logger.Info("Starting to find first camera to determine type");
            optParts = containerCams.FirstOrDefault().Options.Split('&');
            driverName = containerCams.FirstOrDefault().MediaType;

            // define up front to maxVideos and set them false, then loop through devices
            string[] videoList = new string[MaxVideos];
            // For every driver except ENVYSION, slots are filled by UnitId, and camCount becomes
            // the highest UnitId. Example: UnitIds 1 and 3 give camCount 3, with slot 2 left as
            // "Camera disabled". A UnitId outside 1 to 32 throws; an empty one ends the method
            // without a viewer.
            if (driverName.ToUpper() != "ENVYSION")
            {
                for (var c = 0; c < MaxVideos; c++)
                {
                    videoList[c] = "Camera disabled";
                }

                foreach (var dev in containerCams)
                {
                    if (string.IsNullOrEmpty(dev.UnitId))
                    {
                        return;
                    }
                    var camNo = System.Convert.ToInt32(dev.UnitId);
                    videoList[camNo - 1] = dev.Description;
                    if (camNo > camCount)
                    {
                        camCount = camNo;
                    }
                }
            }

            // Only the first camera's options are read, with pairs split at the first '='.
            foreach (var option in optParts)
            {
                var palValue = option.Split(new[] {'='}, 2);
                if (palValue.Length == 2)
                {
                    switch (palValue[0].ToLower())
                    {
                        case "port":
                            port = palValue[1];
                            break;
                        case "user":
                            user = palValue[1];
                            break;
                        case "password":
                            pass = palValue[1];
                            break;
                        case "complex":
                            System.Convert.ToBoolean(palValue[1]);
                            break;
                        case "device":
                            device = palValue[1];
                            break;
                    }
                }
            }

            // Audio settings come from the first microphone's options plus the stored IP7MacAddr,
            // CallbackNum and StationId settings.
            if (containerMics.FirstOrDefault() != null)
            {
                var callParts = containerMics.FirstOrDefault().Options.Split('&');
                foreach (var pair in callParts)
                {
                    var palValue = pair.Split(new[] { '=' }, 2);
                    if (palValue.Length == 2)
                    {
                        switch (palValue[0].ToLower())
                        {
                            case "type":
                                station = palValue[1];
                                break;
                            case "remoteext":
                                leftbutnum = palValue[1];
                                break;
                            case "isusingtadiran":
                                usingTadiran = palValue[1];
                                break;
                            case "dial1required":
                                dial1Required = System.Convert.ToBoolean(palValue[1]);
                                break;
                            case "dialprefix":
                                alarmCallbackNum = palValue[1];
                                break;
                        }
                    }
                }

                ip7MacAddr = IP7MacAddr;
                callbackNum = CallbackNum;
                // dial1required true gives localDialout "0"; false gives "1".
                localDialout = dial1Required ? "0" : "1";
                
                // usingTadiran is derived from the extension and overrides any isusingtadiran
                // option: "a:b:401" gives tadiranExt 401 and "1", and any other shape gives an
                // empty extension and "0".
                var extParts = videoRequest.Operator.Extension.Split(':');
                if (extParts.Count( ) == 3)
                {
                    tadiranExt = extParts[2];
                }
                usingTadiran = string.IsNullOrEmpty(tadiranExt) ? "0" : "1";
            }

            server = containerCams[0].Address;
            _logger.Info("Starting to build up Live ActiveSite.config File");

            var siteConfigDir = @"c:\InterfaceViewers\Live";
            if(!Directory.Exists(siteConfigDir))
            {
                Directory.CreateDirectory(siteConfigDir);
            }
            var fileName = Path.Combine(siteConfigDir, "ActiveSite.config");
            // The old file is deleted before the driver is checked, so an unsupported driver
            // leaves no config file at all.
            try
            {
                _logger.Info("Deleting existing file if it exists");
                File.Delete(fileName);
                _logger.Info("Done deleting existing file");
            }
            catch (Exception)
            {
                // ignored
            }

            var fileOut = new StringBuilder();
            var evCode = videoRequest.Alarm != null ? videoRequest.Alarm.EventCodeId : "";
            // txid is the alarm's TransmitterId when there is an alarm, otherwise the first
            // camera's.
            var txId = videoRequest.Alarm != null ? videoRequest.Alarm.TransmitterId : containerCams[0].TransmitterId;
            
            fileOut.Append($"<Site id=\"{videoRequest.Customer.SerialNo}\" telvitiaid=\"{videoRequest.Customer.CustomerId}\" name=\"{videoRequest.Customer.Name}\" desc=\"{videoRequest.Customer.Name}\"");
            fileOut.Append(" evcode=\"" + evCode + "\" txid=\"" + txId + "\">\n");
            fileOut.Append($"  <Dvr id=\"{videoRequest.Customer.SerialNo}\" name=\"{videoRequest.Customer.Name}\" desc=\"{videoRequest.Customer.Name}\" lastPingDate=\"12/30/1999 00:00:00\"");
            // The driver picks the provider class the viewer loads; a driver not in this list
            // returns without writing the file or starting anything.
            switch (driverName.ToUpper())
            {
                case "3XLOGIC":
                    fileOut.Append(" provider=\"Quaritro.Vigil.VigilSourceDescription\"");
                    break;
                case "HIK5":
                    fileOut.Append(" provider=\"Quaritro.Hikvision.HikvisionSourceDescription\"");
                    break;
                case "CHANCEI":
                    fileOut.Append(" provider=\"Quaritro.ChanceI.ChanceISourceDescription\"");
                    break;
                case "ENVYSION":
                    fileOut.Append(" provider=\"Quaritro.Envysion.EnvysionSourceDescription\"");
                    break;
                case "DWVP6":
                    fileOut.Append(" provider=\"Quaritro.DigitalWitness.DWISourceDescription\"");
                    break;
                case "DWVP7":
                    fileOut.Append(" provider=\"Quaritro.Titan.DWISourceDescription\"");
                    break;
                case "OPENEYE":
                    fileOut.Append(" provider=\"Quaritro.OpenEyeProvider.OpenEyeSourceDescription\"");
                    break;
                default:
                    return; // If it's not a driver, then the viewer can't play it at all
            }

            // OPENEYE takes its source from the device option and uses a userName attribute; the
            // other drivers use the camera address, the port option and a login attribute.
            if (driverName.ToUpper().Equals("OPENEYE"))
            {
                fileOut.Append($" source=\"{device}\" cameraCount=\"{containerCams.Count()}\"");
            }
            else
            {
                fileOut.Append($" source=\"{server}\" cameraCount=\"{containerCams.Count()}\" generalPort=\"{port}\"");
            }

            if (driverName.ToUpper().Equals("CHANCEI"))
            {
                fileOut.Append(" toolsPort=\"3001\" soundPort=\"8800\"");
            }

            if (driverName.ToUpper().Equals("OPENEYE"))
            {
                fileOut.Append(" userName=\"" + user + "\" password=\"" + pass + "\">\n");
            }
            else
            {
                fileOut.Append(" login=\"" + user + "\" password=\"" + pass + "\">\n");
            }

            // Without microphones an empty audio element and zone list are written; otherwise
            // there is one zone per microphone, keyed by UnitSubId. customPrefix is written only
            // when a dialprefix option was given.
            if (containerMics.Count() == 0)
            {
                fileOut.Append("    <audioTypeId CallbackNumber=\"\" typeId=\"0\" localDialout=\"0\" AudioDeviceNumber=\"\" IsUsingTadiranPhone=\"0\" LocalTadiranExtension=\"\" IP7MacAddress=\"\" Local800BlockExtension=\"\" />\n");
                fileOut.Append("    <audioZones/>\n");
            }
            else
            {
                if (string.IsNullOrEmpty(alarmCallbackNum))
                {
                    fileOut.Append("    <audioTypeId CallbackNumber=\"" + callbackNum + "\" typeId=\"" + station + "\" localDialout=\"" + localDialout + "\" AudioDeviceNumber=\"" + leftbutnum + "\" IsUsingTadiranPhone=\"" + usingTadiran + "\" LocalTadiranExtension=\"" + tadiranExt + "\" IP7MacAddress=\"" + ip7MacAddr + "\" Local800BlockExtension=\"\" StationId=\"" + StationId + "\" />\n");
                }
                else
                {
                    fileOut.Append("    <audioTypeId CallbackNumber=\"" + callbackNum + "\" typeId=\"" + station + "\" localDialout=\"" + localDialout + "\" AudioDeviceNumber=\"" + leftbutnum + "\" IsUsingTadiranPhone=\"" + usingTadiran + "\" LocalTadiranExtension=\"" + tadiranExt + "\" IP7MacAddress=\"" + ip7MacAddr + "\" customPrefix=\"" + alarmCallbackNum + "\" Local800BlockExtension=\"\" StationId=\"" + StationId + "\" />\n");
                }

                fileOut.Append("    <audioZones>\n");
                foreach (var dev in containerMics)
                {
                    fileOut.Append("      <audioZone channel=\"" + dev.UnitSubId + "\" name=\"" + dev.Description + "\" />\n");
                }

                fileOut.Append("    </audioZones>\n");
            }

            fileOut.Append("    <cameras hasPTZ=\"True\" canRecord=\"True\" canTakeSnapshot=\"True\">\n");

            // build up video list and ignore non valid devices
            if (containerCams[0].MediaType.ToUpper() != "ENVYSION")
            {
                // One element per slot from 1 to camCount, so gaps in UnitIds show up as disabled
                // cameras; ENVYSION writes no camera elements.
                for (var i = 0; i < camCount; i++)
                {
                    fileOut.Append($"      <camera id=\"{i + 1}\" hasMic=\"False\" hasPTZ=\"True\" name=\"{videoList[i]}\" />\n");
                }
            }

            fileOut.Append("    </cameras>\n");
            fileOut.Append("  </Dvr>\n");
            fileOut.Append("</Site>\n");
            // Every '&' is stripped from the finished XML, including any inside names or
            // credentials, since a bare '&' is not valid XML.
            fileOut = fileOut.Replace("&", "");
            File.WriteAllText(fileName, fileOut.ToString());


            using (Process liveQuaritroViewerProcess = new Process( ))
            {
                liveQuaritroViewerProcess.StartInfo = new ProcessStartInfo
                {
                    FileName = System.IO.Path.Combine(siteConfigDir, "QuaritroViewer.exe")
                };
                // -neo is always passed; -auto is added for alarm requests and -openeye for that
                // driver.
                liveQuaritroViewerProcess.StartInfo.Arguments = "-neo";
                if (videoRequest.Alarm != null)
                {
                    liveQuaritroViewerProcess.StartInfo.Arguments += " -auto";
                }

                driverName = containerCams[0].MediaType.ToUpper();
                if (driverName == "OPENEYE")
                {
                    liveQuaritroViewerProcess.StartInfo.Arguments += " -openeye";
                }

                _logger.Info("File built. Launching Live Viewer with arguments " +
                                liveQuaritroViewerProcess.StartInfo.Arguments);

                liveQuaritroViewerProcess.StartInfo.UseShellExecute = true;
                liveQuaritroViewerProcess.Start();
            }

            // Minimized after the launch so the external viewer is in front.
            RaiseMinimizeRequest();
        }
        
        /// <summary>
        /// Same scheme as the live viewer, writing c:\InterfaceViewers\Search\ActiveSite.config and
        /// starting the search program. It differs in provider names, leaves out audio, and always
        /// writes an empty evcode.
        /// </summary>
        private void JsonDisplayInterfaceExternalSearchViewer(VccVideoRequest videoRequest)
        {
            _logger.Trace("JsonDisplayInterfaceExternalSearchViewer(VccVideoRequest)");
            var optParts = new string[] { };
            var camCount = 0;
            string device, server, port, user, pass, driverName;
            device = server = port = user = pass = driverName = "";
            
            var complex = false;
            var containerCams = new List<VccDevice>( );
            var containerMics = new List<VccDevice>( );

            if (videoRequest.Containers != null)
            {
                JsonGetContainerDevices(videoRequest.Containers, ref containerCams, ref containerMics);
            }

            if (videoRequest.Devices != null)
            {
                containerCams.AddRange(videoRequest.Devices.Where(x => x.DeviceType == DeviceType.Camera));
                containerMics.AddRange(videoRequest.Devices.Where(x => x.DeviceType == DeviceType.Microphone));
            }

            if ( containerCams.FirstOrDefault( ) == null )
            {
                return;
            }
            optParts = containerCams.FirstOrDefault().Options.Split('&');
            driverName = containerCams.FirstOrDefault().MediaType;

            // define up front to maxVideos and set them false, then loop through devices
            string[] videoList = new string[MaxVideos];
            if (driverName.ToUpper() != "ENVYSION")
            {
                for (var c = 0; c < MaxVideos; c++)
                {
                    videoList[c] = "Camera disabled";
                }

                foreach (var dev in containerCams)
                {
                    if (string.IsNullOrEmpty(dev.UnitId))
                    {
                        return;
                    }
                    var camNo = System.Convert.ToInt32(dev.UnitId);
                    videoList[camNo - 1] = dev.Description;
                    if (camNo > camCount)
                    {
                        camCount = camNo;
                    }
                }
            }

            foreach (var option in optParts)
            {
                var palValue = option.Split(new[] {'='}, 2);
                if (palValue.Length == 2)
                {
                    switch (palValue[0].ToLower())
                    {
                        case "port":
                            port = palValue[1];
                            break;
                        case "user":
                            user = palValue[1];
                            break;
                        case "password":
                            pass = palValue[1];
                            break;
                        // complex=true selects the complex 3XLOGIC search provider;
                        // Convert.ToBoolean accepts only true or false in any letter case and
                        // throws on anything else.
                        case "complex":
                            complex = System.Convert.ToBoolean(palValue[1]);
                            break;
                        case "device":
                            device = palValue[1];
                            break;
                    }
                }
            }

            server = containerCams[0].Address;
            var siteConfigDir = @"c:\InterfaceViewers\Search";
            if(!Directory.Exists(siteConfigDir))
            {
                Directory.CreateDirectory(siteConfigDir);
            }
            var fileName = Path.Combine(siteConfigDir, "ActiveSite.config");
            try
            {
                File.Delete(fileName);
            }
            catch (Exception)
            {
                // ignored
            }

            var fileOut = new StringBuilder();
            fileOut.Append($"<Site id=\"{videoRequest.Customer.SerialNo}\" telvitiaid=\"{videoRequest.Customer.CustomerId}\" name=\"{videoRequest.Customer.Name}\" desc=\"{videoRequest.Customer.Name}\"");

            fileOut.Append(" evcode=\"" + "" + "\" txid=\"" + containerCams[0].TransmitterId + "\">\n");
            fileOut.Append($"  <Dvr id=\"{videoRequest.Customer.SerialNo}\" name=\"{videoRequest.Customer.Name}\" desc=\"{videoRequest.Customer.Name}\"");
            var isAlt = "false";
            driverName = containerCams[0].MediaType.ToUpper();
            switch (driverName)
            {
                case "3XLOGIC":
                    if (complex)
                    {
                        fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.VigilComplexSearchProvider\"");
                    }
                    else
                    {
                        fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.VigilSearchProvider\"");
                    }

                    break;
                case "HIK5":
                    fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.HikvisionDelagetSearchProvider\"");
                    // HIK5 on any port other than 8000 is flagged with isAlt="true".
                    if (port != "8000")
                    {
                        isAlt = "true";
                    }

                    break;
                case "CHANCEI":
                    fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.ChanceISearchProvider\"");
                    break;
                // ENVYSION and OPENEYE describe themselves with a camera count and a playback flag
                // instead of a camera list; OPENEYE also takes its source from the device option.
                case "ENVYSION":
                    fileOut.Append(" lastPingDate=\"12/30/1999 00:00:00\" provider=\"Quaritro.Envysion.EnvysionSourceDescription\"");
                    fileOut.Append($" cameraCount=\"{containerCams.Count()}\"");
                    fileOut.Append(" isplayback=\"True\"");
                    break;
                case "DWVP6":
                    fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.DigitalWitnessSearchProvider\"");
                    break;
                case "DWVP7":
                    fileOut.Append(" provider=\"Quaritro.DVRSearchProviders.DWVP7SearchProvider\"");
                    break;
                case "OPENEYE":
                    fileOut.Append(" lastPingDate=\"12/30/1999 00:00:00\" provider=\"Quaritro.OpenEyeProvider.OpenEyeSourceDescription\"");
                    fileOut.Append($" cameraCount=\"{containerCams.Count()}\"");
                    fileOut.Append($" source=\"{device}\"");
                    fileOut.Append(" isplayback=\"True\"");
                    break;
                default:
                    return; // If it's not a driver, then the viewer can't play it at all
            }

            if (driverName.ToUpper().Equals("OPENEYE"))
            {
                fileOut.Append(" userName=\"" + user + "\" password=\"" + pass + "\"");
            }
            else
            {
                fileOut.Append(" login=\"" + user + "\" password=\"" + pass + "\"");
            }
            
            // ipAddress is always the first camera's address.
            fileOut.Append(" ipAddress=\"" + server + "\" isAlt=\"" + isAlt + "\">\n");
            // The camera list is skipped for ENVYSION, as in the live viewer.
            if (containerCams[0].MediaType.ToUpper() != "ENVYSION")
            {
                fileOut.Append("    <cameras hasPTZ=\"True\" canRecord=\"True\" canTakeSnapshot=\"True\">\n");
                for (var i = 0; i < camCount; i++)
                {
                    fileOut.Append($"      <camera id=\"{i + 1}\" hasMic=\"False\" hasPTZ=\"True\" name=\"{videoList[i]}\" />\n");
                }
                fileOut.Append("    </cameras>\n");
            }
            fileOut.Append("  </Dvr>\n");
            fileOut.Append("</Site>\n");
            fileOut = fileOut.Replace("&", "");
            File.WriteAllText(fileName, fileOut.ToString());

            using (Process searchQuaritroViewerProcess = new Process( ))
            {
               searchQuaritroViewerProcess.StartInfo = new ProcessStartInfo
                {
                    FileName = System.IO.Path.Combine(siteConfigDir, "QuaritroSearch.exe")
                };

                // -neo always, plus -envysion or -openeye for those drivers.
                searchQuaritroViewerProcess.StartInfo.Arguments = "-neo";
                driverName = containerCams[0].MediaType.ToUpper();
                switch (driverName)
                {
                    case "ENVYSION":
                        searchQuaritroViewerProcess.StartInfo.Arguments += " -envysion";
                        break;
                    case "OPENEYE":
                        searchQuaritroViewerProcess.StartInfo.Arguments += " -openeye";
                        break;
                }

                _logger.Info("File built. Launching Search Viewer with arguments " +
                                    searchQuaritroViewerProcess.StartInfo.Arguments);

                searchQuaritroViewerProcess.StartInfo.UseShellExecute = true;
                searchQuaritroViewerProcess.Start();
            }
            RaiseMinimizeRequest();
        }
        
        /// <summary>
        /// Having this seemingly superflous method allows us to load the model from another thread without pesky
        /// threading exceptions.
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="video"></param>
        private void CloseVideo(TabControlModel tab, TabControlModel.VideoCollectionItem video)
        {
            _logger.Trace("CloseVideo(TabControlModel, TabControlModel.VideoCollectionItem)");
            // BeginInvoke queues the close and returns at once, so the video may still be listed
            // when the caller continues; JsonAlarmNoLongerOnScreen counts closures itself instead
            // of checking the list again.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { tab.CloseVideo(video); }));
        }
        
        /// <summary>
        /// gets an object(video) to blink on its container model (TabControlModel)
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="video"></param>
        private void BlinkVideo(TabControlModel tab, TabControlModel.VideoCollectionItem video)
        {
            _logger.Trace("BlinkVideo(TabControlModel, TabControlModel.VideoCollectionItem)");
            // Queued without waiting, like CloseVideo.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { tab.BlinkVideo(video); }));
        }
        
        /// <summary>
        /// Make a new tab which is used to hold videos. 
        /// </summary>
        /// <param name="tabType">The type of tab being generated</param>
        /// <param name="contID">The customer ID</param>
        /// <param name="custName">The customer name</param>
        /// <param name="numPerTab"></param>
        public TabControlModel MakeTab(Enums.RequestType tabType, string contID, string custName, int numPerTab = 0)
        {
            _logger.Trace("MakeTab(RequestType, string, string, int)");
            lock (_tabControlListLock)
            {
                var newTab = new TabControlModel(contID, custName, tabType, this, _useInterfaceAudio);

                newTab.LoggingEvent += NewTab_LoggingEvent;
                newTab.ExportEvent += NewTab_ExportEvent;

                // Same sequence as JsonMakeTab: a queued add, then CreateTabEvent with a
                // three-second wait while the lock is held.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => { TabControlList.Add(newTab); }));
                Application.Current.Dispatcher.BeginInvoke(new Action(() => { CreateTabEvent.Invoke(this, newTab); })).Wait( System.TimeSpan.FromSeconds(3.0));
                return newTab; 
            }
        }

        /// <summary>
        /// Only raises CloseTabEvent on the dispatcher; it does not itself remove the tab from
        /// TabControlList.
        /// </summary>
        public void CloseTab(TabControlModel tabControl)
        {
            _logger.Trace("CloseTab(TabControlModel)");
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { CloseTabEvent.Invoke(this, tabControl); }));
        }

        /// <summary>
        /// Writes the passed in log message to telvitia
        /// </summary>
        /// <param name="video"></param>
        /// <param name="message"></param>
        public async Task<Tuple<bool,string>> LogMessage(TabControlModel.VideoCollectionItem? video, string message)
        {
            _logger.Trace("LogMessage(VideoCollectionItem, string)");

            // Without a server connection nothing is parsed or sent, and the call reports failure.
            if (!this.SignalRConnected)
            {
                return new Tuple<bool, string> (false, string.Empty);
            }
            // Message format: [BTVIDCMD:KIND:SOURCE|section1|section2|section3], with the first
            // and last characters, normally the brackets, cut off. Example:
            // "[BTVIDCMD:LOG:HIK5|CONNECT|file|ok]" gives sections CONNECT, file, ok and type
            // parts BTVIDCMD, LOG, HIK5.
            message = message.Substring(1, message.Length - 2);
            var sections = message.Split('|');
            var msgTypeParts = sections[0].Split(':');

            if (msgTypeParts[0] == "BTVIDCMD")
            {
                switch (msgTypeParts[1])
                {
                    case "LOG":
                        try
                        {
                            // LOG entries go through LogMediaActivity with the activity name,
                            // "SOURCE;section3" as detail ("HIK5;ok" in the example above) and
                            // section 2 as the last argument. A message with too few sections
                            // throws on indexing and ends in the catch's message box.
                            switch (sections[1])
                            {
                                case "CONNECT":
                                case "DISCONNECT":
                                case "CONNECTION":
                                case "PRESET":
                                case "AUDIO":
                                case "RECORD":
                                case "QUERY":
                                case "AUTH":
                                    await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, sections[1], string.Format("{0};{1}", msgTypeParts[2], sections[3]), sections[2]);
                                    break;
                                // Showing media is logged only once per video; the flag on the
                                // video item blocks repeats.
                                case "SHOWVIDEO":
                                case "SHOWIMAGE":
                                case "PLAYAUDIO":
                                    if (!video.EventMediaLogged)
                                    {
                                        video.EventMediaLogged = true;
                                        await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, sections[1], string.Format("{0};{1}", msgTypeParts[2], sections[3]), sections[2]);
                                    }

                                    break;
                                // Playback and camera-control commands are each logged once per
                                // video, under a translated summary text instead of the individual
                                // command.
                                case "PLAYBACK":
                                    if (!video.PlayBackLogged)
                                    {
                                        video.PlayBackLogged = true;
                                        await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, GetTranslatedText("Playback command(s)"), string.Empty, sections[2]);
                                    }
                                    break;
                                case "PTZ":
                                case "PAN":
                                case "TILT":
                                case "PANTILT":
                                case "FOCUS":
                                case "IRIS":
                                case "ZOOM":
                                case "QUALITY":
                                case "RESOLUTION":
                                case "FORMAT":
                                case "VOLUME":
                                case "SIZE":
                                    if (!video.BasicViewingLogged)
                                    {
                                        video.BasicViewingLogged = true;
                                        await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, GetTranslatedText("Camera Command(s)"), string.Empty, sections[2]);
                                    }

                                    break;
                                case "ERROR":
                                    //sections[2] = file name in this case
                                    await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, sections[1], string.Format("{0};{1}", msgTypeParts[2], sections[3]), sections[2]);
                                    break;
                                default:
                                    await SignalRComm.LogMediaActivity(video.GMTEvDate, video.SerialNo, video.EventNo, sections[1], string.Format("{0};{1}", msgTypeParts[2], sections[3]), sections[2]);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Error(ex,"Exception trying to write video log message type " + sections[1] + " to the server");
                            MessageBox.Show($"Could not write video log message type {sections[1]} to the server: {ex.Message}");
                        }

                        break;
                    // DO messages are accepted and ignored.
                    case "DO":
                        break;
                    case "STORE":
                        // MediaLogRequest seems to be defunct so this shouldn't normally exectue.....
                        if (msgTypeParts.Count( ) == 3)
                        {
                            if (sections.Count( ) == 2)
                            {
                                // STORE messages come from LogExportFile as
                                // [BTVIDCMD:STORE:SourceType|path]. Forward slashes become
                                // backslashes and a file:\ prefix is dropped, so a file URL
                                // becomes a plain path.
                                var fileName = sections[1].Replace('/', '\\').Replace("file:\\", "");
                                if (SignalRConnected)
                                {
                                    // Strip out pathing and any period to just get an extension that EF can understand
                                    var searchKeyParts = Path.GetExtension(fileName).Replace(".", "");
                                    if (File.Exists(fileName))
                                    {
                                        byte[]? bytes = null;                                        
                                        var retryCount = 0;
                                        var fileRead = false;
                                        var foundType = "";
                                        // Up to eleven read attempts, 250 ms apart, cover a file
                                        // still held by its writer; after the eleventh failure
                                        // fileRead stays false and nothing is sent.
                                        while (true)
                                        {
                                            try
                                            {
                                                bytes = File.ReadAllBytes(fileName);
                                                fileRead = true;
                                                var strIndex = fileName.LastIndexOf('.');
                                                var strEnd = strIndex >= 0 ? fileName.Substring(strIndex,fileName.Length - strIndex) : "";

                                                // With no AvType, only a .JPG file gets a type;
                                                // other extensions leave foundType empty, which
                                                // GetBLogTypeFromAvType maps to Other.
                                                if (video.AvType == "")
                                                {
                                                    if (strEnd.ToUpper() == ".JPG")
                                                    {
                                                        foundType = "JPG";
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    foundType = video.AvType;
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                Thread.Sleep(250);
                                                if (++retryCount > 10)
                                                {
                                                    break;
                                                }

                                                continue;
                                            }

                                            break;
                                        }

                                        if (fileRead)
                                        {
                                            if (!(bytes is null))
                                            {
                                                // Alarm fields fall back to empty strings or 0 for
                                                // non-alarm videos; SearchKey is the file extension
                                                // without the dot, such as "mp4".
                                                var mediaRecord = new LogBinaryEvent()
                                                {
                                                    SerialNumber = video.SerialNo,
                                                    EventNumber = video.EventNo,
                                                    EventDate = video.GMTEvDate,
                                                    EventCode = video.Alarm?.EventCodeId ?? string.Empty,
                                                    EventCategory = video.Alarm?.EventCategory ?? string.Empty,
                                                    EventName = video.Alarm?.EventName ?? string.Empty,
                                                    Area = video.Alarm?.EventArea ?? string.Empty,
                                                    Zone = video.Alarm?.EventZone ?? string.Empty,
                                                    Sensor = video.Alarm?.EventSensor ?? string.Empty,
                                                    SystemNumber = video.Alarm?.SystemNo ?? 0,
                                                    CommsNumber = video.Alarm?.TransmitterNo ?? string.Empty,
                                                    ReceiverLinePrefix = video.Alarm?.ReceiverLinePrefix ?? string.Empty,
                                                    TransmitterId = video.Alarm?.TransmitterNo ?? string.Empty,
                                                    Association = GetAssociationType(video.AvType),
                                                    RawDataNumber = string.Empty,
                                                    FrameNumber = 0,
                                                    BinaryType = GetBLogTypeFromAvType(foundType),
                                                    SearchKey = searchKeyParts,
                                                    Description = string.Empty,
                                                    BinaryData = bytes,
                                                    FrameSize = bytes.Length,
                                                    FrameLength = 0
                                                };

                                                try
                                                {
                                                    // A send failure returns false, which LogExportFile
                                                    // reports to the user.
                                                    await SignalRComm.LogMediaFile(mediaRecord);
                                                }
                                                catch (Exception ex)
                                                {
                                                    _logger.Error(ex,"Exception trying to save media file.");
                                                    return new Tuple<bool, string>(false, string.Empty);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        break;
                }
            }

            // Every path except a failed STORE send returns success, including unknown kinds and
            // LOG errors that were already shown.
            return new Tuple<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// Encodes the bitmap as JPEG and saves it on the server as a reference image for the
        /// video's device, identified by serial, system, transmitter and device ID. Server errors
        /// are logged and returned as false, not thrown.
        /// </summary>
        public async Task<Tuple<bool,string>> ExportReferenceImage(Bitmap bitmap, string description,
            TabControlModel.VideoCollectionItem video)
        {
            _logger.Trace("ExportReferenceImage (Bitmap, string, VideoCollectionItem)");
            byte[]? imageBytes;
            using (var ms = new MemoryStream( ))
            {
                bitmap.Save(ms, ImageFormat.Jpeg);
                imageBytes = ms.ToArray( );
            }

            var newReference = new DeviceReference
            {
                SerialNo = video.SerialNo,
                SystemNumber = video.SystemNo,
                TransmitterNumber = video.TxId,
                DeviceId = video.DeviceId,
                Description = description,
                Reference = imageBytes
            };
            try
            {
                await this.SignalRComm.SaveDeviceReference(newReference);
                return new Tuple<bool, string>(true, string.Empty);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Error saving device reference image.");
                return new Tuple<bool, string>(false, string.Empty);
            }
        }

        /// <summary>
        /// Handles a tab's export, where fileName is "path|KIND|date". KIND selects upload to the
        /// event log (HIST), saving to disk (FILE), copying to the clipboard (CLIP) or nothing
        /// (REF). Example: "clip.mp4|FILE|stamp" opens a save dialog whose name is built from
        /// "stamp".
        /// </summary>
        public void ExportMedia(TabControlModel.VideoCollectionItem video, string fileName, string type)
        {
            _logger.Trace("ExportMedia(VideoCollectionItem, string, string)");
            var split = fileName.Split('|');
            // Clears any busy cursor on the UI thread and waits for it, so the dialogs below show
            // a normal cursor.
            Application.Current.Dispatcher.BeginInvoke(new Action((() => System.Windows.Input.Mouse.OverrideCursor = null))).Wait();
            
            if (!string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(split[0]))
            {
                switch (split[1])
                {
                    case "HIST":
                        // The upload runs on the dispatcher and this method does not wait for it.
                        Application.Current.Dispatcher.BeginInvoke(new Action(async() => { await LogExportFile(video, split[0]); }));
                        break;
                    // video export to hard drive
                    case "FILE":
                        // The date part is optional; without it SaveExportFile names the file from
                        // the video's search start time.
                        Application.Current.Dispatcher.BeginInvoke(new Action((() => SaveExportFile(video, split[0], split.Length < 3 ? "" : split[2], type))));
                        break;
                    case "REF":
                        break;
                    // video export to clipboard
                    case "CLIP":
                        try
                        {
                            // The bitmap is copied inside the using, so the file handle is
                            // released before the copy goes to the clipboard.
                            var imageBitmap = new System.Windows.DataObject();
                            
                            Bitmap bitmap;
                            // The using lets the gdi+ library free the file
                            using (var source=new Bitmap(split[0]))
                            {
                                // This makes a copy of the image for the clipboard
                                bitmap = new Bitmap(source);
                            }
                            imageBitmap.SetData(DataFormats.Bitmap, bitmap);

                            Clipboard.SetDataObject(imageBitmap);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Copy to clipboard failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }

                        break;
                }
            }
            else
            {
                // Reached when fileName or its path part is empty.
                MessageBox.Show("Video export failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Saves the exported video to the telvitia log
        /// </summary>
        /// <param name="video"></param>
        /// <param name="fileName"></param>
        async Task LogExportFile(TabControlModel.VideoCollectionItem video, string fileName)
        {
            _logger.Trace("LogExportFile(VideoCollectionItem, string)");
            try
            {
                // Wraps the file path in a STORE message so LogMessage reads and uploads it, for
                // example "[BTVIDCMD:STORE:HIK5|C:\temp\clip.mp4]".
                var sb = new StringBuilder();
                sb.Append("[BTVIDCMD:STORE:");
                sb.Append(video.Video.SourceType);
                sb.Append("|");
                sb.Append(fileName);
                sb.Append("]");
                var result = await LogMessage(video, sb.ToString());
                // The local file is deleted after the attempt whatever the result, so a failed
                // upload cannot be retried from it.
                File.Delete(fileName);
                if (result.Item1)
                {
                    MessageBox.Show(GetTranslatedText("Video export to event log succeeded."));
                }
                else
                {
                    MessageBox.Show(
                        $"{GetTranslatedText("Video export to event log failed.")}\n\n{result.Item2}",
                        GetTranslatedText("Error"), MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video export to event log failed.", "Error", MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Saves the exported video to the hard drive
        /// </summary>
        /// <param name="video"></param>
        /// <param name="fileName"></param>
        /// <param name="fileDate"></param>
        /// <param name="type"></param>
        void SaveExportFile(TabControlModel.VideoCollectionItem video, string fileName, string fileDate, string type)
        {
            _logger.Trace(" SaveExportFile(VideoCollectionItem, string, string, string)");
            // Default name: the customer ID, or the literal 204 without a customer, then '+', then
            // the date part or the search start formatted as yyyyMMdd_HHmmss, such as
            // "C100+<yyyyMMdd_HHmmss>".
            var saveFileName = (video.Customer == null ? "204+" : video.Customer.CustomerId + "+");

            if (fileDate.Length > 0)
            {
                saveFileName += fileDate;
            }
            else
            {
                saveFileName += video.Video.SearchFrom.ToString("yyyyMMdd_HHmmss");
            }

            // The filter keeps the source file's extension: type VIDEO and clip.mp4 give
            // "Video|*.mp4"; any other type uses "Image|*" with the extension.
            var fNameIndex = fileName.LastIndexOf('.');
            var fNameEnding = fNameIndex >= 0 ? fileName.Substring(fNameIndex,fileName.Length - fNameIndex) : "";

            bool? result = true;

            var saveFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                FileName = saveFileName,
                Filter = (type == "VIDEO" ? "Video|*" : "Image|*") + fNameEnding
            };

            result = saveFileDialog.ShowDialog();
            try
            {
                // The chosen target is deleted whenever OverwritePrompt is on, because File.Move
                // fails when the destination exists.
                if (result.GetValueOrDefault() == true)
                {
                    // Overwrite file
                    if (saveFileDialog.OverwritePrompt)
                    {
                        File.Delete(saveFileDialog.FileName);
                    }

                    // Copy the file to its new location
                    File.Move(fileName, saveFileDialog.FileName);
                }
                else
                {
                    // Cancelling the dialog discards the exported temp file.
                    File.Delete(fileName);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Video writing failed.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        
        /// <summary>
        /// converts av types to blog types
        /// </summary>
        /// <param name="avType"></param>
        /// <returns></returns>
        private AudioVideoFormat GetBLogTypeFromAvType(string avType)
        {
            _logger.Trace("GetBLogTypeFromAvType(string)");
            // Unknown or empty types map to Other, including the empty type LogMessage passes for
            // non-JPG files; both VCSVJAX variants share one format.
            switch (avType)
            {
                case "MARCHR5": return AudioVideoFormat.March5Avi;
                case "HWREM": return AudioVideoFormat.HoneywellRem;
                case "VCSVJAX": return AudioVideoFormat.BoschVcsMpg;
                case "VCSVJAXA": return AudioVideoFormat.BoschVcsMpg;
                case "GVI": return AudioVideoFormat.GeutebrueckGvi;
                case "AXISAMC": return AudioVideoFormat.AxisAmcAsf;
                case "FLV": return AudioVideoFormat.Flv;
                case "VIQICVR": return AudioVideoFormat.ViqicvrMp4;
                case "JPG": return AudioVideoFormat.Jpg;
                default: return AudioVideoFormat.Other; // Other
            }
        }

        /// <summary>
        /// MPAUDIO is the only audio type; every other AvType, null included, is associated as
        /// video.
        /// </summary>
        private string GetAssociationType(string avType)
        {
            _logger.Trace("GetAssociationType(string)");
            if (avType == "MPAUDIO")
            {
                return "A";
            }
            else
            {
                return "V";
            }
        }
        
        /// <summary>
        /// Builds a MEF catalog from each VCC* subfolder of VideoControlCenterDrivers next to the
        /// entry assembly, composes this instance to fill VideoFactory and AudioFactory, and
        /// derives ImplementedDrivers from their metadata. Each folder's parts are enumerated up
        /// front, so a folder that fails to load is reported and skipped instead of breaking the
        /// whole composition.
        /// </summary>
        public void GetExportList()
        {
            _logger.Trace("GetExportList()");
            // Find and get required drivers
            AggregateCatalog catalog = new AggregateCatalog();
            DirectoryCatalog dir;

            var directory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly()?.Location);
            // Directory.GetDirectories throws when the drivers folder is missing, and since this
            // is outside any try block, the constructor fails in that case.
            var driverDir = Directory.GetDirectories(directory + "\\VideoControlCenterDrivers", "VCC*");

            // The resolver is attached before composition, so dependencies that live in driver
            // subfolders can be found while plugin types load.
            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);

            try
            {
                foreach (var dirParts in driverDir)
                {
                    dir = new DirectoryCatalog(dirParts, "VCC*.dll");
                    try
                    {
                        // Enumerating Parts forces the folder's assemblies to load; a
                        // ReflectionTypeLoadException surfaces here, and only the first loader
                        // error is shown.
                        if (dir.Parts.ToArray() != null)
                        {
                            catalog.Catalogs.Add(dir);
                        }
                    }
                    catch (Exception excep)
                    {
                        if (excep is System.Reflection.ReflectionTypeLoadException)
                        {
                            Exception[] Errors =
                                (excep as System.Reflection.ReflectionTypeLoadException).LoaderExceptions;

                            System.Windows.MessageBox.Show("Can't load " + dirParts + "\nException: " + Errors[0].Message);
                        }
                    }
                }

                _container = new CompositionContainer(catalog);
                _container.ComposeParts(this);
            }
            catch (Exception)
            {
                // ignored
            }

            ImplementedDrivers = new List<string>();
            foreach (var fac in VideoFactory)
            {
                // MEDIA_FILE and BJS are excluded, so IsImplementedDriver reports them false and
                // JsonShowVideo handles them on its own paths.
                if (fac.Metadata.VideoType != "MEDIA_FILE" && fac.Metadata.VideoType != "BJS")
                {
                    ImplementedDrivers.Add(fac.Metadata.VideoType);
                }
            }

            if (_useInterfaceAudio)
            {
                foreach (var fac in AudioFactory)
                {
                    ImplementedDrivers.Add(fac.Metadata.AudioType);
                }
            }
        }

        /// <summary>
        /// Looks up the requested assembly by file name anywhere below the drivers folder: for
        /// "VCCFoo.Core, Version=..., Culture=..." it searches for VCCFoo.Core.dll recursively and
        /// loads the first hit. Returning null, including when First finds nothing and throws, lets
        /// the normal load failure proceed.
        /// </summary>
        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            _logger.Trace("CurrentDomain_AssemblyResolve(object, ResolveEventArgs)");
            try
            {
                var directory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly()?.Location);
                var driverDir = Directory.GetDirectories(directory + "\\VideoControlCenterDrivers", "VCC*");

                var searchFileName = args.Name.Split(',')[0] + ".dll";
                
                DirectoryInfo myDownloadsFolder = new DirectoryInfo(directory + "\\VideoControlCenterDrivers");
                FileInfo myDownload = myDownloadsFolder.GetFiles(searchFileName, SearchOption.AllDirectories).First();

                if (myDownload != null)
                    return Assembly.LoadFrom(myDownload.FullName);

                return null;
            }
            catch
            {
                return null;
            }
        }
        
        #endregion


        #region BOLD Related

        /// <summary>
        /// Save Image
        /// </summary>
        /// <param name="customer"></param>
        /// <param name="alarm"></param>
        /// <param name="type"></param>
        /// <param name="image"></param>
        public void SaveImage(VccCustomer customer, VccAlarm alarm, Enums.ImageType type, Bitmap image)
        {
            _logger.Trace("SaveImage(VccCustomer, VccAlarm, ImageType, Bitmap)");
            // This functionality for making images from the currently viewed video does not need implementing yet
        }

        #endregion

        #region Interface Related

        #nullable restore
        /// <summary>
        /// Checks the registry for http handler integration and if it's not there, create it for later use
        /// </summary>
        private static void CheckProtocolHandlerRegistration()
        {
            _logger.Trace("CheckProtocolHandlerRegistration()");
            string location = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The command registered for the vcc: scheme is the quoted executable path followed by
            // "%1", which Windows replaces with the full URI, so a browser link arrives as one
            // vcc:... argument that GetCommandLineParameters decodes.
            string value = "\"" + location + "\" \"%1\"";

            bool update = false;

            try
            {
                var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("vcc");

                // vcc uri is not registered
                if (key is null)
                {
                    Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("vcc").SetValue("", "URL:vcc");
                    Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("vcc").SetValue("URL Protocol", "");
                    update = true;
                }

                // vcc uri is registered to another location
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"vcc\shell\open\command");

                // The command is rewritten when it is missing or points somewhere else, compared
                // case-insensitively, so moving the executable registers the new location.
                if (key == null || (key != null && string.Compare((string)key.GetValue(""), value, (true)) != 0))
                {
                    Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"vcc\shell\open\command").SetValue("", value);
                    update = true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Writing to HKEY_CLASSES_ROOT needs elevation; without it the user is told and
                // the application shuts down.
                MessageBox.Show("ERROR: Could not set registration for starting VCC from the web browser.  Please run this application as administrator at least once to allow this to be configured.", "Run as administrator");
                Application.Current.Shutdown();
            }

            // After any registry change the application shuts down, so the next start finds the
            // registration in place.
            if (update)
            {
                MessageBox.Show("Registration successful.\n\n VCC is now ready for use.",
                    "VCC Registration Successful", MessageBoxButton.OK, MessageBoxImage.Information);
                Application.Current.Shutdown();
            }
        }
        #nullable enable
        
        /// <summary>
        /// Makes a new tab on a new thread so we can run the video control and leave something live on the interface
        /// </summary>
        /// <param name="type"></param>
        public void MakeThread(string type)
        {
            _logger.Trace("MakeThread(string)");
    			Thread startThread = new Thread(() => DoThread(type));
            	// WPF objects need a single-threaded apartment, so the thread is marked STA before
            	// it starts.
            	startThread.SetApartmentState(ApartmentState.STA);
    			startThread.Start();
    			
    			return; 
        }

        /// <summary>
        /// Makes a new tab when we're running the software from the command line with an actual video request
        /// </summary>
        public TabControlModel DoThread(LoadVideoArgs vidArgs)
        {
            _logger.Trace("DoThread(LoadVideoArgs)");
            Random random = new Random();
            // Random customer ID from 0 to 998, and a label with zone 0 to 4 and area 0 to 2; only
            // non-alarm args are loaded, so alarm args get an empty tab.
            var contid = random.Next(999).ToString();
            var type = vidArgs.IsAlarm ? Enums.RequestType.Alarm : Enums.RequestType.Activity;
            var newTab = MakeTab(type, contid, "Jane Doe");
            vidArgs.VideoLabel = string.Format("Zone: {0}, Area: {1}", random.Next(5), random.Next(3));
            if (!vidArgs.IsAlarm)
            {   //Activity Callbacks
                Application.Current.Dispatcher.BeginInvoke(new Action(() => { newTab.LoadVideo(vidArgs); }));
            }

            return newTab;
        }
        
        /// <summary>
        /// Makes a new tab when we're running the software from the command line
        /// </summary>
        public void DoThread(string type)
        {
            _logger.Trace("DoThread(string)");
            Random random = new Random();
            var contid = random.Next(999).ToString();
            var newTab = MakeTab(Enums.RequestType.Customer, contid, "Jane Doe");  // For CLI testing....
            
            var vidArgs = new LoadVideoArgs
            {
                IsAlarm = false,
                IsClip = false,
                VideoLabel = string.Format("Zone: {0}, Area: {1}", random.Next(5), random.Next(3)),
                EventNo = 0,
                AlarmNo = 0,                    // Used for alarm identification in basic video list...
                VideoLookupKey = Guid.NewGuid().ToString(),
                CustSerialNo = System.Convert.ToInt32(contid),
                Customer = new VccCustomer
                {
                    SerialNo = System.Convert.ToInt32(contid),
                    TimezoneOffset = 420
                }
            };

            // The type string selects a driver and test source, and unknown types fall to the
            // AVIG5 case; BJS reads its page from the VideoClips folder and fills placeholder
            // values through MakeTranslations.
            switch (type)
            {
                case "WESTE":
                    vidArgs.Source = "203.0.113.10";
                    vidArgs.Options = "port=3000&user=<USER_NAME>&password=<PASSWORD>&camera=1";
                    vidArgs.SourceType = "WESTE";
                    break;
                case "HIK5":
                    vidArgs.SourceType = "HIK5";
                    vidArgs.Source = "203.0.113.20";
                    vidArgs.Options = "camera=1&user=<USER_NAME>&password=<PASSWORD>&port=8000&vendor=HikVision";
                    break;
                #region BJS
                case "BJS":
                    vidArgs.SourceType = "BJS";
                    vidArgs.Source = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "\\VideoClips\\GANZ_GANZ_ITX_HTTP_VIDEO.bjs.html");
                    vidArgs.Options = "camera=1&user=ADMIN&password=<PASSWORD>";
                    MakeTranslations(vidArgs, "172.16.142.236");
                    break;
                case "AVIG5":
                default:

                    vidArgs.Source = "172.16.140.218";
                    vidArgs.SourceType = "AVIG5";
                    vidArgs.Options = "camera=AxisTraining&port=38880&user=administrator&password=<PASSWORD>";
                    break;
                #endregion
            }

            Application.Current.Dispatcher.BeginInvoke(new Action(() => { newTab.LoadVideo(vidArgs); }));
        }

        /// <summary>
        /// Fills an arg structure with needed data. This data is used for the BOLD viewer (bnem.bjs) for credentials and wiring.
        /// </summary>
        /// <param name="vidArgs"></param>
        /// <param name="address"></param>
        public void MakeTranslations(LoadVideoArgs vidArgs, string address)
        {
            _logger.Trace("MakeTranslations(LoadVideoArgs, string)");
            vidArgs.SubStrings.Add("%%VADDR%%", address);
            vidArgs.SubStrings.Add("%%VOPTIONS%%", vidArgs.Options);
            vidArgs.SubStrings.Add("%%VRECORDPATH%%", @"C:\\DevOps\\Telvitia\\bin\\Release\\BinFiles\\");
            vidArgs.SubStrings.Add("%%VCUSTSERIALNO%%", vidArgs.CustSerialNo.ToString());
            vidArgs.SubStrings.Add("%%VCUSTCONTID%%", "CONTID");
            vidArgs.SubStrings.Add("%%VALARMNO%%", vidArgs.AlarmNo.ToString());
            vidArgs.SubStrings.Add("%%VLSEQNO%%", "1234567891");
            vidArgs.SubStrings.Add("%%VGMTEVDATE%%", "42490.794375");
            vidArgs.SubStrings.Add("%%VEVDATETZOFFSET%%", "-360");
            vidArgs.SubStrings.Add("%%VCURRENTTZOFFSET%%", "-360");
            vidArgs.SubStrings.Add("%%VDATEPIC%%", "MM/DD/YYYY");
            vidArgs.SubStrings.Add("%%VAPPLIC%%", "1");
            vidArgs.SubStrings.Add("%%VIMAGE0ADDR%%", "");
            vidArgs.SubStrings.Add("%%VPAGETITLE%%", "");
            vidArgs.SubStrings.Add("%%VIMG_CNT%%", "");
            vidArgs.SubStrings.Add("%%VMVID_SESSIONID%%", "");
            vidArgs.SubStrings.Add("%%VMVID_CONTROLURL%%", "");
            vidArgs.SubStrings.Add("%%VMVID_CONTROLPOS%%", "");
            vidArgs.SubStrings.Add("%%VMVID_ADMINURL%%", "");
            vidArgs.SubStrings.Add("%%VMVID_WINHORVERT%%", "");
            vidArgs.SubStrings.Add("%%VMVID_VIDCONTRATIO%%", "");
            vidArgs.SubStrings.Add("%%VMVID_SITETIMEUTC%%", "");
            vidArgs.SubStrings.Add("%%VMVID_SITETIMELOCAL%%", "");
        }
        
        /// <summary>
        /// Handles log events on tabs.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void NewTab_LoggingEvent(object? sender, string e)
        {
            _logger.Trace("NewTab_LoggingEvent(object, string)");
            // The tab is expected to raise this with the video item as sender; the as cast turns
            // any other sender into null.
            await LogMessage(sender as TabControlModel.VideoCollectionItem, e);
        }

        /// <summary>
        /// Every export from a tab is passed on as type VIDEO, which SaveExportFile uses for its
        /// file filter.
        /// </summary>
        private void NewTab_ExportEvent(object? sender, string fileName)
        {
            _logger.Trace("NewTab_ExportEvent(object, string)");
            ExportMedia(sender as TabControlModel.VideoCollectionItem, fileName, "VIDEO");
        }
        
        #endregion
        
        /// <summary>
        /// Raised on the calling thread; callers pass the property name as a literal string.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName) );
        }
    }
}
