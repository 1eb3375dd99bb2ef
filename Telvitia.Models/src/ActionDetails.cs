/*
 * Maps one row of the ACTIONS_D table to a serializable resource. Each property carries a
 * DataMember mark for data-contract serialization and a Column mark naming the table column it
 * maps to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Table and Column marks tie the class and its properties to ACTIONS_D; the columns are named
    /// by these marks, not by the property names.
    /// </summary>
    [DataContract, Table("ACTIONS_D")]
    public class ActionDetails : Resource
    {
        [DataMember, Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        [DataMember, Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// ActionNo and Sequence form a two-part key, ordered 1 then 2. As ints they default to 0,
        /// so Required never fails on them for being unset.
        /// </summary>
        [DataMember, PrimaryKey(1), Column("ACTIONNO"), Required]
        public int ActionNo { get; set; }

        [DataMember, PrimaryKey(2), Column("SEQ"), Required]
        public int Sequence { get; set; }

        [DataMember, Column("CMDTYPE")]
        public CommandType CommandType { get; set; }

        [DataMember, Column("QUAL1")]
        public int Qual1 { get; set; }

        [DataMember, Column("Qual2")]
        public int Qual2 { get; set; }

        [DataMember, Column("QUAL3")]
        public int Qual3 { get; set; }

        [DataMember, Column("QUAL4")]
        public int Qual4 { get; set; }

        [DataMember, Column("QUAL5")]
        public int Qual5 { get; set; }

        [DataMember, Column("QUAL6")]
        public int Qual6 { get; set; }

        [DataMember, Column("QUAL7")]
        public int Qual7 { get; set; }

        [DataMember, Column("QUAL8")]
        public int Qual8 { get; set; }

        /// <summary>
        /// Qual9 to Qual11 are the only string qualifiers, capped at 4, 35 and 255 characters when
        /// DataAnnotations validation runs.
        /// </summary>
        [DataMember, Column("QUAL9"), StringLength(4)]
        public string Qual9 { get; set; }

        [DataMember, Column("QUAL10"), StringLength(35)]
        public string Qual10 { get; set; }

        [DataMember, Column("QUAL11"), StringLength(255)]
        public string Qual11 { get; set; }

        [DataMember, Column("QUAL12")]
        public int Qual12 { get; set; }

        [DataMember, Column("QUAL13")]
        public int Qual13 { get; set; }
    }
}
