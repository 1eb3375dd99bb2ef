/*
 * Carries the drawing options for one shape on a graphic plan: the plan and layer it sits on, its
 * position and size, its stroke, fill and font styling, its label text, its transforms, and live
 * device and alarm state. No table or column tags are attached, so it serves only as a serialized
 * data contract.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models
{
    [DataContract]
    public class GraphicShapeOption : Resource
    {
        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int PlanNo { get; set; }

        [DataMember]
        public int LayerNo { get; set; }

        /// <summary>
        /// Holds one point, kept apart from the Plots list; neither is filled from the other.
        /// </summary>
        [DataMember]
        public GraphicCoordinates Coordinate { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public string StrokeColor { get; set; }

        [DataMember]
        public string FillColor { get; set; }

        [DataMember]
        public string FillType { get; set; }

        [DataMember]
        public float Alpha { get; set; }

        [DataMember]
        public string ShadowColor { get; set; }

        [DataMember]
        public string Font { get; set; }

        [DataMember]
        public string FontColor { get; set; }

        [DataMember]
        public string FontColorBackground { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string LabelPrefix { get; set; }

        [DataMember]
        public string LabelSuffix { get; set; }

        /// <summary>
        /// This is typed as object, so under DataContractSerializer its runtime type must be one
        /// the serializer knows, or serialization fails.
        /// </summary>
        [DataMember]
        public object LinkCallback { get; set; }

        [DataMember]
        public string ReferenceImage { get; set; }

        [DataMember]
        public int FontSize { get; set; }

        /// <summary>
        /// This is a separate member from FontColorBackground, and setting one does not set the
        /// other.
        /// </summary>
        [DataMember]
        public string FontBackgroundColor { get; set; }

        [DataMember]
        public float Radius { get; set; }

        [DataMember]
        public float Scale { get; set; }

        [DataMember]
        public float Rotation { get; set; }

        [DataMember]
        public string Image { get; set; }

        [DataMember]
        public int IconType { get; set; }

        [DataMember]
        public bool InAlarm { get; set; }

        [DataMember]
        public int DeviceType { get; set; }

        [DataMember]
        public int LiveStatusUpdate { get; set; }

        [DataMember]
        public GraphicShapePattern Pattern { get; set; }

        [DataMember]
        public List<GraphicCoordinates> Plots { get; set; }
    }
}
