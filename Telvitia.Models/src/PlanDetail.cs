/*
 * Holds one layer of a customer plan and a list of layers. PlanDetail is keyed by serial number,
 * plan number and layer, and nests shape, area and item lists that have no column.
 * PlanDetailList's ReparentChildren writes its SerialNo and PlanNo into every layer without
 * calling the base version.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("PLANS_D")]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlanDetail : Resource
    {
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [DataMember]
        public int SerialNo { get; set; }

        [Column("PLANNO")]
        [PrimaryKey(2)]
        [DataMember]
        public int PlanNo { get; set; }

        [PrimaryKey(3)]
        [Column("LAYER")]
        [DataMember]
        public int Layer { get; set; }

        [Column("DESCR")]
        [StringLength(35)]
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Only the bytes in LayerPicture are paired with a column; LayerImage, adjWidth and
        /// adjHeight are data members alone.
        /// </summary>
        [DataMember]
        [Column("PLANBLOB")]
        public byte[] LayerPicture { get; set; }

        [DataMember]
        public string LayerImage { get; set; }

        [DataMember]
        public double adjWidth { get; set; }

        [DataMember]
        public double adjHeight { get; set; }

        [DataMember]
        [StringLength(1024)]
        [Column("GPSPOSITION")]
        public string GpsPosition { get; set; }

        [DataMember]
        public GraphicShapeList Shapes { get; set; }

        [DataMember]
        public PlanAreaList PlanAreas { get; set; }

        [DataMember]
        public PlanItemsList PlanItems { get; set; }

        public PlanDetail()
        {
        }
    }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    public class PlanDetailList : ResourceList<PlanDetail>
    {
        public PlanDetailList()
        {
        }

        public PlanDetailList(IList<PlanDetail> list)
            : base(list)
        {
        }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int PlanNo { get; set; }

        public override void ReparentChildren()
        {
            // Layer is left alone, so each item keeps its own layer number while its serial and
            // plan numbers are replaced; an empty list changes nothing.
            foreach (PlanDetail pd in this)
            {
                pd.SerialNo = this.SerialNo;
                pd.PlanNo = this.PlanNo;
            }
        }
    }
}
