/*
 * Data contract for the AUDIO_D table, describing one audio entry. Each row has a description, a
 * touch-tone digit string and three flags, and is keyed by an audio type string plus a sequence
 * number.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("AUDIO_D")]
    public class AudioDetails : Resource
    {
        /// <summary>
        /// First part of the two-part primary key, at most 8 characters, stored in the AUDIOTYPE
        /// column.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        [PrimaryKey(1)]
        [Column("AUDIOTYPE")]
        public string Id { get; set; }

        /// <summary>
        /// Second key part, so several rows can share one Id and differ only by Sequence.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("DESCR")]
        [Required]
        [StringLength(20)]
        public string Description { get; set; }

        /// <summary>
        /// Required and limited to 5 characters.
        /// </summary>
        [DataMember]
        [Column("TTDIGITS")]
        [Required]
        [StringLength(5)]
        public string Digits { get; set; }

        [DataMember]
        [Column("LISTENONLY")]
        public bool OnlyAvailableInListenMode { get; set; }

        [DataMember]
        [Column("UPDSTAT")]
        public bool UpdateAudioStatus { get; set; }

        [DataMember]
        [Column("HANGUP")]
        public bool HangUpCommand { get; set; }
    }
}
