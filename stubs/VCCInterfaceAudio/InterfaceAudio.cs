// Stand-in for the interface audio driver, which talks to an intercom device that cannot be had
// here. It keeps the source, options and zone it is given, and writes each command and zone
// switch with its source to System.Diagnostics.Trace.
using System.ComponentModel.Composition;
using System.Diagnostics;
using VideoControlCenter.InheritedContract;

namespace VCCInterfaceAudio
{
    [Export(typeof(IAudio))]
    [ExportMetadata("AudioType", "INTAUDIO")]
    public class InterfaceAudio : IAudio
    {
        private string _source;
        private string _options;
        private int _zone;

        public bool IsAudioAvailable { get; set; }
        public bool IsAudioLoaded { get; private set; }

        public void Initialize(string source, string options)
        {
            _source = source;
            _options = options;
        }

        public void LoadAudio()
        {
            IsAudioLoaded = true;
        }

        public void SwitchAudioZone(int zone)
        {
            _zone = zone;
            Trace.WriteLine($"{_source}: zone {_zone}");
        }

        public void Redial()
        {
            Send("REDIAL");
        }

        public void Hangup()
        {
            Send("HANGUP");
        }

        public void Silence()
        {
            Send("SILENCE");
        }

        public void Reset()
        {
            Send("RESET");
        }

        public void Listen()
        {
            Send("LISTEN");
        }

        public void Broadcast()
        {
            Send("BROADCAST");
        }

        public void T_L()
        {
            Send("T_L");
        }

        private void Send(string command)
        {
            Trace.WriteLine($"{_source}, zone {_zone}: {command}");
        }
    }
}
