/*
 * Represents an agency contact: a Contact subclass whose own AGENCY columns are a dispatch code
 * and a question with its answer. It also carries its call lists, attentions, comments,
 * maintenance issues and general schedules as child lists. The child lists have no Column
 * attribute and travel with the serialized agency.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("AGENCY")]
    [ProfilePath("Maintenance|Agency")]
    public class Agency : Contact
    {
        [DataMember]
        [Column("DISPCODE")]
        [StringLength(25)]
        public string DispatchCode { get; set; }

        [DataMember]
        [Column("QUESTION")]
        [StringLength(100)]
        public string Question { get; set; }

        [DataMember]
        [Column("ANSWER")]
        [StringLength(50)]
        public string Answer { get; set; }

        [DataMember]
        public CallListList CallLists { get; set; }

        [DataMember]
        public AttentionList ListOfAttentions { get; set; }

        [DataMember]
        public CommentList Comments { get; set; }

        [DataMember]
        public MaintenanceList MaintenanceIssues { get; set; }

        [DataMember]
        public GeneralScheduleList GeneralSchedules { get; set; }

        [DataMember]
        public GeneralScheduleDetailList ListOfGeneralScheduleDetails { get; set; }

        [DataMember]
        public GeneralScheduleList ListOfGeneralSchedules { get; set; }
    }
}
