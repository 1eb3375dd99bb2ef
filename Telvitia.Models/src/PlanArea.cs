using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a Plan Area for representing sectors on a polygon based map  
    /// </summary>
    [Table("PLANAREA")]
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlanArea : Resource
    {
        /// <summary>
        /// Gets or sets the serial number of the customer
        /// </summary>
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets or sets the plan number of the area
        /// </summary>
        [Column("PLANNO")]
        [PrimaryKey(2)]
        [DataMember]
        public int PlanNo { get; set; }

        /// <summary>
        /// Gets or sets the layer no. The smallest value is greatest priority. 0 is the lowest.  1-255 which indicates 
        /// which layer the area belongs to.
        /// </summary>
        [Column("LAYER")]
        [PrimaryKey(3)]
        [DataMember]
        public int Layer { get; set; }

        /// <summary>
        /// Gets or sets the sequence number of the area
        /// </summary>
        [Column("SEQ")]
        [PrimaryKey(4)]
        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// Gets or sets the description of the area
        /// </summary>
        [Column("DESCR")]
        [StringLength(35)]
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the type of the area
        /// </summary>
        [Column("TYPE")]
        [DataMember]
        [Required]
        public PlanAreaType Type { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the attached system
        /// </summary>
        [Column("SYSNO")]
        [DataMember]
        [Required]
        public int SystemNumber { get; set; }

        /// <summary>
        /// Required area identifier of up to 12 characters. LinkArea, which refers to linked areas,
        /// allows only four characters.
        /// </summary>
        [Column("AREA")]
        [StringLength(12)]
        [DataMember]
        [Required]
        public string Area { get; set; }

        /// <summary>
        /// Gets or sets the 2d polygon coordinates, separated by '~'. Ex: (125,100~75,100~25,50~75,0~125,0)
        /// </summary>
        [Column("COORDS")]
        [DataMember]
        public string Coordinates { get; set; }

        /// <summary>
        /// Gets or sets the linked serial number
        /// </summary>
        [Column("LINKSERIALNO")]
        [DataMember]
        public int? LinkSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets a linked plan number
        /// </summary>
        [Column("LINKPLAN")]
        [DataMember]
        public int? LinkToPlan { get; set; }

        /// <summary>
        /// Gets or sets the linked plan layer
        /// </summary>
        [Column("LINKLAYER")]
        [DataMember]
        public int? LinkLayer { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the linked plan area
        /// </summary>
        [Column("LINKAREA")]
        [StringLength(4)]
        [DataMember]
        public string LinkArea { get; set; }
    }

    /// <summary>
    /// Serialisable collection of one customer's plan areas.
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlanAreaList : ResourceList<PlanArea>
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialisation.
        /// </summary>
        public PlanAreaList() : base() { }

        /// <summary>
        /// Wraps an existing list of plan areas.
        /// </summary>
        public PlanAreaList(IList<PlanArea> list) : base(list) { }

        /// <summary>
        /// Owning customer, which is pushed down to every area.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Overwrites every area's SerialNo with the list's value. Areas with otherwise identical
        /// keys become duplicates under this customer.
        /// </summary>
        public override void ReparentChildren()
        {
            // No braces, so only the assignment runs in the loop.
            foreach (PlanArea area in this)
                area.SerialNo = this.SerialNo;
        }
    }
}
