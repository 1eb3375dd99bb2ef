// Stand-in for a site's health service, which runs on a device that cannot be had here. It hosts
// IWHSWCFService over BasicHttpBinding and keeps real state: armed or disarmed, the reboots and
// the voice prompts it has received. The event-log operations read System.Diagnostics.EventLog.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using Notify.Communications.QuaritroHealthServices;

namespace WhsService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class WhsService : IWHSWCFService
    {
        public const string DefaultAddress = "http://127.0.0.1:8733/WHSWCFService";

        public bool IsArmed { get; private set; }
        public int Reboots { get; private set; }
        public List<string> VoicePrompts { get; } = new List<string>();

        /// <summary>
        /// Hosts this service on the address, open until the host is closed.
        /// </summary>
        public ServiceHost Host(string address)
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IWHSWCFService), new BasicHttpBinding(), new Uri(address));
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : DefaultAddress;
            using (new WhsService().Host(address))
            {
                Console.WriteLine($"Site health service stand-in listening on {address}; press Enter to stop.");
                Console.ReadLine();
            }
        }

        public string pingWHS()
        {
            return $"{(IsArmed ? "ARMED" : "DISARMED")}; reboots: {Reboots}; voice prompts: {string.Join(", ", VoicePrompts)}";
        }

        public void remoteReboot()
        {
            Reboots++;
        }

        public void remoteArm()
        {
            IsArmed = true;
        }

        public void remoteDisarm()
        {
            IsArmed = false;
        }

        public void remoteVoicePrompt(string message)
        {
            VoicePrompts.Add(message);
        }

        public EventLogEntry[] retrieveEventLog(string logName)
        {
            return new EventLog(logName).Entries.Cast<EventLogEntry>().ToArray();
        }

        public EventLogEntry[] retrieveEventLogDates(string logName, DateTime startTime, DateTime endTime)
        {
            return retrieveEventLog(logName).Where(e => e.TimeGenerated >= startTime && e.TimeGenerated <= endTime).ToArray();
        }

        public string sampleMethod(string s)
        {
            throw new NotSupportedException();
        }

        public string sampleMethod2(string s)
        {
            throw new NotSupportedException();
        }

        public string reinstallCerts()
        {
            throw new NotSupportedException();
        }

        public string updateSoftwareRemoteCall()
        {
            throw new NotSupportedException();
        }

        public string updateCamNames()
        {
            throw new NotSupportedException();
        }

        public string updateSensorNames()
        {
            throw new NotSupportedException();
        }

        public string VncMe(string ip, int port)
        {
            throw new NotSupportedException();
        }

        public int VideoLossCheck()
        {
            throw new NotSupportedException();
        }

        public string retrieveUpdateTime()
        {
            throw new NotSupportedException();
        }

        public string retrieveDaysOfVideo()
        {
            throw new NotSupportedException();
        }

        public SiteCameraInfo retrieveCameraNames()
        {
            throw new NotSupportedException();
        }

        public string retrieveDVRVersion()
        {
            throw new NotSupportedException();
        }

        public byte[] retrieveAppHealthList()
        {
            throw new NotSupportedException();
        }

        public EventLogEntry[] retrieveEventLogEntries(string logName, string[] eventCodes)
        {
            throw new NotSupportedException();
        }

        public EventLogEntry[] retrieveEventLogEntriesDates(string logName, string[] eventCodes, DateTime startTime, DateTime endTime)
        {
            throw new NotSupportedException();
        }
    }
}
