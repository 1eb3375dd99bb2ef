/*
 * Names SignalR entity kinds; Unknown is 0, then implicit values 1 to 5.
 */
namespace Telvitia.Models
{
    public enum SignalREntityTypes
    {
        Unknown = 0,
        Web,
        UtilityService,
        Launcher,
        VideoService,
        CallWatcher
    }
}
