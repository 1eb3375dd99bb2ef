/*
 * Serializable list of AudioDetails; the second constructor hands an existing list to the
 * ResourceList base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Telvitia.Models
{
    [DataContract]
    public class AudioDetailsList : ResourceList<AudioDetails>
    {
        public AudioDetailsList() { }
        public AudioDetailsList(IList<AudioDetails> list) : base(list) { }
    }
}
