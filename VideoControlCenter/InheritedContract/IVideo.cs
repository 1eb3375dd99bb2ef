using System;
using System.Collections.Generic;

namespace VideoControlCenter.InheritedContract
{
    /// <summary>
    /// A video driver, exported through MEF with IVideoPluginMetadata; the host creates one for
    /// each tile it shows.
    /// </summary>
    public interface IVideo
    {
        event EventHandler VideoLoadedEvent;
        event EventHandler<string> LoggingEvent;
        event EventHandler<string> ExportFinishedEvent;
        event EventHandler<List<Tuple<string, string, string, bool>>> LoadAdditionalEvent;

        string Source { get; set; }
        string SourceType { get; set; }
        string Options { get; set; }
        bool IsClip { get; set; }
        bool IsSearch { get; set; }
        bool IsAutoSave { get; set; }
        bool IsLoadEventClip { get; set; }
        bool UseSubstream { get; set; }
        bool IsPTZEnabled { get; set; }
        bool IsControlVisible { get; set; }
        bool IsVideoVisible { get; set; }
        bool IsMuted { get; set; }
        bool IsTalkbackActive { get; set; }
        bool HasLooped { get; set; }
        int TimezoneOffset { get; set; }
        DateTime SearchFrom { get; set; }
        DateTime SearchTo { get; set; }
        Dictionary<string, string> SubStrings { get; set; }
        byte IsPausedMask { get; set; }
        bool IsSearchAvailable { get; set; }
        bool IsExportInstant { get; set; }
        bool IsPlaybackSyncable { get; set; }
        bool IsReverse { get; set; }

        /// <summary>
        /// Playback position in ticks.
        /// </summary>
        double MediaPosition { get; set; }

        /// <summary>
        /// A new view of the driver, for the host to show.
        /// </summary>
        object GetView { get; }

        void Initialize(string source, string options, bool isClip);
        void LoadVideo();
        void UpdateVideo(string source, string options);
        void ExportClick(string exportTo);
        System.Drawing.Bitmap GetImage();
    }
}
