/*
 * Maps rows of the DEVREF table to device reference records, each keyed by serial number, system
 * number, transmitter number, device ID and sequence. The records also carry a description,
 * optional date and time bounds and reference data. DeviceReferenceList groups these records and
 * holds the owning serial, system, comms and device identifiers. Its ReparentChildren copies those
 * identifiers onto the contained records.
 */
namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    [Table("DEVREF")]
    [ProfilePath("Maintenance|Customer|Systems|Devices")]
    public class DeviceReference : Resource
    {
        #region Properties

        /// <summary>
        /// SerialNo, SystemNumber, TransmitterNumber, DeviceId and Sequence together make up the
        /// composite key, ordered by their PrimaryKey values.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SYSNO")]
        public int SystemNumber { get; set; }

        /// <summary>
        /// Held in COMMSNO and capped at 4 characters by StringLength.
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("COMMSNO")]
        [StringLength(4)]
        public string TransmitterNumber { get; set; }

        [DataMember]
        [PrimaryKey(5)]
        [StringLength(12)]
        [Column("DEVICEID")]
        public string DeviceId { get; set; }

        [DataMember]
        [PrimaryKey(6)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// The four date and time bounds are nullable, so a record can leave any of them unset.
        /// </summary>
        [DataMember]
        [Column("DATEFRM")]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        [Column("DATETO")]
        public DateTime? DateTo { get; set; }

        [DataMember]
        [Column("TIMEFRM")]
        public DateTime? TimeFrom { get; set; }

        [DataMember]
        [Column("TIMETO")]
        public DateTime? TimeTo { get; set; }

        [DataMember]
        [Column("REFIMG")]
        public byte[] Reference { get; set; }

        [DataMember]
        [Column("REFIMGHTMLIFIED")]
        public string ReferenceImage { get; set; }

        #endregion
    }

    [DataContract]
    public class DeviceReferenceList : ResourceList<DeviceReference>
    {
        #region Properties

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public string CommsNo { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        #endregion

        #region Constructor

        public DeviceReferenceList() {}

        public DeviceReferenceList(IList<DeviceReference> list) : base(list) {}

        #endregion

        #region Overrides
        /// <summary>
        /// Overwrites SerialNo, SystemNumber and DeviceId on every record with the list's values,
        /// so a record added under a list with SerialNo 1001, SystemNo 2 and DeviceID "A1" ends up
        /// with exactly those keys. TransmitterNumber and Sequence keep whatever each record
        /// already held.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (DeviceReference deviceReference in this)
            {
                deviceReference.SerialNo = this.SerialNo;
                deviceReference.SystemNumber = this.SystemNo;
                deviceReference.DeviceId = this.DeviceID;
            }
        }

        #endregion
    }
}
