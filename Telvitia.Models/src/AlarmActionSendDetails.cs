/*
 * Extends AlarmActionDetails with send settings: protocol, three sequence numbers, retries,
 * timeout and protocol group, each tagged with its column. An untagged list of reverse command
 * details rounds it out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionSendDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("PROTOCOL")]
        public int Protocol { get; set; }

        /// <summary>
        /// Three sequence values sit side by side: ReverseCommandSequence under REVCMDSEQ,
        /// SendSequence under SEQ and ReverseSequence under REVSEQ. Keep each property paired with
        /// its own column when renaming.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("REVCMDSEQ")]
        public int ReverseCommandSequence { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SEQ")]
        public int SendSequence { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("REVSEQ")]
        public int ReverseSequence { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("RETRIES")]
        public int Retries { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TIMEOUT")]
        public int Timeout { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PROTGRP")]
        public int ProtocolGroup { get; set; }

        /// <summary>
        /// This list has no column and stays null until a caller assigns it.
        /// </summary>
        [DataMember()]
        public List<ReverseCommandDetail> RevCommandDetails { get; set; }
    }
}
