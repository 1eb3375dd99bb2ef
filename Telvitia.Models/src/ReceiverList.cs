/*
 * Serializable collection of Receiver records that adds no members of its own.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ReceiverList : ResourceList<Receiver>
    {
    }
}
