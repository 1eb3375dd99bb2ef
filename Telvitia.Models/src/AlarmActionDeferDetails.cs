/*
 * Extends AlarmActionDetails with a single integer Type, tagged with the TYPE column, for defer
 * steps.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionDeferDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("TYPE")]
        public int Type { get; set; }
    }
}
