using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// A specification of how a subject can interact with a resource or class of resources
    /// </summary>
    [DataContract]
    public class Permission
    {
        /// <summary>
        /// Create a new permission 
        /// </summary>
        /// <param name="path">The path to the resource</param>
        public Permission (string path, bool allowVisible, bool allowEdit, bool allowAdd, bool allowDelete)
        {
            Path = path;
            AllowVisible = allowVisible;
            AllowEdit = allowEdit;
            AllowAdd = allowAdd;
            AllowDelete = allowDelete;
        }

        /// <summary>
        /// Path is not a data member, so it is dropped when a permission is serialized under its
        /// data contract; only the four Allow flags travel, and all five are fixed once
        /// constructed.
        /// </summary>
        public string Path { get; private set; }
        [DataMember]
        public bool AllowVisible { get; private set; }
        [DataMember]
        public bool AllowEdit { get; private set; }
        [DataMember]
        public bool AllowAdd { get; private set; }
        [DataMember]
        public bool AllowDelete { get; private set; }
    }
}
