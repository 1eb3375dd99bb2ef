using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a list of EventCategory objects
    /// </summary>
    [DataContract]    
    public class EventCategoryList : ResourceList<EventCategory>
    {
        /// <summary>
        /// Creates an instance of the EventCategoryList class.
        /// </summary>
        public EventCategoryList()
        {            
        }
    }
}
