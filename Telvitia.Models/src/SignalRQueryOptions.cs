/*
 * Names SignalR query options 0 to 4; None is the default.
 */
namespace Telvitia.Models
{
    public enum SignalRQueryOptions
    {
        None = 0,
        LauncherOpenExtensions = 1,
        LauncherAppsToRun = 2,
        MachineName = 3,
        ActiveDirectoryUserInfo = 4
    }
}
