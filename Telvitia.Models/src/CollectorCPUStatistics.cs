/*
 * CPU statistic slots numbered implicitly from 1 to 4, starting with ServerName.
 */
namespace Telvitia.Models
{
    public enum CollectorCPUStatistics
    {
          ServerName = 1
        , CpuID
        , PercentUsed
        , CreateDate
    }
}
