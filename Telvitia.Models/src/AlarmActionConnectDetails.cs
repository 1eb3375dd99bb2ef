/*
 * Alarm action details for a connect command. It holds protocol, sequence, retry, timeout and
 * protocol group columns, plus media and device data and lists of related device and
 * reverse-command details that have no Column mark and so are serialized but not mapped to
 * columns.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class AlarmActionConnectDetails : AlarmActionDetails
    {
        [DataMember, Column("PROTOCOL")]
        public int Protocol { get; set; }

        [DataMember, Column("REVCMDSEQ")]
        public int ReverseCommandSequence { get; set; }

        /// <summary>
        /// Maps the SEQ column under the name Sequent, next to the REVSEQ ReverseSequence.
        /// </summary>
        [DataMember, Column("SEQ")]
        public int Sequent { get; set; }

        [DataMember, Column("REVSEQ")]
        public int ReverseSequence { get; set; }

        [DataMember, Column("RETRIES")]
        public int Retries { get; set; }

        [DataMember, Column("TIMEOUT")]
        public int Timeout { get; set; }

        [DataMember, Column("PROTGRP")]
        public int ProtocolGroup { get; set; }
        
        /// <summary>
        /// Audio, VideoType and Device hold one value each, while the lists below hold several. No
        /// constructor creates the lists, so they stay null until assigned.
        /// </summary>
        [DataMember]
        public Audio Audio { get; set; }

        [DataMember]
        public VideoType VideoType { get; set; }

        [DataMember]
        public Device Device { get; set; }

        [DataMember]
        public List<Device> Devices { get; set; }

        [DataMember]
        public List<Audio> AudioList { get; set; }

        [DataMember]
        public List<VideoType> VideoTypeList { get; set; }

        [DataMember]
        public List<DeviceDetail> DeviceDetails { get; set; }

        [DataMember]
        public List<ReverseCommandDetail> RevCommandDetails { get; set; }
    }
}
