/*
 * Carries a manual signal for a front end processor number and receiver number with a timeout, as
 * data members with no table or column attributes.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract()]
    public class FepManualSignal : Resource
    {
        [DataMember()]
        public int FepNo { get; set; }

        [DataMember()]
        public int ReceiverNo { get; set; }

        [DataMember()]
        public int Timeout { get; set; }

        [DataMember()]
        public string Signal { get; set; }
    }
}
