/*
 * Holds one monitoring service row of MONSRV with its billing columns, keyed by serial number and
 * sequence, and a list of such rows. The list keeps SerialNo outside the data contract and IsNew
 * inside it. ReparentChildren first runs the base step, then gives every item the list's SerialNo,
 * so that value must be set before it is called.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Monitoring service
    /// </summary>
    [DataContract]
    [Table("MONSRV")]
    [ProfilePath("Maintenance|Customer|Services")]
    public class MonitoringService: Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Required]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        [Required]
        public int Sequence { get; set; }  

        [DataMember]
        [Column("SYSNO")]
        [Required]
        public int SystemNo { get; set; }  

        /// <summary>
        /// MaxLength caps TransmitterNumber and Area at four characters and Qual2 at twelve; a null
        /// value passes.
        /// </summary>
        [DataMember]
        [Column("COMMSNO")]
        [MaxLength(4)]
        public string TransmitterNumber { get; set; }  

        [DataMember]
        [Column("AREA")]
        [MaxLength(4)]
        public string Area { get; set; }  

        [DataMember]
        [Column("MONTYPE")]
        [Required]
        public int MonitoringType { get; set; }

        [DataMember]
        [Column("QUAL1")]
        public int Qual1 { get; set; }  

        [DataMember]
        [Column("QUAL2")]
        [MaxLength(12)]
        public string Qual2 { get; set; }  

        [DataMember]
        [Column("CHARGE")]
        public bool Charge { get; set; }  

        [DataMember]
        [Column("DATETOST")]
        public DateTime StartDate { get; set; }  

        [DataMember]
        [Column("DATETOTM")]
        public DateTime EndDate { get; set; }  

        [DataMember]
        [Column("NEXTBILL")]
        public int NextBillCycle { get; set; }  

        [DataMember]
        [Column("LASTBILL")]
        public DateTime LastBillDate { get; set; }  

        /// <summary>
        /// LastBillPrice is a double, so stored prices are subject to binary floating point
        /// rounding.
        /// </summary>
        [DataMember]
        [Column("LASTPRICE")]
        public double LastBillPrice { get; set; }  

        [DataMember]
        [Column("LASTFRQ")]
        public int LastBillFrequence { get; set; }  

        public MonitoringService()
        {
        }      
    }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Services")]
    public class MonitoringServiceList : ResourceList<MonitoringService>
    {
        /// <summary>
        /// SerialNo has no DataMember, so a deserialized list holds zero here until it is set.
        /// </summary>
        public int SerialNo { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        public MonitoringServiceList()
        {
        }

        public MonitoringServiceList(IList<MonitoringService> list)
            : base(list)
        {
        }

        public override void ReparentChildren()
        {
            // The base step runs first, so the serial number copied below wins if the base also
            // writes it.
            base.ReparentChildren();
            foreach (MonitoringService ms in this)
            {
                // Every item takes the list's serial: with SerialNo 42, an item holding 7 ends
                // with 42.
                ms.SerialNo =  SerialNo;
            }
        }
    }
}
