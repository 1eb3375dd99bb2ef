/*
 * Models maintenance log entries, a list of them and a set of search criteria. Maintenance pairs
 * properties with MAINTLIST columns and keys each entry by contact type, serial number and
 * maintenance number; several properties also carry a ProfilePath tag, and ChangeDescription,
 * Notes, MaintenanceLogs, IsNew and Resolved have no column. MaintenanceList carries a
 * MaintenanceSearchFilter as a data member, while its own ContactType and SerialNo are not data
 * members. MaintenanceSearchFilter holds every criterion as a plain data member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Table MAINTLIST
    /// </summary>
    [DataContract]
    [Table("MAINTLIST")]
    public class Maintenance : Resource
    {
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// The key parts are ContactType, SerialNo and MaintNo in that order; ContactId beside them
        /// is not a key part.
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
        [Column("CONTID")]
        public string ContactId { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("MAINTNO")]
        public int MaintNo { get; set; }

        [DataMember]
        [Column("PSERIALNO")]
        public int PSerialNo { get; set; }

        [DataMember]
        [Column("PCONTID")]
        public string PersonId { get; set; }

        [DataMember]
        [Column("PFULLNAME")]
        public string PersonName { get; set; }

        /// <summary>
        /// LoggedDate is the only nullable date here, so it can stay null while the other dates
        /// fall back to DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        [Column("LOGTIME")]
        public DateTime? LoggedDate { get; set; }

        [DataMember]
        [Column("LASTTIME")]
        public DateTime LastAction { get; set; }

        /// <summary>
        /// Required and StringLength(12) reject a null, empty or longer than twelve character user
        /// id.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Required]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// Held as a string of at most one character rather than as a char.
        /// </summary>
        [DataMember]
        [Column("ATTR")]
        [StringLength(1)]
        public string MonitoringType { get; set; }

        [DataMember]
        [Column("QUAL1")]
        public int Qual1 { get; set; }

        [DataMember]
        [Column("QUAL2")]
        [StringLength(5)]
        public string Qual2 { get; set; }

        /// <summary>
        /// The properties from here to ServiceType carry both a column and a ProfilePath tag.
        /// </summary>
        [DataMember]
        [ProfilePath("TechID")]
        [Column("TECHID")]
        public int TechId { get; set; }

        [DataMember]
        [ProfilePath("OnSite")]
        [Column("ONSITE")]
        public bool OnSite { get; set; }

        [DataMember]
        [ProfilePath("Priority")]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        [DataMember]
        [ProfilePath("AppointmentDate")]
        [Column("APPTDATE")]
        public DateTime AppointmentDate { get; set; }

        [DataMember]
        [Column("SVCTYPE")]
        [ProfilePath("ServiceType")]
        public int ServiceType { get; set; }

        /// <summary>
        /// The Order values make the data contract serializer write Description, ChangeDescription
        /// and Notes after every member without an order, in that sequence.
        /// </summary>
        [DataMember(Order = 3)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public string ChangeDescription { get; set; }

        [DataMember(Order = 5)]
        public string Notes { get; set; }

        /// <summary>
        /// MaintenanceLogs is a plain List, not a ResourceList, and has no column.
        /// </summary>
        [DataMember]
        public List<MaintenanceIssueLog> MaintenanceLogs { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        [ProfilePath("ResolveSelected")]
        public bool Resolved { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string EntityName { get; set; }

        public Maintenance()
        {
        }
    }

    /// <summary>
    /// List of maintenance logs, filterable by ContactType and SerialNo
    /// </summary>
    [DataContract]
    public class MaintenanceList : ResourceList<Maintenance>
    {
        public MaintenanceList()
        {
        }

        public MaintenanceList(IList<Maintenance> list)
            : base(list)
        {
        }

        /// <summary>
        /// ContactType and SerialNo lack DataMember, so serialization drops them and only
        /// SearchFilter goes with the list.
        /// </summary>
        public ContactType ContactType { get; set; }

        public int SerialNo { get; set; }

        [DataMember]
        public MaintenanceSearchFilter SearchFilter { get; set; }
    }

    [DataContract]
    public class MaintenanceSearchFilter : Resource
    {
        /// <summary>
        /// Every criterion is a plain value, so unset ints are zero, bools false and dates
        /// DateTime.MinValue; nothing in this type marks a criterion as unused.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public int DateType { get; set; }

        [DataMember]
        public bool FilterByAppointment { get; set; }

        [DataMember]
        public DateTime AppointmentDate { get; set; }

        [DataMember]
        public int Resolution { get; set; }

        [DataMember]
        public string ContactTypes { get; set; }
      
        [DataMember]
        public string ContractIdFrom { get; set; }

        [DataMember]
        public string ContractIdTo { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public string TechnicianIds { get; set; }

        [DataMember]
        public string OnSiteStates { get; set; }

        [DataMember]
        public string Priorities { get; set; }

        [DataMember]
        public string ServiceTypes { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int AssignedState { get; set; }

        [DataMember]
        public int MaxResults { get; set; }

        [DataMember]
        public bool Reverse { get; set; }

        [DataMember]
        public bool GetOnlyUserEntered { get; set; }
    }
}
