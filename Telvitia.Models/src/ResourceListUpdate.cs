using System.Collections.Generic;

namespace Telvitia.Models
{
    /// <summary>
    /// ResourceListUpdate used by PutAsync method when update a list of resources.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ResourceListUpdate<T> : List<T>, IResourceContext where T : Resource
    {
        /// <summary>
        /// Context carries extra values alongside the items for the update. It starts null.
        /// </summary>
        public ResourceListUpdate() : base() { }
        public ResourceListUpdate(int capacity) : base(capacity) { }

        public Dictionary<string, object> Context { get; set; }
    }
}
