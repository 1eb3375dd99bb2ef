/*
 * Wraps a query reply as a data contract whose only member is a list of strings.
 */
namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for SignalRQueryResponse
    /// </summary>
    [DataContract]
    public class SignalRQueryResponse
    {
        #region Properties

        [DataMember]
        public List<String> Response { get; set; }
        #endregion
    }
}
