/*
 * Maps one row of the CONTPOINT table, a contact point such as its text, type number, country and
 * delivery settings, keyed under an owning contact. The Parent and Entity fields, along with
 * OutputDeviceType, have no Column attribute. ContactPointList.ReparentChildren overwrites the
 * owner key, ParentContactType, ParentSerialNo and EntitySequence of each item.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CONTPOINT")]
    public class ContactPoint : Resource
    {
        [DataMember, Column("CONTTYPE"), PrimaryKey(1)]
        public ContactType ContactType { get; set; }
        [DataMember, Column("SERIALNO"), PrimaryKey(2)]
        public int SerialNo { get; set; }
        [DataMember, Column("SEQ"), PrimaryKey(3)]
        public int Sequence { get; set; }
        [DataMember, Column("DISPSEQ"), Required]
        public int DisplaySequence { get; set; }

        /// <summary>
        /// ContactPointTypeId is Required and also the fourth key part, so the key is owner type,
        /// serial, Sequence and type number.
        /// </summary>
        [DataMember, Column("CPTYPENO"), Required , PrimaryKey(4)]
        public int ContactPointTypeId { get; set; }
        [DataMember, Column("COUNTRY"), Required]
        public int CountryId { get; set; }
        /// <summary>
        /// ATTR and TYPETXT use the same column names as ContactPointType and are marked ReadOnly
        /// here.
        /// </summary>
        [DataMember, Column("ATTR"), ReadOnly(true)]
        public string Attribute { get; set; }
        [DataMember, Column("CONTPOINT"), StringLength(256)]
        public string ContactPointText { get; set; }
        [DataMember, Column("TYPETXT"), ReadOnly(true)]
        public string ContactPointTypeText { get; set; }
        /// <summary>
        /// IsHidden is a nullable bool, so it has three states: true, false and unset.
        /// </summary>
        [DataMember, Column("HIDDEN"), ProfilePath("Private")]
        public bool? IsHidden { get; set; }
        [DataMember, Column("OUTDEVCDE")]
        public string OutputDeviceId { get; set; }
        [DataMember, Column("PAGERNO"), StringLength(10), ProfilePath("Extension")]
        public string PagerAccessCode { get; set; }
        [DataMember, Column("DOCTYPE"), ProfilePath("DocumentFormat")]
        public DocFormat? DocFormat { get; set; }
        [DataMember, Column("SCHEDNO"), StringLength(4), ProfilePath("Schedule")]
        public string ScheduleId { get; set; }
        [DataMember, Column("SCRIPTNO"), ProfilePath("Script")]
        public int? ScriptId { get; set; }
        [DataMember, Column("SVCECDE"), StringLength(12)]
        public string ServiceId { get; set; }
        [DataMember, Column("FULLNAME")]
        public string FullName { get; set; }

        /// <summary>
        /// These four members have no Column attribute.
        /// </summary>
        [DataMember]
        public ContactType ParentContactType { get; set; }
        [DataMember]
        public int ParentSerialNo { get; set; }
        [DataMember]
        public int EntitySequence { get; set; }
        [DataMember]
        public string OutputDeviceType { get; set; }
    }
}
