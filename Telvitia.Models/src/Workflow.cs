using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a WORKFLOW database object.
    /// </summary>
    [DataContract]
    [Table("WORKFLOW")]
    public class Workflow : Resource
    {
        /// <summary>
        /// Gets or sets the last update. (LASTUPD)
        /// </summary>
        /// <value>
        /// The last update.
        /// </value>
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Gets or sets the creation date. (CREDATE)
        /// </summary>
        /// <value>
        /// The creation date.
        /// </value>
        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the type of the contact. (CONTTYPE)
        /// </summary>
        /// <value>
        /// The type of the contact.
        /// </value>
        [DataMember]
        [Column("CONTTYPE")]
        [PrimaryKey(1)]
        [Required]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets or sets the serial no. (SERIALNO)
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(2)]
        [Required]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets or sets the workflow id. (WFID)
        /// </summary>
        /// <value>
        /// The workflow id.
        /// </value>
        [DataMember]
        [Column("WFID")]
        [PrimaryKey(3)]
        [StringLength(12)]
        [Required]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets or sets the workflow no. (WORKFLOWNO)
        /// </summary>
        /// <value>
        /// The workflow no.
        /// </value>
        [DataMember]
        [Column("WORKFLOWNO")]
        [PrimaryKey(4)]
        [Required]
        public int WorkflowNo { get; set; }

        /// <summary>
        /// Gets or sets the description. (DESCR)
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the comment. (TPCOMMENT)
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        [DataMember]
        [Column("TPCOMMENT")]
        [StringLength(4000)]
        public string TPComment { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Workflow"/> class.
        /// </summary>
        public Workflow()
        {
        }
    }

    /// <summary>
    /// A model representing a list of Workflow objects.
    /// </summary>
    [DataContract]
    public class WorkflowList : ResourceList<Workflow>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowList"/> class.
        /// </summary>
        public WorkflowList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public WorkflowList(IList<Workflow> list)
            : base(list)
        {
        }

        /// <summary>
        /// Gets or sets the type of the contact.
        /// </summary>
        /// <value>
        /// The type of the contact.
        /// </value>
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        public int SerialNo { get; set; }

        /// <summary>
        /// Re-parents the children.
        /// </summary>
        public override void ReparentChildren()
        {
            // ContactType and SerialNo are the first two parts of Workflow's four-part primary
            // key, so this loop rewrites the key of every child, while WorkflowId and WorkflowNo
            // keep the values each child already had. Two children that differed only in contact
            // type or serial number collide on the key after this runs. On this list, ContactType
            // and SerialNo carry no DataMember attribute, so they are not part of the serialized
            // contract. A list that arrives through data-contract deserialization holds 0 and the
            // default contact type there until code sets them. Running this before they are set
            // stamps those defaults onto every child. For example, list SerialNo 42 turns a child
            // keyed (type, 7, wf, n) into (list type, 42, wf, n). An empty list is left unchanged.
            foreach (var a in this)
            {
                // use the parents contact type
                a.ContactType = this.ContactType;
                // use the parents serial no
                a.SerialNo = this.SerialNo;
            }
        }
    }
}
