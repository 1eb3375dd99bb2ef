/*
 * Holds access-control sectors keyed by serial number, system number and sector code, and a list
 * that carries one serial number for all of them. ReparentChildren copies that number onto every
 * item in the list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("AC_SECTOR")]
    public class AccessControlSector : Resource
    {
        [DataMember]
        [Column("SERIALNO")]
		[PrimaryKey(1)]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SYSNO")]
		[PrimaryKey(2)]
        public int SystemNo { get; set; }

        /// <summary>
        /// This is the third key part, and StringLength caps the code at five characters when the
        /// model is validated.
        /// </summary>
        [DataMember]
        [Column("SECTOR")]
        [StringLength(5)]
		[PrimaryKey(3)]
        public string Sector { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
		public string Description { get; set; }
    }

    [DataContract]
    public class AccessControlSectorList : ResourceList<AccessControlSector> 
    {
        /// <summary>
        /// This is not a DataMember, so data-contract serialization does not carry it; set it in
        /// code before calling ReparentChildren.
        /// </summary>
        public int SerialNo { get; set; }

        public AccessControlSectorList() { }

        public AccessControlSectorList(IList<AccessControlSector> list)
            : base(list)
        {
        }

        /// <summary>
        /// Overwrites only SerialNo. With SerialNo 42, sectors (1, "A") and (2, "B") keep their
        /// system and sector values but both get serial 42. An empty list is left as is.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (AccessControlSector ao in this)
            {
                ao.SerialNo = this.SerialNo;
            }
        }
    }
}
