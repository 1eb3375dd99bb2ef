/*
 * Holds a custom report form stored as a row of the BOBJECT table, keyed by TYPE, SUBTYPE, QUAL
 * and DESCR, with its content as raw bytes in OBJECT. UserId, ContactType, SerialNo, Priority,
 * Sections and ReportControls carry no Column attribute and travel only in serialized form.
 * CustomReportFormList holds an owner's ContactType, SerialNo and Locale and copies all three onto
 * each form when ReparentChildren runs.
 */
using Telvitia.Models.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("BOBJECT")]
    public class CustomReportForm : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Required]
        [Column("TYPE")]
        public int Type { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Required]
        [Column("SUBTYPE")]
        public int Id { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Required]
        [Column("QUAL")]
        [MaxLength(12)]
        public string Locale { get; set; }

        [DataMember]
        [PrimaryKey(4)]
        [Required]
        [Column("DESCR")]
        [MaxLength(50)]
        public string Description { get; set; }

        [DataMember]
        [Column("OBJECT")]
        public Byte[] Data { get; set; }
        
        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public List<ReportFormSection> Sections { get; set; }

        [DataMember]
        public List<ReportFormControlDefinition> ReportControls { get; set; }

        /// <summary>
        /// Starts both lists empty so new forms can be added to without null checks.
        /// DataContractSerializer does not run constructors, so a deserialized form can still hold
        /// null lists.
        /// </summary>
        public CustomReportForm()
        {
            Sections = new List<ReportFormSection>();
            ReportControls = new List<ReportFormControlDefinition>();
        }
    }

    [DataContract]
    public class CustomReportFormList : ResourceList<CustomReportForm>
    {
        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string Locale { get; set; }

        public CustomReportFormList()
        {
        }

        public CustomReportFormList(IList<CustomReportForm> list)
            : base(list)
        {
        }

        public override void ReparentChildren()
        {
            foreach (var crf in this)
            {
                crf.ContactType = ContactType;
                crf.SerialNo = SerialNo;
                // Locale maps to QUAL, the third key part, so reparenting with Locale "en" moves
                // every form's key into that locale.
                crf.Locale = Locale; 
            }
        }
    }
}
