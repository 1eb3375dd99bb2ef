/*
 * Wraps a list of alarm screens with an Id, under a maintenance profile path.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [ProfilePath("Maintenance|Administrative|AlarmScreens")]
    public class AlarmScreenList : ResourceList<AlarmScreen>
    {
        public AlarmScreenList()
        {
        }

        public AlarmScreenList(IList<AlarmScreen> screens)
            : base(screens)
        {
        }

        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Does nothing, so the list's Id is never copied onto the contained screens.
        /// </summary>
        public override void ReparentChildren()
        {
        }
    }
}
