/*
 * Extends AlarmActionDetails with the target of an escalation: new serial number, monitoring
 * group, transmitter number and signal. It also holds a prompt count, a resolution code and a
 * force-close flag, each tagged with its column name. The class has no logic; callers set and read
 * the properties directly.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionEscalateDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("NEWSERIALNO")]
        public int NewSerialNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("NEWMONGRP")]
        public int NewMonitoringGroup { get; set; }

        /// <summary>
        /// A string under the NEWCOMMSNO column, so the value is kept as text exactly as given,
        /// including any leading zeros.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("NEWCOMMSNO")]
        public string NewTransmitterNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("NEWSIGNAL")]
        public string NewSignal { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PROMPTS")]
        public int Prompts { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("RESCODE")]
        public string ResolutionCode { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("FORCECLOSE")]
        public bool ForceClose { get; set; }
    }
}
