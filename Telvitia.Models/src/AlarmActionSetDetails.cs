/*
 * Extends AlarmActionDetails with a variable name and a value, each tagged with its column. The
 * value is held as a string.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionSetDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("VARNAME")]
        public string VariableName { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("VALUE")]
        public string Value { get; set; }
    }
}
