/*
 * Disk statistic slots numbered implicitly from 1 to 8; Used is 8, after CreateDate.
 */
namespace Telvitia.Models
{
    public enum CollectorHDStatistics
    {
          ServerName = 1
        , HdID
        , Label
        , Available
        , Size
        , Utilization
        , CreateDate
        , Used
    }
}
