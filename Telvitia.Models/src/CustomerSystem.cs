/*
 * Maps a CUSTSYS row keyed by SerialNo and then SystemNo. It carries the system's areas, devices,
 * reminders, transmitters, zones and event programming as nested lists that have no columns of
 * their own. Properties with a ProfilePath attribute use that segment, which can differ from the
 * property name; for example, AccountingSystemNo appears under AccountingSystemNumber.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|Systems")]
    [Table("CUSTSYS")]
    public class CustomerSystem : Resource
    {
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SYSNO")]
        [PrimaryKey(2)]
        public int SystemNo { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Description { get; set; }

        /// <summary>
        /// Nullable but Required, so a deserialized object can hold null, which validation then
        /// rejects. The same applies to MonitoringServiceSequence.
        /// </summary>
        [DataMember]
        [Column("SYSTYPE")]
        [Required]
        public CustomerSystemType? Type { get; set; }

        [DataMember]
        [Column("MSSEQ")]
        [Required]
        public int? MonitoringServiceSequence { get; set; }

        /// <summary>
        /// Validation limits it to 25 characters.
        /// </summary>
        [DataMember]
        [Column("PANELTYPE")]
        [StringLength(25)]
        [Telvitia.Models.Attributes.ProfilePath("PanelType")]
        public string PanelTypeId { get; set; }

        [DataMember]
        [Column("SYSTEMID")]
        [Telvitia.Models.Attributes.ProfilePath("AccountingSystemNumber")]
        public string AccountingSystemNo { get; set; }

        [DataMember]
        [Column("SYSTEMDESCR")]
        [Telvitia.Models.Attributes.ProfilePath("AccountingSystemDescription")]
        public string AccountingSystemDescription { get; set; }

        [DataMember]
        [Column("GATEWAYKEY")]
        public string GatewayKey { get; set; }

        [DataMember]
        [Column("EXTLINK")]
        public string ExternalLink { get; set; }

        /// <summary>
        /// The six child lists are not initialized here, so each is null until assigned.
        /// CustomerSystemList.ReparentChildren does not touch them.
        /// </summary>
        [DataMember]
        public AreaList ListOfAreas { get; set; }

        [DataMember]
        public DeviceList ListOfDevices { get; set; }

        [DataMember]
        public ReminderList ListOfReminders { get; set; }

        [DataMember]
        public TransmitterList ListOfTransmitters { get; set; }

        [DataMember]
        public ZoneList ListOfZones { get; set; }

        [DataMember]
        public EventProgrammingList ListOfEventProgramming { get; set; }
    }
}
