/*
 * Maps the Message table to logon messages and groups them in LogonMessageList. Each message has
 * an ID, type, added date and a start and end date. It names an owner by contact type and serial
 * number. An optional target contact type and serial number narrow who the message is filtered to.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    [Table("Message")]
    public class LogonMessage : Resource
    {
        #region Properties

        /// <summary>
        /// MessageId is the only primary key column. MessageType is required.
        /// </summary>
        [DataMember]
        [Column("MessageId")]
        [PrimaryKey(1)]
        public int MessageId { get; set; }

        [DataMember]
        [Column("MessageType")]
        [Required]
        public int MessageType { get; set; }

        [DataMember]
        [Column("AddedDate")]
        public DateTime AddDate { get; set; }

        [DataMember]
        [Column("StartDate")]
        public DateTime StartDate { get; set; }

        [DataMember]
        [Column("EndDate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// ContactType and SerialNo together name the message owner.
        /// </summary>
        [DataMember]
        [Column("MessageOwnerContType")]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("MessageOwnerSerialNumber")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Nullable, as is FilterToSerialNo, so a message can carry no filter target.
        /// </summary>
        [DataMember]
        [Column("FilterToContType")]
        public ContactType? FilterToContactType { get; set; }

        [DataMember]
        [Column("FilterToSerialNumber")]
        public int? FilterToSerialNo { get; set; }

        [DataMember]
        [Column("MessageText")]
        public string Text { get; set; }
        #endregion
    }

    [DataContract]
    public class LogonMessageList : ResourceList<LogonMessage>
    {
        /// <summary>
        /// Only a parameterless constructor, so an instance starts empty.
        /// </summary>
        public LogonMessageList() : base() { }
    }
}
