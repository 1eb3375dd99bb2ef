using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    /// <summary>
    /// A list of Transmitter Type models for the API.
    /// </summary>
    [DataContract]
    public class TransmitterTypeList : ResourceList<TransmitterType>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterTypeList"/> class.
        /// </summary>
        public TransmitterTypeList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterTypeList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public TransmitterTypeList(IList<TransmitterType> list)
            : base(list)
        {
        }
    }
}
