/*
 * Holds one device row of a customer system and a list type that stamps shared values onto its
 * rows. DeviceDetail pairs each property with a column of DEVICES_D through attributes, and its
 * key parts run in the order serial, system, transmitter, device id, sequence. DeviceDetailList
 * carries a serial, system, transmitter and device value of its own, and ReparentChildren copies
 * them onto every item. Those four must be set on the list before ReparentChildren runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.Collections;

namespace Telvitia.Models
{
    /// <summary>
    /// Device detail and control
    /// </summary>
    [DataContract]
    [Table("DEVICES_D")]
    [ProfilePath("Maintenance|Customer|Systems|Devices")]
    public class DeviceDetail : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SYSNO")]
        public int SystemNumber { get; set; }

        /// <summary>
        /// StringLength(4) makes validation reject a transmitter number longer than four
        /// characters, while a null value passes that check.
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("COMMSNO")]
        [StringLength(4)]
        public string TransmitterNumber { get; set; }

        [DataMember]
        [StringLength(12)]
        [PrimaryKey(5)]
        [Column("DEVICEID")]
        public string DeviceId { get; set; }

        [DataMember]
        [PrimaryKey(6)]
        [Column("SEQ")]
        public int Sequence { get; set; }  

        [DataMember]
        [Column("TYPE")]
        public DeviceDetailType Type { get; set; }  
      
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }  

        /// <summary>
        /// Both reverse sequences are nullable, so a row can leave them empty instead of holding
        /// zero.
        /// </summary>
        [DataMember]
        [Column("REVCMDSEQ")]
        public int? ReverseCommandCommandSequence { get; set; }  

        [DataMember]
        [Column("REVSEQ")]
        public int? ReverseCommandSequence { get; set; }  

        /// <summary>
        /// The linked properties are nullable numbers or strings, so a device with no link can keep
        /// all of them null.
        /// </summary>
        [DataMember]
        [Column("LINKSYSNO")]
        public int? LinkedSystemNumber { get; set; }  

        [DataMember]
        [StringLength(4)]
        [Column("LINKCOMMSNO")]
        public string LinkedTransmitterNumber { get; set; }  

        [StringLength(12)]
        [DataMember]
        [Column("LINKDEVICEID")]
        public string LinkedDeviceId { get; set; }  

        [DataMember]
        [Column("LINKDEVICEORDER")]
        public int? LinkedDeviceOrder { get; set; }  

        [DataMember]
        [StringLength(4)]
        [Column("LINKAREA")]
        public string LinkedArea { get; set; }  

        [DataMember]
        [StringLength(12)]
        [Column("LINKZONE")]
        public string LinkedZone { get; set; }  

        [DataMember]
        [Column("SEQTIME")]
        public int? SequenceTime { get; set; }  

        public DeviceDetail()
        {
        }      
    }

    [DataContract]
    public class DeviceDetailList : ResourceList<DeviceDetail>
    {
        public DeviceDetailList()
        {
        }

        public DeviceDetailList(IList<DeviceDetail> list)
            : base(list)
        {
        }

        /// <summary>
        /// The four list-level values are data members, so they travel with the list and are what
        /// ReparentChildren copies.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public string CommsNo { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        public override void ReparentChildren()
        {
            // Each item's key fields are overwritten, not merged: an item holding SerialNo 7 in a
            // list with SerialNo 3 ends with 3, and an empty list changes nothing.
            foreach (DeviceDetail d in this)
            {
                d.SerialNo = SerialNo;
                d.SystemNumber = SystemNo;
                // "NONE" in any letter case becomes an empty transmitter number on each item; any
                // other value, null included, is copied as is.
                if (this.CommsNo != null && this.CommsNo.ToUpper() == "NONE")
                    d.TransmitterNumber = string.Empty;
                else
                    d.TransmitterNumber = CommsNo;
                // DeviceID is copied as is, null included.
                d.DeviceId = DeviceID;
            }
        }
    }
}
