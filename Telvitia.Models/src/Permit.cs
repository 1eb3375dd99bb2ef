using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Customer permit in PERMIT, keyed by serial number, authority type and permit type.
    /// </summary>
    [Table("PERMIT")]
    [DataContract]
    [ProfilePath("Maintenance|Customer|Permits")]
    public class Permit : Resource
    {
        /// <summary>
        /// Customer serial number; PermitList overwrites it when reparenting.
        /// </summary>
        [Column("SERIALNO")]
        [DataMember]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        /// <summary>
        /// Second part of the key.
        /// </summary>
        [Column("AUTHTYPE")]
        [DataMember]
        [PrimaryKey(2)]
        public Telvitia.Models.AuthorityType AuthorityType { get; set; }

        /// <summary>   Gets or sets the identifier of the permit type. </summary>
        /// <value> The identifier of the permit type. </value>
        [Column("PERMTYPE")]
        [DataMember]
        [PrimaryKey(3)]
        public Telvitia.Models.AuthPermitType PermitTypeId { get; set; }

        /// <summary>   Gets or sets the permit number. </summary>
        /// <value> The permit number. </value>
        [Column("PERMIT")]
        [DataMember]
        [StringLength(15)]
        [Required]
        public string PermitNumber { get; set; }

        /// <summary>   Gets or sets the status. </summary>
        /// <value> The status. </value>
        [Column("PERMSTAT")]
        [DataMember]
        public PermitStatusType? Status { get; set; }

        /// <summary>   Gets or sets the status date. </summary>
        /// <value> The status date. </value>
        [Column("PERMSTATDATE")]
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>   Gets or sets the expiration. </summary>
        /// <value> The expiration. </value>
        [Column("EXPDATE")]
        [DataMember]
        public DateTime? Expiration { get; set; }

        /// <summary>   Gets or sets the false alarms. </summary>
        /// <value> The false alarms. </value>
        [Column("COUNT")]
        [DataMember]
        public int FalseAlarms { get; set; }
    }

    /// <summary>
    /// Serialisable collection of a single customer's permits.
    /// </summary>
    [DataContract]
    public class PermitList : ResourceList<Permit>
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialisation.
        /// </summary>
        public PermitList() : base() { }

        /// <summary>
        /// Wraps an existing list of permits.
        /// </summary>
        public PermitList(IList<Permit> list) : base(list) { }

        /// <summary>
        /// Owning customer, which is pushed down to every item.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Sets every permit's SerialNo to the list's SerialNo, so items always end up under this
        /// customer and any serial numbers they carried are replaced.
        /// </summary>
        public override void ReparentChildren()
        {
            // An empty list changes nothing.
            foreach (Permit permit in this)
            {
                // With SerialNo left at its default of 0, every item is set to 0.
                permit.SerialNo = this.SerialNo;
            }
        }
    }
}
