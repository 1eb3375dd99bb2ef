/*
 * Request body for an instant message: the text and priority are marked Required for validation,
 * and the recipient is given by both name and id.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    public class InstantMessageParams
    {
        [DataMember]
        [Required]
        public string Message { get; set; }

        [DataMember]
        [Required]
        public int Priority { get; set; }

        [DataMember]
        public string Recipient { get; set; }

        [DataMember]
        public int RecipientId { get; set; }
    }
}
