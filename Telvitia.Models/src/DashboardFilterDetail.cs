/*
 * Describes one condition row of a dashboard filter, mapped to DASHBOARDFILTER_D. Its key is
 * LayerNo then Sequence, so a single layer can hold several ordered conditions.
 */
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("DASHBOARDFILTER_D")]
    public class DashboardFilterDetail
    {
        [DataMember] [Column("LAYERNO")] [PrimaryKey(1)]
        public int LayerNo { get; set; }

        [DataMember]
        [Column("SEQ")] [PrimaryKey(2)]
        public int Sequence { get; set; }

        [DataMember] [Column("FIELD")]
        public int Field { get; set; }

        [DataMember] [Column("FIELDTYPE")]
        public DataType FieldType { get; set; }

        [DataMember] [Column("COMPARE")]
        public int Compare { get; set; }

        /// <summary>
        /// Value is held as a string whatever FieldType says, so any comparison against it must
        /// convert the string first.
        /// </summary>
        [DataMember] [Column("VALUE")]
        public string Value { get; set; }
    }
}
