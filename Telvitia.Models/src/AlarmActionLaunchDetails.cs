/*
 * Extends AlarmActionDetails with a launch type, subtype and text, each tagged with a column.
 * LaunchType sits under the TYPE column, not under a name that matches the property.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionLaunchDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("TYPE")]
        public int LaunchType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SUBTYPE")]
        public int Subtype { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TEXT")]
        public string Text { get; set; }
    }
}
