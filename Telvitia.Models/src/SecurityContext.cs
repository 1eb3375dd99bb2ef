using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Operator sign-in context read from the WEBLOGON table, keyed by contact type then serial
    /// number.
    /// </summary>
    [DataContract]
    [Table("WEBLOGON")]
    public class SecurityContext : Resource
    {
        /// <summary>
        /// <para>Contact type</para>
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("PCONTTYPE")]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// <para>Contact's sequence number</para>
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("PSERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// <para>Contact id</para>
        /// </summary>
        [DataMember]
        [Column("PCONTID")]
        public string Id { get; set; }

        /// <summary>
        /// <para>Contact name</para>
        /// </summary>
        [DataMember]
        [Column("PNAME")]
        public string Name { get; set; }

        /// <summary>
        /// <para>Profile ID</para>
        /// </summary>
        [DataMember]
        [Column("PROFNO")]
        public int? ProfileId { get; set; }

        /// <summary>
        /// <para>Access string</para>
        /// </summary>
        [Column("ACCESS")]
        public string AccessString { get; set; } 

        /// <summary>
        /// <para>Access rights of the contact</para>
        /// </summary>
        [DataMember]
        public List<ContactAccess> Access { get; set; }

        /// <summary>
        /// <para>Locale</para>
        /// </summary>
        [DataMember]
        [Column("LOCALE")]
        public string LocaleId { get; set; }

        /// <summary>
        /// <para>Flag if the contact is active or not</para>
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        /// <summary>
        /// ContactCountry, ContactSerialNo and ContactSubtype carry no DataMember or Column, so
        /// they are neither serialised nor mapped to a column.
        /// </summary>
        public int ContactCountry { get; set; }

        public int ContactSerialNo { get; set; }

        public int ContactSubtype { get; set; }

        /// <summary>
        /// <para>Maxmium minutes of time a complex can be logged in to Test mode</para>
        /// </summary>
        [DataMember]
        [Column("NOMINSTEST")]
        public int MaxMinutesOnTest { get; set; }

        /// <summary>
        /// Renders type, serial number, id and name, e.g. "Dealer,12 D001 - North Office" for a
        /// contact of that type.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1} {2} - {3}", ContactType, SerialNo, Id, Name);
        }
    }
}
