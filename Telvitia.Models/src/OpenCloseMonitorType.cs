/*
 * Names open/close monitoring modes; the default value is Monitor, since Unknown is -1.
 */
namespace Telvitia.Models
{
    public enum OpenCloseMonitorType
    {
        Unknown = -1,
        Monitor = 0,
        Record = 1
    }

}
