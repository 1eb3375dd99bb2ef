namespace VideoControlCenter.InheritedContract
{
    /// <summary>
    /// An interface audio driver, exported through MEF with IAudioPluginMetadata.
    /// </summary>
    public interface IAudio
    {
        bool IsAudioAvailable { get; set; }
        bool IsAudioLoaded { get; }

        void Initialize(string source, string options);
        void LoadAudio();
        void SwitchAudioZone(int zone);
        void Redial();
        void Hangup();
        void Silence();
        void Reset();
        void Listen();
        void Broadcast();
        void T_L();
    }
}
