/*
 * Exposes a set of independent boolean flags for a customer log signal as a serializable contract
 * with no table mapping. Every flag defaults to false, and the class itself puts no constraint on
 * which combinations may be set together.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CustomerLogSignalFlags
    {
        /// <summary>
        /// ForcedToBeAlarm and ForcedToNotBeAlarm are separate members, so both can be true at
        /// once. Any precedence between them is left to whatever reads them.
        /// </summary>
        [DataMember]
        public bool ForcedToBeAlarm { get; set; }

        [DataMember]
        public bool ForcedToNotBeAlarm { get; set; }

        [DataMember]
        public bool ConfirmedAlarm { get; set; }

        [DataMember]
        public bool NotAlarmBecauseOnTest { get; set; }

        /// <summary>
        /// DuplicateAlarm and DuplicateEvent are distinct flags and are set independently of each
        /// other.
        /// </summary>
        [DataMember]
        public bool DuplicateAlarm { get; set; }

        [DataMember]
        public bool CustomerInactive { get; set; }

        [DataMember]
        public bool ManualSignal { get; set; }

        [DataMember]
        public bool BackDatedSignal { get; set; }

        [DataMember]
        public bool FireTestSignal { get; set; }

        [DataMember]
        public bool OpenCloseEvent { get; set; }

        [DataMember]
        public bool ExceptionEvent { get; set; }

        [DataMember]
        public bool OrphanedSignal { get; set; }

        [DataMember]
        public bool Aborted { get; set; }

        [DataMember]
        public bool DuplicateEvent { get; set; }

        [DataMember]
        public bool TicketPrinterReprocessed { get; set; }

        [DataMember]
        public bool StormModeSignal { get; set; }

        [DataMember]
        public bool AccessControlSignal { get; set; }

        [DataMember]
        public bool LocationSignal { get; set; }

        /// <summary>
        /// DealerInactive is independent of CustomerInactive, and either one can be true without
        /// the other.
        /// </summary>
        [DataMember]
        public bool DealerInactive { get; set; }

        [DataMember]
        public bool OperatorTimeBilling { get; set; }

        [DataMember]
        public bool CheckInSignal { get; set; }

        [DataMember]
        public bool AudioCapable { get; set; }
    }
}
