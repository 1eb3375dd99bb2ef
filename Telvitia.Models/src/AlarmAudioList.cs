/*
 * Declares AlarmAudioList as an AlarmList subtype that adds no members of its own.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class AlarmAudioList : AlarmList
    {
    }
}
