/*
 * Describes a group code, a string key of at most five characters, with a description and an alert
 * flag, stored in the GRPCODE table.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("GRPCODE")]
    public class GroupCode : Resource
    {
        [DataMember]
        [Column("GRPCODE"), PrimaryKey(1), StringLength(5)]
        public string Id { get; set; }

        [DataMember]
        [Column("DESCR"), StringLength(35)]
        public string Description { get; set; }

        [DataMember]
        [Column("ALERT")]
        public bool Alert { get; set; }
    }
}
