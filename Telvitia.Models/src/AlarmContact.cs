/*
 * Defines three types: an alarm contact record tagged with the ALARMCONTACTREPORT table, and a
 * list of those records that also carries a serial number, alarm number and alarm time. The third
 * is a parameter object holding a serial number, a log sequence and an available time. The list
 * can start with no arguments, or be built from an existing IList that is handed to the base
 * ResourceList constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmContactList : ResourceList<AlarmContact>
    {
        /// <summary>
        /// SerialNo, AlarmNo and AlarmTime start at 0 here until a caller sets them.
        /// </summary>
        public AlarmContactList()
        {
        }

        /// <summary>
        /// Passes the given list to the ResourceList constructor. The three extra properties still
        /// start at 0.
        /// </summary>
        public AlarmContactList(IList<AlarmContact> list) : base(list)
        {
        }

        [DataMember()]
        public int SerialNo { get; set; }

        [DataMember()]
        public int AlarmNo { get; set; }

        /// <summary>
        /// AlarmTime is an int, not a DateTime, unlike the time members of AlarmContact.
        /// </summary>
        [DataMember()]
        public int AlarmTime { get; set; }
    }

    [DataContract()]
    public class AlarmContactParams
    {
        [DataMember()]
        public int SerialNo { get; set; }

        [DataMember()]
        public int LogSequence { get; set; }

        [DataMember()]
        public DateTime AvailableTime { get; set; }
    }

    [DataContract()]
    [Telvitia.Models.Attributes.Table("ALARMCONTACTREPORT")]
    public class AlarmContact : Resource
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("CONTTYPE")]
        public string ContactType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("NAME")]
        public string Name { get; set; }
        [DataMember()]
        [Telvitia.Models.Attributes.Column("REFNAME")]
        public string MemberName { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("INCIDENT")]
        public string IncidentNo { get; set; }
        
        /// <summary>
        /// Notify, OnLocal and Cleared are non-nullable DateTime, so a missing time shows up as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("NOTIFY")]
        public DateTime Notify { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("ONLOCAL")]
        public DateTime OnLocal { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CLEARED")]
        public DateTime Cleared { get; set; }
    }
}
