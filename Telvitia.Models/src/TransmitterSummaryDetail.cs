/*
 * Gathers, for one customer, a separate transmitter detail list for each summary category, along
 * with the contact scope and summary type of the request. The outer list type holds the same scope
 * for the whole result.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract]
    public class TransmitterSummaryDetail: Resource
    {
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        [DataMember]
        public int CustomerSerialNo { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ContId { get; set; }

        /// <summary>
        /// None of the category lists is initialized here, so each one stays null until something
        /// assigns it.
        /// </summary>
        [DataMember]
        public TransmitterInAlarmDetailList TransmittersInAlarm { get; set; }

        [DataMember]
        public TransmitterInFaultDetailList TransmittersInFault { get; set; }

        [DataMember]
        public TransmitterLowBatteryDetailList TransmittersLowBattery { get; set; }

        [DataMember]
        public TransmitterLateToTestDetailList TransmittersLateToTest { get; set; }

        [DataMember]
        public TransmitterInLineFaultDetailList TransmittersInLineFault { get; set; }

        [DataMember]
        public TransmitterNoEventProgrammingDetailList TransmittersNoEventProgramming { get; set; }

        /// <summary>
        /// The not-on-file category uses the list type whose ReparentChildren copies its scope onto
        /// its details. That scope includes Hours, which this summary does not hold.
        /// </summary>
        [DataMember]
        public TransmitterNotOnFileDetailList TransmittersNotOnFile { get; set; }

    }

    [DataContract]
    public class TransmitterSummaryDetailList : ResourceList<TransmitterSummaryDetail>
    {
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        /// <summary>
        /// Unlike TransmitterNotOnFileDetailList, this list declares no ReparentChildren override
        /// of its own.
        /// </summary>
        public TransmitterSummaryDetailList() { }

        public TransmitterSummaryDetailList(IList<TransmitterSummaryDetail> list) : base(list) { }
    }
}
