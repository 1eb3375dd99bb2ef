using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// A Audio object (Defines the behavior of an audio source) whichi can be used to create a reference of a VerifyingObject
    /// </summary>
    [DataContract, Table("AUDIO")]
    public class Audio : Resource
    {
        /// <summary>
        /// Audio unique Id
        /// </summary>
        [DataMember, StringLength(8), PrimaryKey(1), Column("AUDIOTYPE")]
        public string Id { get; set; }
        /// <summary>
        /// Audio Description
        /// </summary>
        [DataMember, Required, Column("DESCR"), StringLength(35)]
        public string Description { get; set; }
        /// <summary>
        /// Defines the beginning state for an event
        /// </summary>
        [DataMember, Required, Column("INITIALSTAT")]
        public int InitialStatus { get; set; }
        /// <summary>
        /// Mapped but not required, so false is stored when the client leaves it out.
        /// </summary>
        [DataMember, Column("DIALBACK")]
        public bool DialBack { get; set; }
        /// <summary>
        /// Connect/Disconnect
        /// </summary>
        [DataMember, Column("ACCESS")]
        public AudioAccessType? AccessType { get; set; }
        /// <summary>
        /// TCP/IP address (if TCPIP)
        /// </summary>
        [DataMember, StringLength(255), Column("ADDR")]
        public string Address { get; set; }
        /// <summary>
        /// Timeout (in seconds)
        /// </summary>
        [DataMember, Column("KATIME")]
        public int? KeepAliveTimeout { get; set; }
        /// <summary>
        /// StringLength caps this at 5 characters; validation rejects a longer value.
        /// </summary>
        [DataMember, StringLength(5), Column("KADIGITS")]
        public string KeepAliveToneSequence { get; set; }
    }

    /// <summary>
    /// List of Audio Objects
    /// </summary>
    [DataContract]
    public class AudioList : ResourceList<Audio>
    {
        /// <summary>
        /// Explicit base() call; behaves the same as the implicit default constructor.
        /// </summary>
        public AudioList() : base() { }
        /// <summary>
        /// Wraps existing audio rows. There is no ReparentChildren override, since Id alone is the
        /// key.
        /// </summary>
        public AudioList(System.Collections.Generic.IList<Audio> list) : base(list) { }
    }
}
