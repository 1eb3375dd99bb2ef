/*
 * Runs one site command from the command line: checks the argument count for the chosen command,
 * connects, sends the command, and prints the health reply afterwards for each command except log.
 * The using block's Dispose then closes the channel, or aborts it if faulted.
 */
using System;
using Notify.Communications;

namespace NotifyExample
{
    /// <summary>
    /// Runs one command against a site's health service and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // prompt needs a name and log needs two dates, so log takes four arguments in all; an
            // unknown command passes this check and is caught by the switch's default.
            if (args.Length < 2 || (args[1] == "prompt" && args.Length < 3) || (args[1] == "log" && args.Length < 4))
            {
                Console.Error.WriteLine("usage: NotifyExample <address> reboot|arm|health|prompt <name>|log <from> <to>");
                return 1;
            }

            using (INotifyCommunicator communicator = new NotifyCommunicator())
            {
                communicator.Connect(args[0], "1");
                switch (args[1])
                {
                    case "reboot":
                        communicator.SendRebootCommand();
                        break;
                    case "arm":
                        communicator.SendArmCommand();
                        break;
                    case "prompt":
                        communicator.SendRemoteVoicePrompt(args[2]);
                        break;
                    case "log":
                        // Returns early, so no health line follows the log; DateTime.Parse reads
                        // the dates in the current culture.
                        Console.WriteLine(communicator.GetEventLog(DateTime.Parse(args[2]), DateTime.Parse(args[3])));
                        return 0;
                    case "health":
                        // health sends nothing extra and goes straight to the GetDeviceHealth call
                        // below.
                        break;
                    default:
                        Console.Error.WriteLine($"unknown command: {args[1]}");
                        return 1;
                }
                Console.WriteLine(communicator.GetDeviceHealth());
            }
            return 0;
        }
    }
}
