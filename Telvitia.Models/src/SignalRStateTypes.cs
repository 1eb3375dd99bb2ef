/*
 * Names SignalR result states; Failed is -1 and Unknown (0) is the default.
 */
namespace Telvitia.Models
{
    public enum SignalRStateTypes
    {
        Failed = -1,
        Unknown = 0,
        Ok = 1,
        More = 2,
        Pending = 3
    }
}
