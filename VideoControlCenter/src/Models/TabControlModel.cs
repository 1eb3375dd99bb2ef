/*
 * Holds one tab's videos and interface audio. It builds plugin parts from MEF export factories,
 * keeps them in two observable lists for binding, and disposes their lifetime contexts when they
 * close. Loading goes LoadVideo → FetchNewVideo → CreateNewIVideo, plus CreateNewIAudio when
 * interface audio is on: the request is copied, a VideoCollectionItem is filled and added to
 * InnerVideoList, and the plugin is initialized on a worker task and loaded on the dispatcher.
 * Plugin events come back through private handlers, which re-raise them as LoggingEvent and
 * ExportEvent or load more sources through LoadVideo. While search videos are open and
 * SearchAllLive is set, a one-second timer pauses and resumes search playbacks that share a window
 * to keep them near each other.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Threading;
using Telvitia.Models;
using VideoControlCenter.Models.SignalRCommunication;

namespace VideoControlCenter.Models
{
  /// <summary>
  /// Instances own the plugin parts in InnerVideoList and AudioList. Dispose must be called to stop
  /// the sync timer and release every part's export context.
  /// </summary>
  internal class TabControlModel : INotifyPropertyChanged, IDisposable
  {
    #region --- PRIVATE MEMBERS ---
    /// <summary>
    /// Set once by the constructor. When false, FetchNewVideo never calls CreateNewIAudio, so
    /// AudioList stays empty and every video keeps AudioLookupKey Guid.Empty.
    /// </summary>
    private readonly bool useInterfaceAudio;
    #endregion

    #region --- PUBLIC INTERFACE MEMBERS ---
    /// <summary>
    /// CreateNewIVideo matches each factory's metadata VideoType exactly against a source type. The
    /// constructor replaces the imported value with the VCCModel's list.
    /// </summary>
    [ImportMany(typeof(InheritedContract.IVideo))]
    public IEnumerable<ExportFactory<InheritedContract.IVideo, InheritedContract.IVideoPluginMetadata>> VideoFactory { get; set; }
    /// <summary>
    /// CreateNewIAudio matches AudioType against LoadAudioArgs.SourceType, ignoring case. A null
    /// list is tolerated there and just yields no audio part.
    /// </summary>
    [ImportMany(typeof(InheritedContract.IAudio))]
    public IEnumerable<ExportFactory<InheritedContract.IAudio, InheritedContract.IAudioPluginMetadata>> AudioFactory { get; set; }
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raised by BlinkVideo, with the item to blink as the event argument.
    /// </summary>
    public event EventHandler<VideoCollectionItem> BlinkEvent;
    /// <summary>
    /// LoggingEvent and ExportEvent are raised with the VideoCollectionItem as sender, not the
    /// plugin, and only for videos still in InnerVideoList.
    /// </summary>
    public event EventHandler<string> LoggingEvent;
    public event EventHandler<string> ExportEvent;
    #endregion

    #region --- CONSTRUCTOR ---

    public TabControlModel(string contID, string custName, InheritedContract.Enums.RequestType tabType, VCCModel vccModel, bool useInterfaceAudio = false)
    {
      TabType = tabType;
      ContID = contID;
      // For example, contID "42" and custName "North" give the tab name "42: North".
      TabName = string.Format("{0}: {1}", contID, custName);
      InnerVideoList = new System.Collections.ObjectModel.ObservableCollection<VideoCollectionItem>();
      AudioList = new System.Collections.ObjectModel.ObservableCollection<AudioCollectionItem>();
      VccModel = vccModel;
      this.useInterfaceAudio = useInterfaceAudio;

      // A failure reading either factory list is caught and dropped, so construction finishes. A
      // list whose read failed stays null: CreateNewIVideo then shows its driver error, and
      // CreateNewIAudio creates no part.
      try
      {
        VideoFactory = vccModel.VideoFactory;
        AudioFactory = vccModel.AudioFactory;
      }
      catch (System.Exception ex)
      {
        //This catches errors where a driver's .dll could not be loaded.
        if (ex is ReflectionTypeLoadException)
        {
          var typeLoadException = ex as ReflectionTypeLoadException;          
          var loaderExceptions = typeLoadException.LoaderExceptions;
        }
      }

      // The timer is wired here but not started. LoadVideo starts it once a search video exists,
      // and CloseVideo stops it when the last one goes. Interval is in milliseconds, so 1000 gives
      // one tick per second.
      syncTimer.Interval = timerRefreshFrequency;
      syncTimer.Elapsed += SyncTimer_Tick;
    }
    #endregion

    #region --- DISPOSE INTERFACE ---
    /// <summary>
    /// Stops and unhooks the timer before disposing it, so no tick runs against parts being
    /// released. Then disposes every video and audio export context; the lists themselves are not
    /// cleared.
    /// </summary>
    public void Dispose()
    {
      syncTimer.Stop();
      syncTimer.Elapsed -= SyncTimer_Tick;
      syncTimer.Dispose();
      foreach (var liveVid in InnerVideoList)
      {
        liveVid.Context.Dispose();
      }
      foreach (var audio in AudioList)
      {
        audio.Context.Dispose();
      }
    }
    #endregion

    #region --- PUBLIC WRITABLE PROPERTIES ---
    /// <summary>
    /// Supplies the settings read in this class: SearchAllLive for the sync tick,
    /// SaveEventClipToHist, PreEventTime, PostEventTime and ShowEventClip.
    /// </summary>
    public VCCModel VccModel { get; set; }
    public System.Collections.ObjectModel.ObservableCollection<VideoCollectionItem> InnerVideoList { get; set; }
    public System.Collections.ObjectModel.ObservableCollection<AudioCollectionItem> AudioList { get; set; }
    #endregion

    #region --- VIDEO VARIABLES ---
    private VideoCollectionItem _alarmLiveVideo;
    public VideoCollectionItem AlarmLiveVideo
    {
      get { return _alarmLiveVideo; }
      set
      {
        _alarmLiveVideo = value;
        OnPropertyChanged("AlarmLiveVideo");
      }
    }

    private VideoCollectionItem _alarmIncidentClip;
    public VideoCollectionItem AlarmIncidentClip
    {
      get { return _alarmIncidentClip; }
      set
      {
        _alarmIncidentClip = value;
        OnPropertyChanged("AlarmIncidentClip");
      }
    }
    #endregion

    #region --- AUDIO VARIABLES ---
    private VideoCollectionItem _externalAudio;
    public VideoCollectionItem ExternalAudio
    {
      get { return _externalAudio; }
      set
      {
        _externalAudio = value;
        OnPropertyChanged("ExternalAudio");
      }
    }
    #endregion

    #region --- OTHER VARIABLES ---
    private string _contID;
    public string ContID
    {
      get { return _contID; }
      set
      {
        _contID = value;
        OnPropertyChanged("ContID");
      }
    }

    private string _tabName;
    public string TabName
    {
      get { return _tabName; }
      set
      {
        _tabName = value;
        OnPropertyChanged("TabName");
      }
    }

    private InheritedContract.Enums.RequestType _tabType;
    public InheritedContract.Enums.RequestType TabType
    {
      get { return _tabType; }
      set
      {
        _tabType = value;
        OnPropertyChanged("TabType");
      }
    }

    private bool _videoLoaded = false;
    public bool IsVideoLoaded
    {
      get { return _videoLoaded; }
      set
      {
        _videoLoaded = value;
        OnPropertyChanged("IsVideoLoaded");
      }
    }

    private List<string> _referenceImages;
    public List<string> ReferenceImages
    {
      get { return _referenceImages; }
      set
      {
        _referenceImages = value;
        OnPropertyChanged("ReferenceImages");
      }
    }

    private bool _isReferenceAvailable;
    public bool IsReferenceAvailable
    {
      get { return _isReferenceAvailable; }
      set
      {
        _isReferenceAvailable = value;
        OnPropertyChanged("IsReferenceAvailable");
      }
    }

    private bool _isLiveAvailable;
    public bool IsLiveAvailable
    {
      get { return _isLiveAvailable; }
      set
      {
        _isLiveAvailable = value;
        OnPropertyChanged("IsLiveAvailable");
      }
    }

    private bool _isClipAvailable;
    public bool IsClipAvailable
    {
      get { return _isClipAvailable; }
      set
      {
        _isClipAvailable = value;
        OnPropertyChanged("IsClipAvailable");
      }
    }
    #endregion

    #region --- PUBLIC METHODS ---
    public void LoadAlarm(LoadVideoArgs liveVideo, LoadVideoArgs eventClip, LoadAudioArgs audArgs, List<string> referenceImages)
    {
    }

    /// <summary>
    /// FetchNewVideo adds the item and sets Video.IsSearch synchronously before it returns, so the
    /// check below already counts the new video. The timer is started only if it is not already
    /// running.
    /// </summary>
    public void LoadVideo(LoadVideoArgs vidArgs, LoadAudioArgs audArgs = null)
    {
      FetchNewVideo(vidArgs, audArgs, true);
      if (InnerVideoList.Where(x => x.Video.IsSearch).Count() > 0 && !syncTimer.Enabled)
        syncTimer.Start();
    }

    /// <summary>
    /// Removes one video, and its shared audio when no other video still points at that audio.
    /// Videos without interface audio carry Guid.Empty, which no AudioCollectionItem gets from its
    /// constructor, so the audio lookup finds nothing for them.
    /// </summary>
    public void CloseVideo(VideoCollectionItem closingVideo)
    {
      UIServices.SetBusyState();
      // The plugin's context is disposed before removal, which releases the export part.
      closingVideo.Context.Dispose();
      InnerVideoList.Remove(closingVideo);
      if (InnerVideoList.Count(n => n.AudioLookupKey == closingVideo.AudioLookupKey) == 0)
      {
        var tempAudio = AudioList.FirstOrDefault(n => n.AudioLookupKey == closingVideo.AudioLookupKey);
        if (tempAudio != null)
        {
          tempAudio.Context.Dispose();
          AudioList.Remove(tempAudio);
        }
      }
      // Stops the timer once no search video remains, so ticks stop running against an empty set.
      if (InnerVideoList.Where(x => x.Video.IsSearch).Count() == 0 && syncTimer.Enabled)
        syncTimer.Stop();
    }

    /// <summary>
    /// One second, in the milliseconds that Timer.Interval expects.
    /// </summary>
    private const int timerRefreshFrequency = 1 * 1000;
    /// <summary>
    /// The bit the sync tick passes to BitOps Set, Clear and IsSet on each video's IsPausedMask. It
    /// holds a video back while the others catch up.
    /// </summary>
    private const byte syncPausedMask = 4;

    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread, not on the dispatcher.
    /// </summary>
    private Timer syncTimer = new Timer();
    /// <summary>
    /// Keeps search playbacks that share a window in step. Slow ones run, and ones ahead by more
    /// than two seconds are held with the sync pause bit. Looped ones wait until the whole group
    /// has looped, then all restart together.
    /// </summary>
    private void SyncTimer_Tick(object sender, EventArgs e)
    {
      // The timer is stopped for the whole pass and restarted at the end, so a slow pass never
      // overlaps the next tick.
      syncTimer.Stop();

      if (VccModel.SearchAllLive)
      {
        // Groups search videos by window and customer. Each group's working list then takes
        // visible search videos with the same SearchFrom and SearchTo and a nonzero MediaPosition.
        var searchGroups = InnerVideoList.Where(v => v.Video.IsSearch).GroupBy(v => new { v.Video.SearchFrom, v.Video.SearchTo, v.Customer });
        foreach (var searchGroup in searchGroups)
        {
          VideoCollectionItem[] videoList = InnerVideoList.Where(v => v.Video.IsSearch && v.Video.SearchFrom == searchGroup.Key.SearchFrom && v.Video.SearchTo == searchGroup.Key.SearchTo && v.Video.MediaPosition != 0 && v.Video.IsVideoVisible).ToArray();
          double minMediaPos, maxMediaPos;
          // Min and Max throw on an empty sequence, which happens when every video in the list has
          // looped or the list is empty. Both then fall back to 0.
          try { minMediaPos = videoList.Where(v => !v.Video.HasLooped).Min(q => q.Video.MediaPosition); } catch { minMediaPos = 0; }
          try { maxMediaPos = videoList.Where(v => !v.Video.HasLooped).Max(q => q.Video.MediaPosition); } catch { maxMediaPos = 0; }
          // True when no video in the list is still on its first pass, including when the list is
          // empty.
          var atStart = videoList.Where(v => !v.Video.HasLooped).Count() == 0;
          // Only syncable playbacks are paused or resumed, though every video in the list feeds
          // the min and max.
          foreach (VideoCollectionItem videoElement in videoList.Where(v => v.Video.IsPlaybackSyncable))
          {
            // Re-finds the item in InnerVideoList, so a video closed since the snapshot array was
            // built is skipped.
            VideoCollectionItem tempVideo = InnerVideoList.FirstOrDefault(v => v == videoElement);
            if (tempVideo != null)
            {
              // The whole group has looped: release the sync pause and clear HasLooped, so every
              // playback starts its next pass together.
              if (atStart && tempVideo.Video.MediaPosition != 0)
              {
                tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Clear(tempVideo.Video.IsPausedMask, syncPausedMask);
                tempVideo.Video.HasLooped = false;
              }
              else if (tempVideo.Video.HasLooped)
              {
                // A video that has looped while others are still on their first pass is held until
                // the group catches up.
                tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Set(tempVideo.Video.IsPausedMask, syncPausedMask);
              }
              else if (tempVideo.Video.IsReverse)
              {
                // In reverse, positions fall, so the slowest video has the largest position. A
                // video runs when it is within 2 s (20,000,000 ticks) of that maximum or within 2
                // s of SearchFrom; otherwise it is ahead and gets paused. Example: with the max at
                // T, a video at T − 3 s is paused and one at T − 1 s runs.
                if ((tempVideo.Video.MediaPosition >= (maxMediaPos - new TimeSpan(0, 0, 2).Ticks)) || (tempVideo.Video.MediaPosition <= (tempVideo.Video.SearchFrom.Ticks + new TimeSpan(0, 0, 2).Ticks)))
                {
                  // The IsSet checks avoid writing IsPausedMask when the bit already has the
                  // wanted state.
                  if (InheritedContract.BitOps.IsSet(tempVideo.Video.IsPausedMask, syncPausedMask))
                    tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Clear(tempVideo.Video.IsPausedMask, syncPausedMask);
                }
                else
                {
                  if (!InheritedContract.BitOps.IsSet(tempVideo.Video.IsPausedMask, syncPausedMask))
                    tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Set(tempVideo.Video.IsPausedMask, syncPausedMask);
                }
              }
              else
              {
                // Forward mirror of the reverse case: the slowest video has the minimum position.
                // With the min at T, a video at T + 1 s runs and one at T + 3 s is paused. Videos
                // within 2 s of SearchTo run, so they can reach the end and loop. MediaPosition is
                // compared with DateTime ticks of the window, so it uses the same tick units.
                if ((tempVideo.Video.MediaPosition <= (minMediaPos + new TimeSpan(0, 0, 2).Ticks)) || (tempVideo.Video.MediaPosition >= (tempVideo.Video.SearchTo.Ticks - new TimeSpan(0, 0, 2).Ticks)))
                {
                  if (InheritedContract.BitOps.IsSet(tempVideo.Video.IsPausedMask, syncPausedMask))
                    tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Clear(tempVideo.Video.IsPausedMask, syncPausedMask);
                }
                else
                {
                  if (!InheritedContract.BitOps.IsSet(tempVideo.Video.IsPausedMask, syncPausedMask))
                    tempVideo.Video.IsPausedMask = InheritedContract.BitOps.Set(tempVideo.Video.IsPausedMask, syncPausedMask);
                }
              }
            }
          }
        }
      }

      // Restarted even when SearchAllLive is off, so the check repeats every second.
      syncTimer.Start();
    }
    #endregion

    #region --- PRIVATE METHODS ---
    /// <summary>
    /// Forwards plugin logging through LogMessage, which maps the plugin back to its list item.
    /// </summary>
    private void Video_LoggingEvent(object sender, string e)
    {
      this.LogMessage(sender as InheritedContract.IVideo, e);
    }

    /// <summary>
    /// Setters in this class raise this on every assignment, even when the value does not change.
    /// </summary>
    private void OnPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Any video finishing its load marks the whole tab loaded; nothing in this class sets
    /// IsVideoLoaded back to false.
    /// </summary>
    private void NewVideo_VideoLoadedEvent(object sender, EventArgs e)
    {
      IsVideoLoaded = true;
      // Auto-export to "HIST" runs only for an auto-save search clip with instant export while
      // SaveEventClipToHist is on. IsAutoSave is cleared first, so a later load event from the
      // same plugin does not export again.
      if ((this.VccModel.SaveEventClipToHist) && ((sender as InheritedContract.IVideo).IsAutoSave) && ((sender as InheritedContract.IVideo).IsClip) && ((sender as InheritedContract.IVideo).IsSearch) && ((sender as InheritedContract.IVideo).IsExportInstant))
      {
        (sender as InheritedContract.IVideo).IsAutoSave = false;
        (sender as InheritedContract.IVideo).ExportClick("HIST");
      }
    }

    /// <summary>
    /// Forwards a finished export, with its file name, through ExportVideo.
    /// </summary>
    private void Video_ExportFinishedEvent(object sender, string fileName)
    {
      this.ExportVideo(sender as InheritedContract.IVideo, fileName);
    }
    #endregion

    #region --- PRIVATE METHODS ---
    /// <summary>
    /// Handles a plugin asking for more sources. Each tuple carries a source type (Item1), source
    /// (Item2), options (Item3) and a flag (Item4). Each tuple becomes a new LoadVideo call that
    /// copies the asking video's identity fields.
    /// </summary>
    private void Video_LoadAdditionalEvent(object sender, List<Tuple<string, string, string, bool>> e)
    {
      TabControlModel.VideoCollectionItem video = InnerVideoList.FirstOrDefault(x => x.Video == sender);
      bool isClip;
      bool isSearch;
      bool isAutoSave;
      DateTime from;
      DateTime to;
      foreach (Tuple<string, string, string, bool> x in e)
      {
        // A set flag loads an event clip around the asking video's GMTEvDate. If that video has no
        // search available, the return skips this tuple and every remaining one.
        if (x.Item4)
        {
          if (!video.Video.IsSearchAvailable)
            return;
          isClip = true;
          isSearch = true;
          isAutoSave = VccModel.SaveEventClipToHist;
          // TimeSpan(hours, minutes, seconds): TimezoneOffset is added as minutes and PreEventTime
          // is subtracted as seconds. Example: offset 60, PreEventTime 30 and PostEventTime 90
          // give a window from event + 59:30 to event + 61:30.
          from = video.GMTEvDate.Add(new TimeSpan(0, Convert.ToInt32((sender as InheritedContract.IVideo).TimezoneOffset), -VccModel.PreEventTime));
          to = video.GMTEvDate.Add(new TimeSpan(0, Convert.ToInt32((sender as InheritedContract.IVideo).TimezoneOffset), VccModel.PostEventTime));
        }
        else
        {
          // Otherwise the new source inherits the asking video's clip, search and auto-save mode
          // and its search window.
          isClip = (sender as InheritedContract.IVideo).IsClip;
          isSearch = (sender as InheritedContract.IVideo).IsSearch;
          isAutoSave = (sender as InheritedContract.IVideo).IsAutoSave;
          from = video.Video.SearchFrom;
          to = video.Video.SearchTo;
        }
        var temp = new LoadVideoArgs
        {
          IsAlarm = video.IsAlarm,
          IsClip = isClip,
          IsSearch = isSearch,
          IsAutoSave = isAutoSave,
          Source = x.Item2,
          SourceType = x.Item1,
          VideoLabel = video.VideoLabel,
          EventNo = video.EventNo,
          AlarmNo = video.AlarmNo,
          VideoLookupKey = video.VideoLookupKey,
          Options = x.Item3,
          CustSerialNo = video.SerialNo,
          Customer = video.Customer,
          TimeZoneOffset = (sender as InheritedContract.IVideo).TimezoneOffset,
          SubStrings = (sender as InheritedContract.IVideo).SubStrings,
          GMTEvDate = video.GMTEvDate,
          Alarm = video.Alarm,
          AvType = video.AvType,
          ContainerName = video.ContainerName,
          UseSubstream = (sender as InheritedContract.IVideo).UseSubstream,
          SearchFrom = from,
          SearchTo = to
        };
        // Goes through LoadVideo rather than FetchNewVideo, so a new search video also starts the
        // sync timer.
        LoadVideo(temp);
      }
    }

    public void BlinkVideo(VideoCollectionItem video)
    {
      BlinkEvent.Invoke(this, video);
    }

    /// <summary>
    /// Looks up the list item whose plugin is the sender. Messages from a plugin not in
    /// InnerVideoList, or with no subscriber, are dropped.
    /// </summary>
    public void LogMessage(InheritedContract.IVideo sender, string message)
    {
      var onscreenVideo = InnerVideoList.FirstOrDefault(n => n.Video == sender);
      if (onscreenVideo != null)
      {
        if (LoggingEvent != null)
          LoggingEvent.Invoke(onscreenVideo, message);
      }
    }

    /// <summary>
    /// Uses the same lookup as LogMessage. The export event carries the item and the exported file
    /// name.
    /// </summary>
    public void ExportVideo(InheritedContract.IVideo sender, string fileName)
    {
      var onscreenVideo = InnerVideoList.FirstOrDefault(n => n.Video == sender);
      if (onscreenVideo != null)
      {
        if (ExportEvent != null)
          ExportEvent.Invoke(onscreenVideo, fileName);
      }
    }

    /// <summary>
    /// Sends a command to the audio part linked by audioLookupKey. Guid.Empty, an unknown key, or
    /// audio that is not loaded make this a no-op. Command names are matched ignoring case, and an
    /// unmatched name does nothing.
    /// </summary>
    public void InterfaceAudioClick(string command, Guid audioLookupKey)
    {
      if (audioLookupKey != Guid.Empty)
      {
        var audio = AudioList.FirstOrDefault(n => n.AudioLookupKey == audioLookupKey)?.Audio;
        if (audio != null && audio.IsAudioLoaded)
        {
          // Zone commands carry the zone number after the five-character prefix: "ZONE_3" gives
          // Substring(5) "3" and switches to zone 3. A non-numeric remainder makes Convert.ToInt32
          // throw.
          if (command.ToUpper().Contains("ZONE_"))
          {
            int zone = Convert.ToInt32(command.Substring(5));
            audio.SwitchAudioZone(zone);
            return;
          }
          switch (command.ToUpper())
          {
            case "REDIAL":
              audio.Redial();
              break;
            case "HANGUP":
              audio.Hangup();
              break;
            case "SILENCE":
              audio.Silence();
              break;
            case "RESET":
              audio.Reset();
              break;
            case "LISTEN":
              audio.Listen();
              break;
            case "BROADCAST":
              audio.Broadcast();
              break;
            case "T_L":
              audio.T_L();
              break;
          }
        }
      }
    }

    /// <summary>
    /// Builds one video plugin part from the factory whose VideoType equals videoType exactly.
    /// Creation runs synchronously on the application's dispatcher thread. Any exception from it
    /// surfaces here, including no matching factory or a null factory list; it shows an error box
    /// and returns null.
    /// </summary>
    public VideoCollectionItem CreateNewIVideo(string videoType)
    {
      VideoCollectionItem newVideo = new VideoCollectionItem();
      try
      {

        Application.Current.Dispatcher.Invoke(new Action(() =>
        {
          // The returned item holds only Context and Video; FetchNewVideo fills in the rest.
          ExportLifetimeContext<InheritedContract.IVideo> context = VideoFactory.FirstOrDefault(n => n.Metadata.VideoType == videoType).CreateExport();
          newVideo.Context = context;
          newVideo.Video = context.Value;
        }));
      }
      catch (System.Exception)
      {
        MessageBox.Show("VCC could not load the " + videoType + " video driver.  Make sure all video drivers are up to date, or contact support for further assistance.", "Error loading video driver", MessageBoxButton.OK, MessageBoxImage.Error);
        newVideo = null;
      }
      return newVideo;
    }

    /// <summary>
    /// Returns the existing audio item with the same Source, so videos from one source share a
    /// single part and AudioLookupKey. When no factory matches SourceType, the fresh item is
    /// returned with Audio null and is not added to AudioList.
    /// </summary>
    public AudioCollectionItem CreateNewIAudio(LoadAudioArgs audArgs)
    {
      AudioCollectionItem newAud = AudioList.FirstOrDefault(n => n.Source == audArgs.Source);
      if (newAud == null)
      {
        newAud = new AudioCollectionItem();
        var audioFactory = AudioFactory?.FirstOrDefault(n => n.Metadata.AudioType.ToUpper() == audArgs.SourceType.ToUpper());
        if (audioFactory != null)
        {
          ExportLifetimeContext<InheritedContract.IAudio> context = audioFactory.CreateExport();
          newAud.Source = audArgs.Source;
          newAud.Options = audArgs.Options;
          newAud.SourceType = audArgs.SourceType;
          newAud.DriverType = audArgs.DriverType;
          newAud.Context = context;
          newAud.Audio = context.Value;
          // Availability is set and Initialize is called before the item joins AudioList;
          // LoadAudio runs only after it is listed.
          newAud.Audio.IsAudioAvailable = true;
          newAud.ZoneList = audArgs.ZoneList;
          newAud.Audio.Initialize(audArgs.Source, audArgs.Options);
          AudioList.Add(newAud);
          newAud.Audio.LoadAudio();
        }
      }
      return newAud;
    }

    /// <summary>
    /// Turns one load request into a listed, loading video. It copies the arguments, fills
    /// defaults, creates the plugin and optional audio, and copies fields onto the item and plugin.
    /// It then hands initialization and loading to a worker task.
    /// </summary>
    private void FetchNewVideo(LoadVideoArgs vidArgs, LoadAudioArgs audArgs, bool addToList)
    {
      //Must be in here because it locks onto the main UI thread, and when run in Tasks, locks in to that Task's thread, thereby not effecting the UI.
      //ie, can't put this in Task.Run(...).  Further more, there must be a delay, or else the logic loses this very short race against other events and fails to set.
      UIServices.SetBusyState();

      // A fresh copy, with Customer and Alarm cloned below, so defaulting and trimming dates here
      // never changes the caller's arguments.
      LoadVideoArgs localVidArgs = new LoadVideoArgs
      {
        IsAlarm = vidArgs.IsAlarm,
        IsClip = vidArgs.IsClip,
        IsSearch = vidArgs.IsSearch,
        IsAutoSave = vidArgs.IsAutoSave,
        Source = vidArgs.Source,
        SourceType = vidArgs.SourceType,
        DeviceId = vidArgs.DeviceId,
        SystemNo = vidArgs.SystemNo,
        TxId = vidArgs.TxId,
        VideoLabel = vidArgs.VideoLabel,
        CustSerialNo = vidArgs.CustSerialNo,
        EventNo = vidArgs.EventNo,
        AlarmNo = vidArgs.AlarmNo,
        VideoLookupKey = vidArgs.VideoLookupKey,
        Options = vidArgs.Options,
        SubStrings = vidArgs.SubStrings,
        SearchFrom = vidArgs.SearchFrom,
        SearchTo = vidArgs.SearchTo,
        GMTEvDate = vidArgs.GMTEvDate,
        AvType = vidArgs.AvType,
        TimeZoneOffset = vidArgs.TimeZoneOffset,
        BlogData = vidArgs.BlogData,
        FrameSize = vidArgs.FrameSize,
        ContainerName = vidArgs.ContainerName,
        UseSubstream = vidArgs.UseSubstream,
        MediaLookupKey = vidArgs.MediaLookupKey,
        AvFormat = vidArgs.AvFormat
      };

      if (vidArgs.Customer != null)
        localVidArgs.Customer = new VccCustomer() { CustomerId = vidArgs.Customer.CustomerId, SerialNo = vidArgs.Customer.SerialNo, Name = vidArgs.Customer.Name };

      if (vidArgs.Alarm != null)
        localVidArgs.Alarm = new VccAlarm() { TransmitterTypeId = vidArgs.Alarm.TransmitterTypeId, UtcAlarmTime = vidArgs.Alarm.UtcAlarmTime, AlarmNo = vidArgs.Alarm.AlarmNo, Tag = vidArgs.Alarm.Tag, SystemNo = vidArgs.Alarm.SystemNo, EventSensor = vidArgs.Alarm.EventSensor, TransmitterNo = vidArgs.Alarm.TransmitterNo, EventArea = vidArgs.Alarm.EventArea, EventZone = vidArgs.Alarm.EventZone, LogSequence = vidArgs.Alarm.LogSequence, TimezoneOffset = vidArgs.Alarm.TimezoneOffset, EventName = vidArgs.Alarm.EventName, EventCodeId = vidArgs.Alarm.EventCodeId, EventCategory = vidArgs.Alarm.EventCategory, ReceiverLinePrefix = vidArgs.Alarm.ReceiverLinePrefix };

      VideoCollectionItem newVideo = CreateNewIVideo(localVidArgs.SourceType);
      AudioCollectionItem newAudio = null;
      // A null item means the driver could not be created; the request is then dropped after the
      // error box.
      if (newVideo != null)
      {
        // Year 1 is default(DateTime), so an unset event date becomes the current UTC time.
        if (localVidArgs.GMTEvDate.Year == 1)
        {
          localVidArgs.GMTEvDate = DateTime.UtcNow;
        }

        // A reused audio item hands over its existing AudioLookupKey, linking this video to the
        // videos that already share it.
        if (useInterfaceAudio && audArgs != null)
        {
          newAudio = CreateNewIAudio(audArgs);
          newVideo.AudioLookupKey = newAudio.AudioLookupKey;
        }

        // Dates are trimmed after the event-date default is applied, so the default is trimmed
        // too.
        localVidArgs.SearchFrom = InheritedContract.Tools.TrimMilliseconds(localVidArgs.SearchFrom);
        localVidArgs.SearchTo = InheritedContract.Tools.TrimMilliseconds(localVidArgs.SearchTo);
        localVidArgs.GMTEvDate = InheritedContract.Tools.TrimMilliseconds(localVidArgs.GMTEvDate);

        if (newVideo != null)
        {
          newVideo.VideoLabel = localVidArgs.VideoLabel;

          newVideo.DeviceId = localVidArgs.DeviceId;
          newVideo.SystemNo = localVidArgs.SystemNo;
          newVideo.TxId = localVidArgs.TxId;
          newVideo.EventNo = localVidArgs.EventNo;
          newVideo.IsAlarm = localVidArgs.IsAlarm;
          newVideo.AlarmNo = localVidArgs.AlarmNo;
          newVideo.GMTEvDate = localVidArgs.GMTEvDate;

          newVideo.SerialNo = localVidArgs.CustSerialNo;
          newVideo.Customer = localVidArgs.Customer;
          newVideo.VideoLookupKey = localVidArgs.VideoLookupKey;
          newVideo.MediaLookupKey = localVidArgs.MediaLookupKey;

          newVideo.Alarm = localVidArgs.Alarm;
          newVideo.FrameSize = localVidArgs.FrameSize;
          newVideo.ContainerName = localVidArgs.ContainerName;
          newVideo.AvFormat = localVidArgs.AvFormat;

          newVideo.Video.SourceType = localVidArgs.SourceType;
          newVideo.Video.Source = localVidArgs.Source;
          newVideo.Video.Options = localVidArgs.Options;
          newVideo.Video.IsClip = localVidArgs.IsClip;
          newVideo.Video.IsSearch = localVidArgs.IsSearch;
          newVideo.Video.SubStrings = localVidArgs.SubStrings;
          // The event clip is loaded only for a live alarm video (not a clip), and only when
          // ShowEventClip is on.
          newVideo.Video.IsLoadEventClip = VccModel.ShowEventClip && !localVidArgs.IsClip && localVidArgs.IsAlarm;
          newVideo.Video.TimezoneOffset = Convert.ToInt32(localVidArgs.TimeZoneOffset);
          newVideo.Video.UseSubstream = localVidArgs.UseSubstream;
          newVideo.Video.IsAutoSave = localVidArgs.IsAutoSave;
          // An unset window is built around the event date, shifted by the offset in minutes: it
          // runs from offset − 2 min + 45 s to offset − 1 min. Example: event 10:00:00 with offset
          // 0 gives 09:58:45 to 09:59:00; offset 60 gives 10:58:45 to 10:59:00.
          if (localVidArgs.SearchFrom.Year == 1)
          {
            newVideo.Video.SearchFrom = localVidArgs.GMTEvDate.Add(new TimeSpan(0, (Convert.ToInt32(localVidArgs.TimeZoneOffset) - 2), 45));
          }
          else
          {
            newVideo.Video.SearchFrom = localVidArgs.SearchFrom;
          }
          if (localVidArgs.SearchTo.Year == 1)
          {
            newVideo.Video.SearchTo = localVidArgs.GMTEvDate.Add(new TimeSpan(0, (Convert.ToInt32(localVidArgs.TimeZoneOffset) - 1), 00));
          }
          else
          {
            newVideo.Video.SearchTo = localVidArgs.SearchTo;
          }
          // PTZ is turned on for live videos and off for clips.
          if (!localVidArgs.IsClip)
          {
            newVideo.Video.IsPTZEnabled = true;
          }
          else
          {
            newVideo.Video.IsPTZEnabled = false;
          }
          // Adding the item before the worker task starts keeps it visible to LoadVideo's timer
          // check and to the event handlers that look it up by plugin.
          if (addToList)
          {
            InnerVideoList.Add(newVideo);
            OnPropertyChanged("InnerVideoList");
          }
          // Initialize runs off the UI thread. The handlers are hooked before LoadVideo is
          // dispatched, so load, log, export and load-more events raised by the load reach this
          // model. LoadVideo itself runs through Dispatcher.Invoke on the UI thread.
          Task.Run(() =>
          {
            newVideo.Video.Initialize(localVidArgs.Source, localVidArgs.Options, localVidArgs.IsClip);
            newVideo.Video.IsControlVisible = false;
            newVideo.Video.IsMuted = true;
            newVideo.Video.IsVideoVisible = true;
            newVideo.Video.IsTalkbackActive = false;
            newVideo.Video.VideoLoadedEvent += NewVideo_VideoLoadedEvent;
            newVideo.Video.LoggingEvent += Video_LoggingEvent;
            newVideo.Video.ExportFinishedEvent += Video_ExportFinishedEvent;
            newVideo.Video.LoadAdditionalEvent += Video_LoadAdditionalEvent;
            Application.Current.Dispatcher.Invoke(new Action(() => { newVideo.Video.LoadVideo(); }));
          });
        }
      }
    }
    #endregion

    #region --- Subclasses ---
    /// <summary>
    /// Per-video state for binding: identifiers, alarm and customer data, the plugin and its MEF
    /// lifetime context, and the key of the shared audio item.
    /// </summary>
    public class VideoCollectionItem : INotifyPropertyChanged
    {
      #region --- PUBLIC INTERFACE MEMBERS ---
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion

      #region --- CONSTRUCTOR ---
      /// <summary>
      /// Numbers start at -1, strings empty and references null until FetchNewVideo fills them.
      /// AudioLookupKey starts as Guid.Empty, which InterfaceAudioClick ignores. VideoTimestamp
      /// starts at DateTime.MaxValue.
      /// </summary>
      public VideoCollectionItem()
      {
        this.Video = null;
        this.VideoLabel = "";
        this.IsAlarm = false;
        this.AlarmNo = -1;
        this.EventNo = -1;
        this.VideoLookupKey = string.Empty;
        this.ShouldFlash = false;
        this.VideoTimestamp = DateTime.MaxValue;
        this.AddedTimestamp = DateTime.Now;
        this.GMTEvDate = DateTime.UtcNow;
        this.EventMediaLogged = false;
        this.PlayBackLogged = false;
        this.BasicViewingLogged = false;
        this.RoutSeq = -1;
        this.FepNo = -1;
        this.RecNo = -1;
        this.LineNo = -1;
        this.SerialNo = -1;
        this.InstNo = -1;
        this.SystemNo = -1;
        this.TxId = "";
        this.RLDes = "";
        this.Alarm = null;
        this.AvType = string.Empty;
        this.Customer = null;
        this.AudioLookupKey = Guid.Empty;
        this.FrameSize = -1;
        this.ContainerName = "";
        this.DeviceId = "";
      }

      private void OnPropertyChanged(string propertyName)
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      #endregion

      #region --- PUBLIC WRITABLE PROPERTIES ---
      private ExportLifetimeContext<InheritedContract.IVideo> _context;
      private bool _eventMediaLogged;
      private bool _playBackLogged;
      private bool _basicViewingLogged;
      private string _videoLabel;
      private string _txID;
      private string _rldes;
      private int _routSeq;
      private int _fepno;
      private int _recNo;
      private int _lineNo;
      private int _serialNo;
      private VccCustomer _customer;
      private int _instNo;
      private int _systemNo;
      private string _videoLookupKey;
      private int _alarmNo;
      private bool _isAlarm;
      private int _eventNo;
      private bool _shouldFlash;
      private DateTime _videoTimestamp;
      private DateTime _addedTimestamp;
      private DateTime _gmtEvDate;
      private InheritedContract.IVideo _video;
      private WebClientInfo _neoClientInfo;
      private VccAlarm _alarm;
      private string _avType;
      private Guid _audioLookupKey;
      private int _frameSize;
      private string _containerName;
      private Guid _mediaLookupKey;
      private string _deviceId;
      private AudioVideoFormat _avFormat;

      /// <summary>
      /// Disposing this context releases the plugin part; CloseVideo and TabControlModel.Dispose
      /// both do so.
      /// </summary>
      public ExportLifetimeContext<InheritedContract.IVideo> Context
      {
        get { return _context; }
        set
        {
          _context = value;
          OnPropertyChanged("Context");
        }
      }
      public bool EventMediaLogged
      {
        get { return _eventMediaLogged; }
        set
        {
          _eventMediaLogged = value;
          OnPropertyChanged("EventMediaLogged");
        }
      }
      public bool PlayBackLogged
      {
        get { return _playBackLogged; }
        set
        {
          _playBackLogged = value;
          OnPropertyChanged("PlayBackLogged");
        }
      }
      public bool BasicViewingLogged
      {
        get { return _basicViewingLogged; }
        set
        {
          _basicViewingLogged = value;
          OnPropertyChanged("BasicViewingLogged");
        }
      }
      public string VideoLabel
      {
        get { return _videoLabel; }
        set
        {
          _videoLabel = value;
          OnPropertyChanged("VideoLabel");
        }
      }
      public string TxId
      {
        get { return _txID; }
        set
        {
          _txID = value;
          OnPropertyChanged("TxId");
        }
      }
      public string RLDes
      {
        get { return _rldes; }
        set
        {
          _rldes = value;
          OnPropertyChanged("RLDes");
        }
      }
      public int RoutSeq
      {
        get { return _routSeq; }
        set
        {
          _routSeq = value;
          OnPropertyChanged("RoutSeq");
        }
      }
      public int FepNo
      {
        get { return _fepno; }
        set
        {
          _fepno = value;
          OnPropertyChanged("FepNo");
        }
      }
      public int RecNo
      {
        get { return _recNo; }
        set
        {
          _recNo = value;
          OnPropertyChanged("RecNo");
        }
      }
      public int LineNo
      {
        get { return _lineNo; }
        set
        {
          _lineNo = value;
          OnPropertyChanged("LineNo");
        }
      }
      public int SerialNo
      {
        get { return _serialNo; }
        set
        {
          _serialNo = value;
          OnPropertyChanged("SerialNo");
        }
      }
      public VccCustomer Customer
      {
        get { return _customer; }
        set
        {
          _customer = value;
          OnPropertyChanged("Customer");
        }
      }
      public int InstNo
      {
        get { return _instNo; }
        set
        {
          _instNo = value;
          OnPropertyChanged("InstNo");
        }
      }
      public int SystemNo
      {
        get { return _systemNo; }
        set
        {
          _systemNo = value;
          OnPropertyChanged("SystemNo");
        }
      }
      public string VideoLookupKey
      {
        get { return _videoLookupKey; }
        set
        {
          _videoLookupKey = value;
          OnPropertyChanged("VideoLookupKey");
        }
      }
      public int AlarmNo
      {
        get { return _alarmNo; }
        set
        {
          _alarmNo = value;
          OnPropertyChanged("AlarmNo");
        }
      }
      public bool IsAlarm
      {
        get { return _isAlarm; }
        set
        {
          _isAlarm = value;
          OnPropertyChanged("IsAlarm");
        }
      }
      public int EventNo
      {
        get { return _eventNo; }
        set
        {
          _eventNo = value;
          OnPropertyChanged("EventNo");
        }
      }
      public bool ShouldFlash
      {
        get { return _shouldFlash; }
        set
        {
          _shouldFlash = value;
          OnPropertyChanged("ShouldFlash");
        }
      }
      public DateTime VideoTimestamp
      {
        get { return _videoTimestamp; }
        set
        {
          _videoTimestamp = value;
          OnPropertyChanged("VideoTimestamp");
        }
      }
      public DateTime AddedTimestamp
      {
        get { return _addedTimestamp; }
        set
        {
          _addedTimestamp = value;
          OnPropertyChanged("AddedTimestamp");
        }
      }
      public DateTime GMTEvDate
      {
        get { return _gmtEvDate; }
        set
        {
          _gmtEvDate = value;
          OnPropertyChanged("GMTEvDate");
        }
      }
      /// <summary>
      /// The plugin instance from Context.Value. The model's lookups compare it by reference with
      /// event senders.
      /// </summary>
      public InheritedContract.IVideo Video
      {
        get { return _video; }
        set
        {
          _video = value;
          OnPropertyChanged("Video");
        }
      }
      public WebClientInfo NeoClientInfo
      {
        get { return _neoClientInfo; }
        set
        {
          _neoClientInfo = value;
          OnPropertyChanged("NeoClientInfo");
        }
      }
      public VccAlarm Alarm
      {
        get { return _alarm; }
        set
        {
          _alarm = value;
          OnPropertyChanged("Alarm");
        }
      }
      public string AvType
      {
        get { return _avType; }
        set
        {
          _avType = value;
          OnPropertyChanged("AvType");
        }
      }
      /// <summary>
      /// Links the video to an AudioCollectionItem in AudioList. Several videos can share one key,
      /// and CloseVideo disposes the audio when the last of them goes.
      /// </summary>
      public Guid AudioLookupKey
      {
        get { return _audioLookupKey; }
        set
        {
          _audioLookupKey = value;
          OnPropertyChanged("AudioLookupKey");
        }
      }
      public int FrameSize
      {
        get { return _frameSize; }
        set
        {
          _frameSize = value;
          OnPropertyChanged("FrameSize");
        }
      }
      public string ContainerName
      {
        get { return _containerName; }
        set
        {
          _containerName = value;
          OnPropertyChanged("ContainerName");
        }
      }
      public Guid MediaLookupKey
      {
        get { return _mediaLookupKey; }
        set
        {
          _mediaLookupKey = value;
          OnPropertyChanged("MediaLookupKey");
        }
      }
      public string DeviceId
      {
        get { return _deviceId; }
        set
        {
          _deviceId = value;
          OnPropertyChanged("DeviceId");
        }
      }
      public AudioVideoFormat AvFormat
      {
        get { return _avFormat; }
        set
        {
          _avFormat = value;
          OnPropertyChanged("AvFormat");
        }
      }
      #endregion
    }

    /// <summary>
    /// One interface audio part, shared by every video whose AudioLookupKey equals its own.
    /// </summary>
    public class AudioCollectionItem : INotifyPropertyChanged
    {
      #region --- PUBLIC INTERFACE MEMBERS ---
      public event PropertyChangedEventHandler PropertyChanged;
      #endregion

      #region --- CONSTRUCTOR ---
      public AudioCollectionItem()
      {
        // Each item gets a new key at construction. CreateNewIAudio reuses items by Source, so one
        // key stands for one source.
        AudioLookupKey = Guid.NewGuid();
        this.Source = "";
        this.Options = "";
        this.SourceType = "";
        this.DriverType = "";
        NeoClientInfo = null;
        ZoneList = null;
      }

      private void OnPropertyChanged(string propertyName)
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      #endregion

      #region --- PUBLIC WRITABLE PROPERTIES ---
      public Guid _audioLookupKey;
      private string _source;
      private string _sourceType;
      private string _options;
      private string _driverType;
      private InheritedContract.IAudio _audio;
      private ExportLifetimeContext<InheritedContract.IAudio> _context;

      public Guid AudioLookupKey
      {
        get { return _audioLookupKey; }
        set
        {
          _audioLookupKey = value;
          OnPropertyChanged("AudioLookupKey");
        }
      }
      /// <summary>
      /// The value CreateNewIAudio compares exactly when looking for an item to reuse.
      /// </summary>
      public string Source
      {
        get { return _source; }
        set
        {
          _source = value;
          OnPropertyChanged("Source");
        }
      }
      public string SourceType
      {
        get { return _sourceType; }
        set
        {
          _sourceType = value;
          OnPropertyChanged("SourceType");
        }
      }
      public string Options
      {
        get { return _options; }
        set
        {
          _options = value;
          OnPropertyChanged("Options");
        }
      }
      public string DriverType
      {
        get { return _driverType; }
        set
        {
          _driverType = value;
          OnPropertyChanged("DriverType");
        }
      }
      public InheritedContract.IAudio Audio
      {
        get { return _audio; }
        set
        {
          _audio = value;
          OnPropertyChanged("Audio");
        }
      }
      /// <summary>
      /// Disposed by CloseVideo when its last video closes, and by TabControlModel.Dispose.
      /// </summary>
      public ExportLifetimeContext<InheritedContract.IAudio> Context
      {
        get { return _context; }
        set
        {
          _context = value;
          OnPropertyChanged("Context");
        }
      }
      public ConcurrentDictionary<string, Tuple<bool, string>> ZoneList { get; set; }
      public WebClientInfo NeoClientInfo { get; set; }
      #endregion
    }

    /// <summary>
    /// Pairs a list item with the load arguments it was created from.
    /// </summary>
    public class TaskCollectionItem
    {
      public VideoCollectionItem Video { get; set; }
      public LoadVideoArgs VideoArgs { get; set; }
    }
    #endregion
  }
}
