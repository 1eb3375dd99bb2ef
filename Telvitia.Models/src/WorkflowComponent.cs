/*
 * Maps rows of the WORKFLOW_COMPONENT table, keyed in PrimaryKey order by ContactType, SerialNo
 * and WorkflowCID. WorkflowComponentList holds the first two key parts of its parent, and
 * ReparentChildren stamps them onto every component. Both must therefore be set on the list before
 * that call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a workflow
    /// </summary>  
    [DataContract]
    [Table("WORKFLOW_COMPONENT")]
    public class WorkflowComponent : Resource
    {
        /// <summary>
        /// Holds the last update time for this workflow
        /// </summary>
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Holds the date this workflow was created
        /// </summary>
        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        [DataMember]
        [Column("CONTTYPE")]
        [PrimaryKey(1)]
        [Required]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(2)]
        [Required]
        public int SerialNo { get; set; }

        /// <summary>
        /// Third key part; its 12-character limit matches WorkflowAction.WorkflowCID.
        /// </summary>
        [DataMember]
        [Column("WFCID")]
        [PrimaryKey(3)]
        [StringLength(12)]
        [Required]
        public string WorkflowCID { get; set; }

        /// <summary>
        /// Identifing Description for this workflow
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("CATEGORY")]
        public int Category { get; set; }
    }

    [DataContract]
    public class WorkflowComponentList : ResourceList<WorkflowComponent>
    {
        public WorkflowComponentList()
        {
        }

        public WorkflowComponentList(IList<WorkflowComponent> list) : base(list)
        {
        }

        /// <summary>
        /// These are not data members, so the parent values are not serialized with the list and
        /// must be set again before ReparentChildren.
        /// </summary>
        public ContactType ContactType { get; set; }

        public int SerialNo { get; set; }

        public override void ReparentChildren()
        {
            foreach (var workflow in this)
            {
                // Overwrites unconditionally, so if SerialNo was never set each item gets 0.
                // UserDefinedFieldList instead takes a zero serial from its first child.
                workflow.ContactType = this.ContactType;
                workflow.SerialNo = SerialNo;
            }
        }
    }
}
