namespace VideoControlCenter.InheritedContract
{
    /// <summary>
    /// The ExportMetadata of a video driver: the source type it plays.
    /// </summary>
    public interface IVideoPluginMetadata
    {
        string VideoType { get; }
    }

    /// <summary>
    /// The ExportMetadata of an audio driver: the source type it plays.
    /// </summary>
    public interface IAudioPluginMetadata
    {
        string AudioType { get; }
    }
}
