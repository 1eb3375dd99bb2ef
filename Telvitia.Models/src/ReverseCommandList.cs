using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Telvitia.Models
{
    /// <summary>
    /// Represents a list of ReverseCommand objects
    /// </summary>
    [DataContract]
    public class ReverseCommandList : ResourceList<ReverseCommand>
    {
        /// <summary>
        /// Creates an instance of the ReverseCommandList class.
        /// </summary>
        public ReverseCommandList()
        {            
        }

        /// <summary>
        /// Constructs an instance of the ReverseCommandList class.
        /// </summary>
        /// <param name="list"></param>
        public ReverseCommandList(IList<ReverseCommand> list) : base(list) 
        {            
        }             
        
        /// <summary>
        /// Gets the contacttype
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets the serialnumber
        /// </summary>
        [DataMember]
        public int SerialNumber { get; set; }

        /// <summary>
        /// Gets the protocol
        /// </summary>
        [DataMember]
        public int Protocol { get; set; }
    }  
}
