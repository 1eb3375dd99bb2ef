/*
 * Plain id, description and length values for a resolution code group, with no table or column
 * tags.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    public class ResolutionCodeGroup: Resource
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Length { get; set; }

    }
}
