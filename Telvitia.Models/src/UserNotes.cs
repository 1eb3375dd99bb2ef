using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Operator reminder stored in USRNP. Its key is the user, the date and the time together, so
    /// one user may hold only one note per date and time pair.
    /// </summary>
    [DataContract]
    [Table("USRNP")]
    public class UserNotes : Resource
    {
        /// <summary>   Gets or sets the identifier of the user. </summary>
        /// <value> The identifier of the user. </value>
        [DataMember]
        [PrimaryKey(1)]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// Date part of the key; the time of day is carried by NotifyTime.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("UDATE")]
        public DateTime NotifyDate { get; set; }

        /// <summary>
        /// Time part of the key, kept in its own column apart from the date.
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("UTIME")]
        public DateTime NotifyTime { get; set; }

        /// <summary>   Gets or sets the descr. </summary>
        /// <value> The descr. </value>
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>   Gets or sets the before. </summary>
        /// <value> The before. </value>
        [DataMember]
        [Column("BEFORE")]
        public int Reminder { get; set; }

        /// <summary>   Gets or sets the message. </summary>
        /// <value> The message. </value>
        [DataMember]
        [Column("MSG")]
        public string Message { get; set; }
    }

    /// <summary>
    /// Serialisable collection of reminders with the owning user id.
    /// </summary>
    [DataContract]
    public class UserNotesList : ResourceList<UserNotes>
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialisation.
        /// </summary>
        public UserNotesList() : base() { }

        /// <summary>
        /// Wraps an existing list of reminders.
        /// </summary>
        public UserNotesList(IList<UserNotes> list) : base(list) { }

        /// <summary>
        /// Owner of the notes in this list.
        /// </summary>
        [DataMember]
        public string UserId { get; set; }
    }
}
