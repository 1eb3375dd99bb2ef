/*
 * Service levels; Unknown is -1, and the rest run from Customer 0 to Area 4.
 */
namespace Telvitia.Models
{
    public enum MonitoringServiceLevel
    {
        Unknown = -1,
        Customer = 0,
        System = 1,
        SubSystem = 2,
        Transmitter = 3,
        Area = 4        
    }
}
