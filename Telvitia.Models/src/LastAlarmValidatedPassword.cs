/*
 * Pairs an alarm number and a reference contact type and serial number with a name, password,
 * access string and notify value, tagged for the Resp table.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("Resp")]
    public class LastAlarmValidatedPassword : Resource
    {
        /// <summary>
        /// AlarmNo, RefContType and RefSerialNo have no Column tag, unlike the four properties
        /// below.
        /// </summary>
        [DataMember]
        public int AlarmNo { get; set; }

        [DataMember]
        public int RefContType { get; set; }

        [DataMember]
        public int RefSerialNo { get; set; }

        [DataMember]
        [Column("Name")]
        public string Name { get; set; }

        [DataMember]
        [Column("Password")]
        public string Password { get; set; }

        [DataMember]
        [Column("Access")]
        public string Access { get; set; }

        [DataMember]
        [Column("Notify")]
        public int Notify { get; set; }
    }
}
