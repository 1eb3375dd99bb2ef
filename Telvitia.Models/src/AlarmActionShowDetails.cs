/*
 * Extends AlarmActionDetails with what a show step displays: category, text and a modal flag. It
 * also holds a contact triple of type, serial number and subtype, a comment type and number, and a
 * URL, each tagged with its column.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionShowDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("CATEGORY")]
        public int Category { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TEXT")]
        public string Text { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("MODAL")]
        public bool IsModal { get; set; }

        /// <summary>
        /// Held as a plain int here, while AlarmActionContactDetails types its CONTTYPE member as
        /// the ContactType enum.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("CONTTYPE")]
        public int ContactType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SUBTYPE")]
        public int Subtype { get; set; }

        /// <summary>
        /// CommentType and CommentNo are plain ints, and nothing here links them to a Comment
        /// object.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("COMMENTTYPE")]
        public int CommentType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("COMMENTNO")]
        public int CommentNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("URL")]
        public string Url { get; set; }
    }
}
