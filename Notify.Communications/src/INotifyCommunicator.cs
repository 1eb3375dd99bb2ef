/*
 * Disposable contract for a remote device link that connects by address and version, sends reboot,
 * arm and voice-prompt commands, and returns health and event-log text.
 */
using System;
using System.Net.NetworkInformation;


namespace Notify.Communications
{
    public interface INotifyCommunicator : IDisposable
    {
        void Connect(string remoteAddress, string notifyVersion);
        void SendRebootCommand();
        void SendArmCommand();
        string GetDeviceHealth();
        /// <summary>
        /// Takes a date range and returns the log as one string rather than as entries.
        /// </summary>
        string GetEventLog(DateTime fromDate, DateTime toDate);
        void SendRemoteVoicePrompt(string messageName);
    }
}
