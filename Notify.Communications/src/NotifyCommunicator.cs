using System;
using System.Linq;
using System.ServiceModel;
using Notify.Communications.QuaritroHealthServices;


namespace Notify.Communications
{
    /// <summary>
    /// Talks to one remote site's health service over WCF (BasicHttpBinding).
    /// </summary>
    public class NotifyCommunicator : INotifyCommunicator
    {
        /// <summary>
        /// The event log that GetEventLog reads on the site.
        /// </summary>
        private const string EventLogName = "Application";

        private ChannelFactory<IWHSWCFService> _factory;
        private IWHSWCFService _channel;

        /// <summary>
        /// Opens a channel to the site's service at remoteAddress. The site speaks one contract, so
        /// notifyVersion selects nothing here.
        /// </summary>
        public void Connect(string remoteAddress, string notifyVersion)
        {
            Dispose();
            _factory = new ChannelFactory<IWHSWCFService>(new BasicHttpBinding(), new EndpointAddress(remoteAddress));
            _channel = _factory.CreateChannel();
            ((IClientChannel)_channel).Open();
        }

        public void SendRebootCommand()
        {
            Channel.remoteReboot();
        }

        public void SendArmCommand()
        {
            Channel.remoteArm();
        }

        public string GetDeviceHealth()
        {
            return Channel.pingWHS();
        }

        /// <summary>
        /// Returns the site's Application log entries between fromDate and toDate, one a line.
        /// </summary>
        public string GetEventLog(DateTime fromDate, DateTime toDate)
        {
            var entries = Channel.retrieveEventLogDates(EventLogName, fromDate, toDate) ?? new System.Diagnostics.EventLogEntry[0];
            return string.Join(Environment.NewLine, entries.Select(e => $"{e.TimeGenerated.ToUniversalTime():u} {e.EntryType} {e.Source}: {e.Message}"));
        }

        public void SendRemoteVoicePrompt(string messageName)
        {
            Channel.remoteVoicePrompt(messageName);
        }

        public void Dispose()
        {
            Close(_channel as ICommunicationObject);
            Close(_factory);
            _channel = null;
            _factory = null;
        }

        private static void Close(ICommunicationObject communicationObject)
        {
            if (communicationObject?.State == CommunicationState.Faulted)
            {
                communicationObject.Abort();
            }
            else
            {
                communicationObject?.Close();
            }
        }

        private IWHSWCFService Channel
        {
            get
            {
                if (_channel == null)
                {
                    throw new InvalidOperationException("Call Connect before sending a command to the site.");
                }
                return _channel;
            }
        }
    }
}
