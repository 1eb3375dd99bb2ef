/*
 * Defines one programming row for a transmitter on a customer system, keyed by serial number,
 * system number and sequence. Each row maps an input area, zone and sensor to output counterparts,
 * along with a standard event code and process commands. TransmitterProgrammingList holds many
 * rows. Its ReparentChildren writes the list's SerialNo onto each row, and writes its SystemNo
 * only when that value is positive.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("STXPRG")]
    [ProfilePath("Maintenance|Customer|Systems|Programming")]
    public class TransmitterProgramming : Resource
    {
        #region Properties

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
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// TransmitterNumber, DesignationValue and StandardEventCode are the Required strings, so
        /// null or empty values fail validation. Their length caps are 4, 9 and 8 characters.
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Required]
        [Column("COMMSNO")]
        public string TransmitterNumber { get; set; }

        [DataMember]
        [StringLength(9)]
        [Required]
        [Column("DES")]
        public string DesignationValue { get; set; }

        [DataMember]
        [StringLength(20)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("ZONE")]
        public string Zone { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("SENSOR")]
        public string Sensor { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("OAREA")]
        public string OutputArea { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("OZONE")]
        public string OutputZone { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("OSENSOR")]
        public string OutputSensor { get; set; }

        [DataMember]
        [StringLength(8)]
        [Required]
        [Column("STCODE")]
        public string StandardEventCode { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("POINTID")]
        public string PointID { get; set; }

        /// <summary>
        /// ProcessCommands is the widest string here at 128 characters, and it is optional.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [Column("PROCESS")]
        public string ProcessCommands { get; set; }

        [DataMember]
        [Column("HELP")]
        public int? HelpId { get; set; }

        [DataMember]
        [Column("COMMENTS")]
        public string HelpText { get; set; }

        /// <summary>
        /// Error and ErrorText have no Column attribute, unlike the mapped members above them.
        /// </summary>
        [DataMember]
        public int? Error { get; set; }

        [DataMember]
        public string ErrorText { get; set; }

        #endregion
    }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Programming")]
    public class TransmitterProgrammingList : ResourceList<TransmitterProgramming>
    {
        #region Initialization

        public TransmitterProgrammingList() { }

        public TransmitterProgrammingList(IList<TransmitterProgramming> list) : base (list) { }

        #endregion

        #region Properties

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        #endregion

        /// <summary>
        /// SerialNo is copied to each item, but SystemNo only when it is above 0. For example, with
        /// SerialNo 1200 and SystemNo 0, an item keyed 500/2 becomes 1200/2; with SystemNo 4 it
        /// becomes 1200/4. Negative SystemNo values are ignored as well.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach(TransmitterProgramming ao in this)
            {
                ao.SerialNo = SerialNo;
                if (SystemNo > 0)
                {
                    ao.SystemNumber = SystemNo;
                }
            }
        }
    }
}
