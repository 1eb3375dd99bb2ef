/*
 * Extends an open/close schedule detail with reference serial, reference sequence and override
 * columns for OC_SCHED_WRK.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [ProfilePath("Maintenance|Customer|OCSchedules")]
    [Table("OC_SCHED_WRK")]
    public class OpenCloseScheduleWorkDetail : OpenCloseScheduleDetail
    {
        /// <summary>
        /// None of these three is a DataMember, so data-contract serialization leaves them out.
        /// </summary>
        [Column("REFSERIALNO")]
        public int RefSerialNo { get; set; }

        [Column("REFSEQ")]
        public int RefSequence { get; set; }

        [Column("OVERRIDE")]
        public int Override { get; set; }
    }
}
