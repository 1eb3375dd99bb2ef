/*
 * Maps a TEMPLATELIST row: a list position, an optional display position and the Template it
 * wraps. Unlike the other models in these files, it does not derive from Resource.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("TEMPLATELIST")]
    public class TemplateListItem
    {
        /// <summary>
        /// Declares itself the third key part; no other key part is declared on this class.
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("LISTSEQ")]
        public int ListSequence { get; set; }

        [DataMember]
        [Column("DISPSEQ")]
        public int? DisplaySequence { get; set; }

        [DataMember]
        public Template TemplateItem { get; set; }

    }   //  TemplateListItem
}   //  namespace Telvitia.Models
