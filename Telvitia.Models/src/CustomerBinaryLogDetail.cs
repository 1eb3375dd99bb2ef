/*
 * Describes one frame of a binary log object mapped to BOBJECT, keyed by serial number, log
 * sequence and frame number. It holds the raw bytes with their size, length text, format, file
 * name and URL. GetAvFileExtension turns the stored format into a file extension, and it falls
 * back to the search key for formats that it does not list by name.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("BOBJECT")]
    public class CustomerBinaryLogDetail : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("LSEQNO")]
        public int Sequence { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("FRAMENO")]
        public int FrameNo { get; set; }

        [DataMember]
        [Column("TYPE")]
        public int RowType { get; set; }

        /// <summary>
        /// The only property without DataMember, so DATETIME is mapped to a column but left out of
        /// serialization. The Date and Time strings below are serialized in its place.
        /// </summary>
        [Column("DATETIME")]
        public DateTime? DateTime { get; set; }

        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string Time { get; set; }

        [DataMember]
        [Column("GMTDATETIME")]
        public DateTime UtcTime { get; set; }
         
        [DataMember]
        [Column("SKEY")]
        public string SearchKey { get; set; }

        [DataMember]
        [Column("BLOBDATA")]
        public byte[] BinaryData { get; set; }

        [DataMember]
        [Column("FRAMESIZE")]
        public int FrameSize { get; set; }

        [DataMember]
        [Column("FRAMELEN")]
        public string FrameLength { get; set; }

        [DataMember]
        [Column("BINARYDATATYPE")]
        public AudioVideoFormat BinaryDataType { get; set; }

        [DataMember]
        [Column("FILENAME")]
        public string FileName { get; set; }

        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// Returns a file extension without a leading dot, chosen by BinaryDataType. Several
        /// formats share one extension; for example, Avi, March5Avi and ExacvisionAvi all give
        /// "avi", and RsiMpg, Mpeg and BoschVcsMpg all give "mpg".
        /// </summary>
        public string GetAvFileExtension()
        {
            switch (BinaryDataType)
            {
                case AudioVideoFormat.OzVideo: return "ozc";
                case AudioVideoFormat.RsiMpg:
                case AudioVideoFormat.Mpeg: return "mpg";
                case AudioVideoFormat.RedcareNgr:
                case AudioVideoFormat.RsiJpg:
                case AudioVideoFormat.Jpg:
                case AudioVideoFormat.Domonial: return "jpg";
                case AudioVideoFormat.Avi:
                case AudioVideoFormat.March5Avi:
                case AudioVideoFormat.ExacvisionAvi: return "avi";
                case AudioVideoFormat.Mov: return "mov";
                case AudioVideoFormat.Wmv: return "wmv";
                case AudioVideoFormat.Wav:
                case AudioVideoFormat.SoloProtectWavFirst:
                case AudioVideoFormat.SoloProtectWavMiddle:
                case AudioVideoFormat.SoloProtectWavLast: return "wav";
                case AudioVideoFormat.Mp3: return "mp3";
                case AudioVideoFormat.Wma: return "wma";
                case AudioVideoFormat.PlainText: return "txt";
                case AudioVideoFormat.Html: return "html";
                case AudioVideoFormat.Xml: return "xml";
                case AudioVideoFormat.HoneywellRem: return "rem";
                case AudioVideoFormat.BoschVcsMpg: return "mpg";
                case AudioVideoFormat.GeutebrueckGvi: return "gvi";
                case AudioVideoFormat.AxisAmcAsf: return "asf";
                case AudioVideoFormat.Url: return "url";
                // For Other, the search key is returned as it is, so the result may be null or
                // empty.
                case AudioVideoFormat.Other: return SearchKey;
                // Reached only by a BinaryDataType value that no case above names. With an empty
                // or null SearchKey this returns "mpg"; with a SearchKey of "abc" it returns
                // "abc".
                default: return string.IsNullOrEmpty(SearchKey) ? "mpg" : SearchKey;                /*else assume "other" and use the search key */
            }
        }
    }
}
