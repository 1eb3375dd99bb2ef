namespace Telvitia.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for CheckTreeItem
    /// </summary>
    [DataContract]
    public class CheckTreeItem
    {
        #region Properties

        /// <summary>
        /// Property Description represents the description of this checktree item.
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property Checked represents whether or not this item is checked.
        /// </summary>
        [DataMember]
        public Boolean Checked { get; set; }

        /// <summary>
        /// Property Value represents the value to send to the server when the item is selected.
        /// </summary>
        [DataMember]
        public String Value { get; set; }

        /// <summary>
        /// Property Children represents the children checktree items.
        /// </summary>
        [DataMember]
        public List<CheckTreeItem> Children { get; set; }

        /// <summary>
        /// Children is never initialized, so a new or deserialized item can have null Children.
        /// ShowChildren is a separate serialized flag, and nothing here ties it to whether Children
        /// is null or empty.
        /// </summary>
        [DataMember]
        public Boolean ShowChildren { get; set; }
        #endregion
    }

    /// <summary>
    /// Summary description for CheckTree
    /// </summary>
    [DataContract]
    public class CheckTree
    {
        #region Properties

        /// <summary>
        /// Property Description represents the description of this checktree.
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Property Items represents the full hierarchy of check tree items.
        /// </summary>
        [DataMember]
        public List<CheckTreeItem> Items { get; set; }
        #endregion
    }
}
