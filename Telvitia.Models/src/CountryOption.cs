/*
 * Maps one row of the COPTIONS table, keyed by country and option number, with an integer
 * DataType. The option value is held across four nullable typed columns for boolean, integer, text
 * of up to 100 characters, and date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("COPTIONS")]
    public class CountryOption : Resource
    {
        [DataMember, Column("COUNTRY"), PrimaryKey(1)]
        public int CountryId { get; set; }
        /// <summary>
        /// The PrimaryKey order puts OptionNo second, after CountryId.
        /// </summary>
        [PrimaryKey(2), DataMember, Column("OPTIONNO")]
        public int OptionNo { get; set; }
        [DataMember, Column("OPTIONTXT"), Required, StringLength(15)]
        public string OptionDescriptor { get; set; }
        [DataMember, Column("DATATYPE")]
        public int DataType { get; set; }

        /// <summary>
        /// BooleanOption, IntegerOption and DateTimeOption are nullable, so an absent value is null
        /// rather than false, zero or DateTime.MinValue.
        /// </summary>
        [DataMember, Column("OPTBOOL")]
        public bool? BooleanOption { get; set; }
        [DataMember, Column("OPTINT")]
        public int? IntegerOption { get; set; }
        [DataMember, Column("OPTCHAR"), StringLength(100)]
        public string StringOption { get; set; }
        [DataMember, Column("OPTDATE")]
        public DateTime? DateTimeOption { get; set; }
    }
}
