using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of comments.
    /// </summary>
    [DataContract]
    public class CommentList : ResourceList<Comment>
    {
        /// <summary>
        /// ContactType and SerialNo lack DataMember, so serialization does not carry them; they
        /// must be set on the server side before reparenting.
        /// </summary>
        public CommentList() { }
        public CommentList(IList<Comment> list) : base(list) { }

        /// <summary>
        /// The contact type of the parent that all childs will persist.
        /// </summary>
        public ContactType ContactType { get; set; }
        /// <summary>
        /// The serial number of the parent that all childs will persist.
        /// </summary>
        public int SerialNo { get; set; }

        public override void ReparentChildren()
        {
            // Base reparenting runs first, then the owner keys here overwrite any values it may
            // have set.
            base.ReparentChildren();
            foreach (Comment comment in this)
            {
                // Both key parts come from the list, so every comment is tied to the single owner
                // that this list holds.
                comment.ContactType = this.ContactType;
                comment.SerialNo = this.SerialNo;
            }
        }
    }
}
