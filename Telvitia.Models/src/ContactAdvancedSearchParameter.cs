/*
 * Describes one row of the CONTSEARCHPARMS table as a serializable data contract. Each property
 * with a Column attribute maps to the named column, and every property marked DataMember is
 * serialized. ContactType and Options have no Column attribute, so they exist only in the
 * serialized form. ContactAdvancedSearchParameterList.ReparentChildren fills ContactType from its
 * list.
 */
using Telvitia.Models.Attributes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("CONTSEARCHPARMS")]
    public class ContactAdvancedSearchParameter : Resource
    {
        [DataMember]
        [Column("USTATUS")]
        public int UStatus { get; set; }

        [DataMember]
        [Column("FIELDNO")]
        public int FieldNo { get; set; }

        [DataMember]
        [Column("DISPLAY")]
        public int Display { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Descr { get; set; }

        [DataMember]
        [Column("SEARCHGRP")]
        public string SearchGroup { get; set; }

        [DataMember]
        [Column("FORMAT")]
        public FieldFormat Format { get; set; }

        [DataMember]
        [Column("DATATYPE")]
        public DataType DataType { get; set; }

        [DataMember]
        [Column("LENGTH")]
        public int Length { get; set; }

        [DataMember]
        [Column("ALLOWSORT")]
        public bool AllowSort { get; set; }

        [DataMember]
        [Column("REQPARAM")]
        public int ReqParam { get; set; }

        [DataMember]
        [Column("TABLE")]
        public int Table { get; set; }

        [DataMember]
        [Column("FIELD")]
        public string Field { get; set; }

        [DataMember]
        [Column("ALWAYSWILD")]
        public bool AlwaysWild { get; set; }

        [DataMember]
        [Column("VALUE")]
        public string Value { get; set; }

        [DataMember]
        [Column("SORTORDER")]
        public int SortOrder { get; set; }

        [DataMember]
        [Column("DESCEND")]
        public bool Descend { get; set; }

        /// <summary>
        /// Not mapped to a column. It is overwritten with the owning list's ContactType when
        /// ContactAdvancedSearchParameterList.ReparentChildren runs.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Serialized but not stored in any column. Nothing here initializes it, so it stays null
        /// unless it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Options { get; set; }
    }
}
