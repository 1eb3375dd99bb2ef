/*
 * Carries an alarm number and a flag telling whether that alarm is part of a contact action,
 * serialized as a data contract.
 */
namespace Telvitia.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    
    public class AlarmInContactAction : Resource
    {
        [DataMember]
        public int AlarmNo { get; set; }
        [DataMember]
        public bool AlarmIsInAContactAction { get; set; }
    }
}
