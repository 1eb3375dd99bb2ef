/*
 * ReverseChannelRouteList is a serializable list of routes that carries a protocol and a receiver
 * line designation of up to five characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ReverseChannelRouteList : ResourceList<ReverseChannelRoute>
    {
        [DataMember]
        public int Protocol { get; set; }
        [DataMember]
        [StringLength(5)]
        public string ReceiverLineDesignation { get; set; }

        /// <summary>
        /// This defers to the base behaviour, so Protocol and ReceiverLineDesignation are not
        /// copied onto the routes here.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
        }        
    }
}
