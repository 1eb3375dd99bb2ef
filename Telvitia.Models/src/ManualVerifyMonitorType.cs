/*
 * Verify monitor scope; Unknown is -1, so the default 0 is Both.
 */
namespace Telvitia.Models
{
    public enum ManualVerifyMonitorType
    {
        Unknown = -1,
        Both = 0,
        Open = 1,
        Close = 2
    }
}
