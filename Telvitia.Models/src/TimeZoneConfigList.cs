/*
 * A collection of TimeZoneConfig rows, built empty by its one constructor.
 */
namespace Telvitia.Models
{
    public class TimeZoneConfigList : ResourceList<TimeZoneConfig>
    {
        public TimeZoneConfigList()
            : base()
        { 
        }   //  constructor
    }   //  TimeZoneConfigList
}
