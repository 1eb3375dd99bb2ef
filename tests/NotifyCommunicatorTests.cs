using System;
using System.Net;
using System.Net.Sockets;
using Notify.Communications;
using Xunit;

namespace Enterprise.Tests
{
    public class NotifyCommunicatorTests
    {
        private static string LoopbackAddress()
        {
            // Port 0 makes the system pick a free port; the listener is stopped at once so the
            // service host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return $"http://127.0.0.1:{port}/WHSWCFService";
        }

        [Fact]
        public void CommandsReachTheSiteAndShowInItsHealth()
        {
            var site = new WhsService.WhsService();
            var address = LoopbackAddress();
            using (site.Host(address))
            using (var communicator = new NotifyCommunicator())
            {
                communicator.Connect(address, "1");
                // StartsWith, because with no prompts yet the text ends in an empty list after
                // "voice prompts: ".
                Assert.StartsWith("DISARMED; reboots: 0", communicator.GetDeviceHealth());

                communicator.SendArmCommand();
                communicator.SendRebootCommand();
                communicator.SendRemoteVoicePrompt("intruder");

                // After one arm, one reboot and one prompt, the text reads ARMED, a count of 1 and
                // the single prompt.
                Assert.Equal("ARMED; reboots: 1; voice prompts: intruder", communicator.GetDeviceHealth());
                Assert.Equal(new[] { "intruder" }, site.VoicePrompts);
            }
        }

        [Fact]
        public void CommandBeforeConnectFails()
        {
            using (var communicator = new NotifyCommunicator())
            {
                Assert.Throws<InvalidOperationException>(() => communicator.SendArmCommand());
            }
        }
    }
}
