/*
 * Alarm action details for a cancel command. It adds whether a resolution is given, the resolution
 * code and a force-close flag.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AlarmActionCancelDetails : AlarmActionDetails
    {
        [DataMember, Column("RESOLUTION")]
        public bool HasResolution { get; set; }

        [DataMember, Column("RESCODE")]
        public string ResolutionCode { get; set; }

        /// <summary>
        /// Unlike the close details, cancel details also carry FORCECLOSE.
        /// </summary>
        [DataMember, Column("FORCECLOSE")]
        public bool ForceClose { get; set; }
    }
}
