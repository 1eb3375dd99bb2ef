/*
 * Extends AlarmActionDetails with one string Label, tagged with the LABEL column, for jump steps.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionJumpToDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("LABEL")]
        public string Label { get; set; }
    }
}
