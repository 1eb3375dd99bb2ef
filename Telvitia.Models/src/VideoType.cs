using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// Represents a video device connection type
    /// </summary>
    /// <remarks>
    /// Video device types act as the holder of configuration settings that tell Telvitia where to find a video device.<br />
    /// Another construct called a Device then allows individual access points to try to reach the video device.<br />
    /// An example of this is that there may be three video servers, each with its own IP address and port.<br />
    /// The configuration (or type) has each of the three addresses while each device tries to connect to one of them.
    /// </remarks>
    [DataContract]
    [Table("VIDEO")]
    public class VideoType : Resource {
        /// <summary>
        /// Configuration is identified by a code
        /// </summary>
        [DataMember]
        [StringLength(8)]
        [PrimaryKey(1)]
        [Column("VIDEOTYPE")]
        public string VideoTypeCode { get; set; }

        /// <summary>
        /// Descriptive text identifying the type
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Required]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Receiver code the type applies to
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Column("RCODE")]
        public string ReceiverCode { get; set; }

        /// <summary>
        /// Access type
        /// </summary>
        [DataMember]
        public VideoAccessType? AccessType { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        [DataMember]
        [Column("ATTR")]
        public string Attributes { get; set; }

        /// <summary>
        /// Address of video device
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Column("ADDR")]
        public string Address { get; set; }
    }

    /// <summary>
    /// Represents a collection of video types
    /// </summary>
    [DataContract]
    public class VideoTypeList : ResourceList<VideoType> {
        /// <summary>
        /// Default constructor
        /// </summary>
        public VideoTypeList() {
        }
    }
}
