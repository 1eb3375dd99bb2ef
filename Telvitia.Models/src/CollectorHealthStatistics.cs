/*
 * Health statistic slots numbered implicitly from 1 to 11; RamUsed comes after CreateDate, at 11.
 */
namespace Telvitia.Models
{
    public enum CollectorHealthStatistics
    {
          ServerName = 1
        , UtcTime
        , CpuPercentAvg
        , CpuData
        , NicData
        , HdData
        , RamAvail
        , RamSize
        , RamUtil
        , CreateDate
        , RamUsed
    }
}
