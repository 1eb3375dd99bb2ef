using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a table parameters for ReverseCommand objects
    /// </summary>
    [DataContract]
    public class ReverseCommandParams
    {
        /// <summary>
        /// Gets the contacttype of table parameter
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets the serial number of table parameter
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets the protocol of table parameter
        /// </summary>
        [DataMember]
        public int Protocol { get; set; }

        /// <summary>
        /// Gets the command squence of table parameter
        /// </summary>
        [DataMember]
        public int CommandSeq { get; set; }

        /// <summary>
        /// Gets the sequence of table parameter
        /// </summary>
        [DataMember]
        public int Seq { get; set; }

        /// <summary>
        /// Gets the route sequence of table parameter
        /// </summary>
        [DataMember]
        public int RouteSeq { get; set; }

        /// <summary>
        /// Gets the fep number of table parameter
        /// </summary>
        [DataMember]
        public string FepNo { get; set; }

        /// <summary>
        /// Gets the receiver number of table parameter
        /// </summary>
        [DataMember]
        public string ReceiverNo { get; set; }

        /// <summary>
        /// Gets the receiver line number of table parameter
        /// </summary>
        [DataMember]
        public string ReceiverLineNo { get; set; }

        /// <summary>
        /// Gets the result code of table parameter
        /// </summary>
        [DataMember]
        public string RCode { get; set; }

        /// <summary>
        /// Gets the Override flag of table parameter
        /// </summary>
        [DataMember]
        public bool Override { get; set; }

        /// <summary>
        /// Gets the Alarm number of table parameter
        /// </summary>
        [DataMember]
        public int AlarmNo { get; set; }

        /// <summary>
        /// Gets the Event number of table parameter
        /// </summary>
        [DataMember]
        public int EventNo { get; set; }

        /// <summary>
        /// Gets the Event date of table parameter
        /// </summary>
        [DataMember]
        public DateTime EventDate { get; set; }

        /// <summary>
        /// Gets the Customer SerialNo of table parameter
        /// </summary>
        [DataMember]
        public int CustSerialNo { get; set; }

        /// <summary>
        /// Gets the Transmitter Id of table parameter
        /// </summary>
        [DataMember]
        public string TransmitterId { get; set; }

        /// <summary>
        /// Gets the Receiver Line Designation of table parameter
        /// </summary>
        [DataMember]
        public string ReceiverLineDesignation { get; set; }

        /// <summary>
        /// Gets the list ReverseCommandDetail object of the table parameter 
        /// </summary>
        [DataMember]
        public List<ReverseCommandDetail> RevCommandDetails { get; set; }
    }
}
