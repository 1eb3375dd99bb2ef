/*
 * Carries the structured facts of one incident: its description, type and date, and whether
 * authorities were dispatched and when. It also holds yes/no flags for injuries, weapons, losses
 * and damages, and each flag is paired with a free-text description.
 */
using System;

namespace Telvitia.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;
    /// <summary>
    /// Used to build the incident report PDF.
    /// </summary>
    [DataContract]
    public class IncidentReportDetails : Resource
    {
        #region Properties

        [DataMember]
        public string IncidentDescription { get; set; }

        [DataMember]
        public int IncidentType { get; set; }

        [DataMember]
        public DateTime IncidentDate { get; set; }

        [DataMember]
        public bool AuthoritiesDispatched { get; set; }

        /// <summary>
        /// Non-nullable, so a report with no dispatch still holds a value, DateTime.MinValue by
        /// default.
        /// </summary>
        [DataMember]
        public DateTime DispatchTime { get; set; }

        /// <summary>
        /// Each flag such as Injuries pairs with its own description string, and the two are set
        /// independently.
        /// </summary>
        [DataMember]
        public bool Injuries { get; set; }

        [DataMember]
        public string InjuriesDescription { get; set; }

        [DataMember]
        public bool Weapons { get; set; }

        [DataMember]
        public string WeaponsDescription { get; set; }

        [DataMember]
        public bool Losses { get; set; }

        [DataMember]
        public string LossesDescription { get; set; }

        [DataMember]
        public bool Damages { get; set; }

        [DataMember]
        public string DamagesDescription { get; set; }
        #endregion
    }
}
