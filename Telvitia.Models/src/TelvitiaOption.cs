/*
 * Holds one option row from MOPTIONS, keyed by OPTIONNO. It has a name, a type number and four
 * nullable value slots: boolean, int, string and date.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("MOPTIONS")]
    public class TelvitiaOption : Resource
    {
        [DataMember]
        [Column("OPTIONNO")]
        [PrimaryKey(1)]
        public int Id { get; set; }

        [DataMember]
        [Column("OPTIONTXT")]
        public string Name { get; set; }

        /// <summary>
        /// This class does not tie Type to any value slot; the slots are independent, and any
        /// number of them may be null.
        /// </summary>
        [DataMember]
        [Column("DATATYPE")]
        public int Type { get; set; }

        [DataMember]
        [Column("OPTBOOL")]
        public bool? BooleanValue { get; set; }

        [DataMember]
        [Column("OPTINT")]
        public int? IntValue { get; set; }

        [DataMember]
        [Column("OPTCHAR")]
        public string StringValue { get; set; }

        [DataMember]
        [Column("OPTDATE")]
        public DateTime? DateValue { get; set; }
    }
}
