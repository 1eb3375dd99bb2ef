/*
 * Maps one row of the WORKFLOW_ACTION table to a serializable resource, binding each property to a
 * column through its Column attribute and exposing it as a data member. WorkflowActionList only
 * wraps a collection of these actions. It adds no parent fields and does not override
 * ReparentChildren, so the workflow links are set on each action itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// Represents an action in a workflow
    /// </summary>   
    [DataContract]
    [Table("WORKFLOW_ACTION")]
    public class WorkflowAction : Resource {

        /// <summary>
        /// Holds the last update time for this action
        /// </summary>
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Holds the date this action was created
        /// </summary>
        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// These required columns are int value types, so an unset one holds and serializes as 0
        /// rather than null.
        /// </summary>
        [DataMember]
        [Column("WORKFLOWNO")]
        [Required]
        public int WorkflowNo { get; set; }

        [DataMember]
        [Column("ACTIONNO")]
        [Required]
        public int ActionNo { get; set; }

        [DataMember]
        [Column("PARENTNO")]
        [Required]
        public int ParentNo { get; set; }

        [DataMember]
        [Column("ACTION")]
        [Required]
        public int Action { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("SEQUENCE")]
        [Required]
        public int Sequence { get; set; }

        [DataMember]
        [Column("BEHAVIOR")]
        public int Behavior { get; set; }

        [DataMember]
        [StringLength(34)]
        [Column("SIGQUAL")]
        public string SignalQualifier { get; set; }

        [DataMember]
        [Column("USRQUAL")]
        [StringLength(34)]
        public string UserQualifier { get; set; }

        [DataMember]
        [Column("THREAT")]
        public int Threat { get; set; }

        /// <summary>
        /// At 2048 characters this is by far the widest text column on the action.
        /// </summary>
        [DataMember]
        [Column("XMLQUAL")]
        [StringLength(2048)] 
        public string XMLQualifier { get; set; }                

        [DataMember]
        [Column("REFCONTTYPE")]
        public int ReferenceContentType { get; set; }         
        
        [DataMember]
        [Column("REFSERIALNO")]
        public int ReferenceSerialNo { get; set; }    

        /// <summary>
        /// Uses the same WFCID column name and 12-character limit as WorkflowComponent.WorkflowCID,
        /// which is the third part of that type's key.
        /// </summary>
        [DataMember]
        [Column("WFCID")]
        [StringLength(12)]
        public string WorkflowCID { get; set; }
    }

    /// <summary>
    /// List of workflow actions
    /// </summary>
    [DataContract]
    public class WorkflowActionList : ResourceList<WorkflowAction> {
        public WorkflowActionList() {
        }

        /// <summary>
        /// Passes the given list straight to the ResourceList base constructor; no reparenting
        /// happens here.
        /// </summary>
        public WorkflowActionList(System.Collections.Generic.IList<WorkflowAction> list) : base(list) {
        }
    }
}
