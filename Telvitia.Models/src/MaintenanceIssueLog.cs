/*
 * Describes one maintenance log entry in table MLOG. It is keyed by contact type, contact serial
 * and maintenance number, and records who logged it, when, and the user, priority, technician,
 * appointment, service type and resolution state. An IsNew flag travels with it only through
 * serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("MLOG")]
    public class MaintenanceIssueLog : Resource
    {
        #region Properties

        /// <summary>
        /// Key parts 1 to 3 (CONTTYPE, SERIALNO, MAINTNO) name one maintenance issue; SEQ is not
        /// part of the key.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("MAINTNO")]
        public int MaintenanceNumber { get; set; }

        /// <summary>
        /// Nullable, so an entry can exist with no person serial, and likewise with no log or last
        /// action time.
        /// </summary>
        [DataMember]
        [Column("PSERIALNO")]
        public int? PersonSerialNo { get; set; }

        [DataMember]
        [Column("LOGDATE")]
        public DateTime? LogTime { get; set; }

        [DataMember]
        [Column("LASTTIME")]
        public DateTime? LastActionTime { get; set; }

        /// <summary>
        /// UserId validation fails beyond 12 characters.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("USRID")]
        public string UserId { get; set; }

        [DataMember]
        [Required]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("TECHID")]
        public int TechnicianId { get; set; }

        [DataMember]
        [Column("ONSITE")]
        public bool OnSite { get; set; }

        [DataMember]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        /// <summary>
        /// Unlike LogTime, AppointmentDate and EventDate are not nullable, so an unset one holds
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Column("APPTDATE")]
        public DateTime AppointmentDate { get; set; }

        [DataMember]
        [Column("SVCTYPE")]
        public int ServiceType { get; set; }

        [DataMember]
        [Column("EVDATE")]
        public DateTime EventDate { get; set; }

        [DataMember]
        [Column("RESOLVED")]
        public bool Resolved { get; set; }

        /// <summary>
        /// Has no Column attribute and is carried only through serialization.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }
        #endregion
    }
}
