/*
 * Binary payload with its type name, event date, frame number and size, audio/video format and the
 * VccActivity it belongs to.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]       
    public class VccBinary
    {
        [DataMember]
        public string BinaryType { get; set; }
        
        /// <summary>
        /// Raw bytes; FrameSize is a separate field and is not derived here from BinaryData.Length.
        /// </summary>
        [DataMember]
        public byte[] BinaryData { get; set; }

        [DataMember]
        public DateTime EvDate { get; set; }
        
        [DataMember]
        public int FrameNumber { get; set; }
        
        [DataMember]
        public int FrameSize { get; set; }

        [DataMember]
        public AudioVideoFormat AvFormat { get; set; }

        [DataMember]
        public VccActivity Activity { get; set; }
    }
}
