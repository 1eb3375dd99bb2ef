/*
 * Carries one event row in the form used by the all-events web printer: signal time, priority,
 * code, customer, location fields and caller ID. A companion list type groups these rows under a
 * single serial number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class AllEventsWebPrinterData : Resource
    {
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// RowId is a Guid that tells rows apart, because SerialNo is shared by every row in the
        /// companion list.
        /// </summary>
        [DataMember]
        public Guid RowId { get; set; }

        /// <summary>
        /// DealerId is private, but its DataMember mark still lets data-contract serialization read
        /// and write it. Other code cannot set it directly.
        /// </summary>
        [DataMember]
        private string DealerId { get; set; }

        /// <summary>
        /// SignalTime is a plain DateTime, so it carries no time zone offset.
        /// </summary>
        [DataMember]
        public DateTime SignalTime { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public string StandardCode { get; set; }

        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string KeyPart { get; set; }

        [DataMember]
        public string Transmitter { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Zone { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string CallerId { get; set; }

        private enum FieldType
        {
            KeyPart = 0,
            StandardCode = 1,
            CommsNumber = 2,
            Area = 3,
            Zone = 4,
            None = 5
        }
    }

    /// <summary>
    /// Holds AllEventsWebPrinterData rows together with one SerialNo. Unlike ActionList, it does
    /// not copy that SerialNo onto its items.
    /// </summary>
    public class AllEventsWebPrinterDataList : ResourceList<AllEventsWebPrinterData>
    {
        public int SerialNo { get; set; }

        public AllEventsWebPrinterDataList()
        { }

        public AllEventsWebPrinterDataList(IList<AllEventsWebPrinterData> list)
            : base(list)
        { }
    }
}
