/*
 * Represents one row of the FEP table keyed by FepNo alone, plus a list type that adds nothing to
 * its base.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("FEP")]
    public class FrontEndProcessor : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("FEPNO")]
        public int FepNo { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Sequence reads column LSEQ, not a column named SEQ.
        /// </summary>
        [DataMember]
        [Column("LSEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("NOTES")]
        public string Notes { get; set; }

        public FrontEndProcessor()
        {
        }
    } 

    [DataContract]
    public class FrontEndProcessorList : ResourceList<FrontEndProcessor>
    {
        public FrontEndProcessorList()
        {
        }
    }
}
