using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A list of event programming for a transmitter type.
    /// </summary>
    [DataContract]
    public class TransmitterTypeEventProgrammingList: ResourceList<TransmitterTypeEventProgramming>
    {
        /// <summary>
        /// Gets or sets the transmitter type identifier.
        /// </summary>
        /// <value>
        /// The transmitter type identifier.
        /// </value>
        [DataMember]
        public string TransmitterTypeId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterTypeEventProgrammingList"/> class.
        /// </summary>
        public TransmitterTypeEventProgrammingList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterTypeEventProgrammingList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public TransmitterTypeEventProgrammingList(IList<TransmitterTypeEventProgramming> list)
            : base(list)
        {
        }
    }
}
