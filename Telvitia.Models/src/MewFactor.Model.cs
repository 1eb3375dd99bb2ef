/*
 * Maps the MEW table to factor records with subtype, active flag, multiplier, count and factor
 * values. Each record also holds serial number, full name, area, schedule number and system name.
 * MewFactorList groups these records. No member carries a PrimaryKey attribute.
 */
namespace Telvitia.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    [Table("MEW")]
    public class MewFactor : Resource
    {
        #region Properties

        [DataMember]
        [Column("SUBTYPE")]
        public int SubType { get; set; }

        [DataMember]
        [Column("ACTIVE")]
        public bool Active { get; set; }

        [DataMember]
        [Column("MULTIPLIER")]
        public double Multiplier { get; set; }

        [DataMember]
        [Column("COUNT")]
        public int Count { get; set; }

        /// <summary>
        /// The MEW column appears here as Factor, the same name as the table.
        /// </summary>
        [DataMember]
        [Column("MEW")]
        public double Factor { get; set; }

        /// <summary>
        /// Has no Column attribute. The DESCR column maps to SystemName instead.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }

        [DataMember]
        [Column("AREA")]
        public string AreaId { get; set; }

        /// <summary>
        /// Held as text even though the column name suggests a number.
        /// </summary>
        [DataMember]
        [Column("SCHEDNO")]
        public string ScheduleNo { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string SystemName { get; set; }

        #endregion
    }

    [DataContract]
    public class MewFactorList : ResourceList<MewFactor>
    {
        /// <summary>
        /// Only a parameterless constructor, so an instance starts empty.
        /// </summary>
        public MewFactorList() { }
    }
}
