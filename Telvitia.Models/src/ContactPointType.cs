/*
 * Maps one row of the CPTYPES table: a contact point type keyed by its number, with an attribute
 * of up to 8 characters and a description of up to 20.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CPTYPES")]
    public class ContactPointType : Resource
    {
        [DataMember, Column("TYPENO"), PrimaryKey(1)]
        public int Id { get; set; }
        [DataMember, Column("ATTR"), StringLength(8)]
        public string Attribute { get; set; }
        [DataMember, Column("TYPETXT"), StringLength(20)]
        public string Description { get; set; }
    }
}
