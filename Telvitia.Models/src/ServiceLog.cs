/*
 * One service log entry for a serial number, with a ticket number, a numeric type and status, a
 * description and two comment fields.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    public class ServiceLog : Resource
    {
        /// <summary>
        /// Required and bounded by Range to 1 through int.MaxValue, so 0 or a negative serial
        /// number fails validation.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue)]
        public int SerialNo { get; set; }
        [DataMember]
        public string TicketNo { get; set; }
        [DataMember]
        public int Type { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public string ExtendedComment { get; set; }
    }
}
