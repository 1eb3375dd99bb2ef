/*
 * Carries one segment of a byte blob with a session id, the total segment count and this segment's
 * number.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    public class VccTransferBinary
    {
        [DataMember]
        public Guid SessionId { get; set; }

        [DataMember]
        public int NumberSegments { get; set; }

        [DataMember]
        public int SegmentNumber { get; set; }

        [DataMember]
        public byte[] BlobData { get; set; } 
    }
}
