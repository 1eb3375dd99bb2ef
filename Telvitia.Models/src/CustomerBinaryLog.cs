/*
 * Carries customer binary log data for one event and frame, with flags for fetching blob data or
 * downloading, and a list of details. Though tagged with Table("Resp"), no property has a Column
 * or PrimaryKey attribute.
 */
using Telvitia.Models.Attributes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    using System;

	[DataContract]
	[Table("Resp")]
	public class CustomerBinaryLog : Resource
	{
		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
        public int Sequence { get; set; }

		[DataMember]
        public int EventNo { get; set; }

        [DataMember]
        public DateTime EvDate { get; set; }

        [DataMember]
		public int FrameNo { get; set; }

		[DataMember]
		public bool GetBlobData { get; set; }

		[DataMember]
		public bool IsDownload { get; set; }

		[DataMember]
		public string BinaryObjectType { get; set; }

		
		[DataMember]
        public List<CustomerBinaryLogDetail> Details { get; set; }
	}
}
