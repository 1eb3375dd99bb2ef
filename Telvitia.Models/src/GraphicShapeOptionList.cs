/*
 * Groups shape options under one serial, plan and layer number, all serialized with the list. It
 * does not copy these values onto its shapes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GraphicShapeOptionList : ResourceList<GraphicShapeOption>
    {
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int PlanNo { get; set; }

        [DataMember]
        public int LayerNo { get; set; }

        public GraphicShapeOptionList() { }

        public GraphicShapeOptionList(IList<GraphicShapeOption> list)
            : base(list)
        {
        }
    }
}
