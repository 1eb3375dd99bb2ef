/*
 * Maps rows of the BOBJECT table to a data-contract model keyed by type, subtype and qualifier,
 * and groups them in a list whose own Type is pushed down to every item when ReparentChildren
 * runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
	[Table("BOBJECT")]
	public class BObject : Resource
	{
		/// <summary>
		/// Type, SubType and Qual form the composite key in that order, and Qual is capped at 12
		/// characters.
		/// </summary>
		[PrimaryKey(1)]
		[DataMember]
		[Column("TYPE")]
		public BObjectTypes Type { get; set; }

		[PrimaryKey(2)]
		[DataMember]
		[Column("SUBTYPE")]
		public int SubType { get; set; }

		[PrimaryKey(3)]
		[DataMember]
		[Column("QUAL")]
		[StringLength(12)]
		public string Qual { get; set; }

		[DataMember]
		[Column("DESCR")]
		[StringLength(50)]
		public string Description { get; set; }

		[DataMember]
		[Column("OBJECT")]
		public byte[] Bobject { get; set; }

		/// <summary>
		/// ObjectString carries no Column attribute, so it is serialized with the contract but not
		/// mapped to a table column.
		/// </summary>
		[DataMember]
		public string ObjectString { get; set; }
	}

	[DataContract]
	public class BObjectList : ResourceList<BObject>
	{
		public BObjectList() { }

		public BObjectList(IList<BObject> list)
			: base(list) { }

		[DataMember]
		public BObjectTypes Type { get; set; }
		[DataMember]
		public int SubType { get; set; }

		/// <summary>
		/// Overwrites each child's Type with the list's Type. SubType is not copied, so children
		/// keep their own values.
		/// </summary>
		public override void ReparentChildren()
		{
			foreach (var obejct in this)
			{
				obejct.Type = this.Type;
			}
		}
	}
}
