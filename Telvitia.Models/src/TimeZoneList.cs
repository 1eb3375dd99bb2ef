/*
 * A serializable collection of TimeZone rows. It is built empty or from an existing list, and
 * ResourceList handles both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class TimeZoneList : ResourceList<TimeZone>
    {
        public TimeZoneList()
            : base ()
        {
        }   //  constructor

        public TimeZoneList(IList<TimeZone> zones)
            : base(zones)
        {
        }   //  constructor

    }   //  TimeZoneList
}
