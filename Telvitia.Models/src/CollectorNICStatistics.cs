/*
 * Network adapter statistic slots numbered implicitly from 1 to 6.
 */
namespace Telvitia.Models
{
    public enum CollectorNICStatistics
    {
          ServerName = 1
        , NicID
        , Description
        , SendUtil
        , ReceiveUtil
        , CreateDate
    }
}
