/*
 * Alarm action details for a close command, adding whether a resolution is given and the
 * resolution code.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AlarmActionCloseDetails : AlarmActionDetails
    {
        [DataMember, Column("RESOLUTION")]
        public bool HasResolution { get; set; }

        [DataMember, Column("RESCODE")]
        public string ResolutionCode { get; set; }
    }
}
