/*
 * Describes one device of a customer system, stored in the DEVICES table and keyed by serial
 * number, system number, transmitter number and device id in PrimaryKey order. Most columns also
 * carry a ProfilePath name. Several columns are nullable, so an unset value stays distinct from
 * zero or false. UsesExternalViewer is derived from Type and AudioVideoType rather than stored.
 * DeviceList holds the owning serial and system numbers, and its ReparentChildren pushes them into
 * every device, filling the first two key parts.
 */
namespace Telvitia.Models
{
	using Telvitia.Models.Attributes;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	[DataContract]
	[ProfilePath("Maintenance|Customer|Systems|Devices")]
	[Table("DEVICES")]
	public class Device : Resource
	{
		[DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
		public int SerialNo { get; set; }

		[DataMember]
        [PrimaryKey(2)]
        [Column("SYSNO")]
		public int SystemNumber { get; set; }

		[DataMember]
        [PrimaryKey(3)]
        [StringLength(4)]
        [Column("COMMSNO")]
		public string TransmitterNumber { get; set; }

		[DataMember]
        [PrimaryKey(4)]
        [StringLength(12)]
        [Column("DEVICEID")]
		public string DeviceId { get; set; }

		[DataMember]
        [Required]
        [Column("TYPE")]
		public DeviceType Type { get; set; }

		[DataMember]
		[StringLength(35)]
        [Column("DESCR")]
        [ProfilePath("Description")]
		public string Description { get; set; }

		[DataMember]
		[StringLength(5)]
        [Column("UNITID")]
        [ProfilePath("Unit")]
		public string UnitId { get; set; }

		[DataMember]
		[StringLength(6)]
        [Column("UNITSUBID")]
        [ProfilePath("UnitSub")]
		public string UnitSubId { get; set; }

		[DataMember]
		[StringLength(255)]
        [Column("ADDR")]
        [ProfilePath("ConnectAddress")]
		public string ConnectAddress { get; set; }

		[DataMember]
		[StringLength(255)]
        [Column("OPTIONS")]
        [ProfilePath("ConnectOptions")]
		public string ConnectOptions { get; set; }

		/// <summary>
		/// Nullable, so a device with no reverse command protocol or route holds null rather than
		/// 0.
		/// </summary>
		[DataMember]
        [Column("PROTOCOL")]
        [ProfilePath("ReverseCommandProt")]
		public int? ReverseCommandProtocol { get; set; }

		[DataMember]
        [Column("REVERSESEQ")]
        [ProfilePath("ReverseRoute")]
		public int? ReverseRoute { get; set; }

		[DataMember]
        [StringLength(8)]
        [Column("AVTYPE")]
        [ProfilePath("AudioVideoType")]
		public string AudioVideoType { get; set; }
        
		[StringLength(4)]
		[DataMember]
        [Column("AREA")]
        [ProfilePath("Area")]
		public string Area { get; set; }

		[DataMember]
		[StringLength(12)]
        [Column("ZONE")]
        [ProfilePath("Zone")]
		public string Zone { get; set; }

        /// <summary>
        /// Uses the same 12-character limit as DeviceId.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("LINKID")]
        [ProfilePath("LinkedDevice")]
		public string LinkedDeviceId { get; set; }
        
        [DataMember]
        [Column("VIDEOFRAME")]
        public VideoFrameStyles? VideoFrameStyle { get; set; }

	    [DataMember]
	    [Column("DISABLED")]
        [ProfilePath("Disabled")]
	    public bool? Disabled { get; set; }

	    [DataMember]
        [StringLength(255)]
        [Column("WEBPORTAL")]
        [ProfilePath("WebPortal")]
        public string WebPortal { get; set; }

        [DataMember]
        [StringLength(80)]
        [Column("WEBUSERID")]
        [ProfilePath("WebUserId")]
        public string WebUserId { get; set; }

        [DataMember]
        [StringLength(80)]
        [Column("WEBPASSWD")]
        [ProfilePath("WebPassword")]
        public string WebPassword { get; set; }

        /// <summary>
        /// Details and References have no Column attribute; they are child lists sent along with
        /// the device, not DEVICES columns.
        /// </summary>
        [DataMember]
		public DeviceDetailList Details { get; set; }

	    [DataMember]
	    public DeviceReferenceList References { get; set; }

        [DataMember]
        public string ReferenceImage { get; set; }

	    /// <summary>
	    /// Has neither DataMember nor Column, so it is neither serialized nor stored and is
	    /// recomputed on every read.
	    /// </summary>
	    public bool UsesExternalViewer
        {
            get
            {
                DeviceType t = Type;
                // The null test runs first, so ToUpper is never called on null. Because of
                // ToUpper, a Camera with "pelcodx" or "PelcoDX" gives true. Any other type, or a
                // null AudioVideoType, gives false.
                return t == DeviceType.Camera && AudioVideoType != null && AudioVideoType.ToUpper() == "PELCODX";
            }
        }

	}

	[DataContract]
	[ProfilePath("Maintenance|Customer|Systems|Devices")]
	public class DeviceList : ResourceList<Device>
	{
		public DeviceList()
		{
		}

		public DeviceList(IList<Device> list) : base(list)
		{
		}

		[DataMember]
		public int SerialNo { get; set; }

		[DataMember]
		public int SystemNo { get; set; }

		/// <summary>
		///   The cannonical form of this array
		///   has SerialNo and SystemNumber pushed
		///   down into the Device records. This
		///   method ensures that.
		/// </summary>
		public override void ReparentChildren()
		{
			foreach (Device device in this)
			{
				device.SerialNo = SerialNo;
				// The list's SystemNo lands in the device's SystemNumber. With SerialNo 1001 and
				// SystemNo 2, each device's key becomes 1001, 2, then its own transmitter number
				// and device id.
				device.SystemNumber = SystemNo;
			}
		}
	}
}
