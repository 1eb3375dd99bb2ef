/*
 * Alarm action details for an attention command, adding the TEXT column to the fields of
 * AlarmActionDetails.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AlarmActionAttentionDetails : AlarmActionDetails
    {
        [DataMember, Column("TEXT")]
        public string Text { get; set; }
    }
}
