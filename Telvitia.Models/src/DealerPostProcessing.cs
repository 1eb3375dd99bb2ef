/*
 * Represents a post-processing rule from the INSTEVPRG table, keyed by INSTNO, SOURCE and TYPE in
 * PrimaryKey order. Each rule holds alarm, action mode, action string and signal instruction
 * values. DealerPostProcessingList has an unserialized SerialNo that ReparentChildren writes into
 * every rule.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	[Table("INSTEVPRG")]
	public class DealerPostProcessing : Resource
	{
		[DataMember]
        [Column("INSTNO")]
        [PrimaryKey(1)]
        [Required]
		public int SerialNo { get; set; }

		[DataMember]
        [Column("SOURCE")]
        [PrimaryKey(2)]
        [StringLength(8)]
        [Required]
		public string Source { get; set; }

		[DataMember]
        [Column("TYPE")]
        [PrimaryKey(3)]
        [Required]
		public int Type { get; set; }

		[DataMember]
        [Column("ALARM")]
		public int Alarm { get; set; }

		[DataMember]
        [Column("ACTIONMODE")]
		public int ActionMode { get; set; }

		[DataMember]
        [Column("ACTIONS")]
        [StringLength(8)]
		public string Actions { get; set; }

		[DataMember]
        [Column("SIGNST")]
		public int SignalInstructions { get; set; }
	}

	[DataContract]
	public class DealerPostProcessingList : ResourceList<DealerPostProcessing>
	{
		public DealerPostProcessingList()
		{
		}

		public DealerPostProcessingList(IList<DealerPostProcessing> list) : base(list)
		{
		}

		public int SerialNo { get; set; }

		public override void ReparentChildren()
		{
			foreach (var billingCharge in this)
			{
				// SerialNo maps to INSTNO, the first key part, so after this call every rule
				// shares the list's key prefix; Source and Type still tell the rules apart.
				billingCharge.SerialNo = SerialNo;
			}
		}
	}
}
