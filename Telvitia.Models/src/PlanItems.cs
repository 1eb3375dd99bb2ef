namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Telvitia.Models.Attributes;

    /// <summary>
    /// Each instance is one PLANITEMS row. Its key is SerialNo, PlanNo, Layer and ItemNumber in
    /// that order. ItemNumber maps ITEM and ItemNo maps ITEMNO, which are two distinct columns.
    /// SystemNumber is nullable, but [Required] rejects null during validation.
    /// PlanItemsList.ReparentChildren overwrites SerialNo, while PlanNo and Layer are kept.
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Plans")]
    [Table("PLANITEMS")]
    public class PlanItems
        : Resource
    {
        #region Properties

        /// <summary>
        /// Property SerialNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [DataMember]
        public Int32 SerialNo { get; set; }

        /// <summary>
        /// Property PlanNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("PLANNO")]
        [PrimaryKey(2)]
        [DataMember]
        public Int32 PlanNo { get; set; }

        /// <summary>
        /// Property Layer contains value 
        /// for general
        /// business logic.
        /// </summary>
        [PrimaryKey(3)]
        [Column("LAYER")]
        [DataMember]
        public Int32 Layer { get; set; }

        /// <summary>
        /// Property ItemNumber contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("ITEM")]
        [PrimaryKey(4)]
        [DataMember]
        public Int32 ItemNumber { get; set; }

        /// <summary>
        /// Property ItemType contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("TYPE")]
        [Required]
        [DataMember]
        public PlanItemType ItemType { get; set; }

        /// <summary>
        /// Property SystemNumber contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("SYSNO")]
        [Required]
        [DataMember]
        public Int32? SystemNumber { get; set; }

        /// <summary>
        /// Property ItemNo contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("ITEMNO")]
        [StringLength(4)]
        [DataMember]
        public String ItemNo { get; set; }

        /// <summary>
        /// Property ItemId contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("ITEMID")]
        [StringLength(12)]
        [DataMember]
        public String ItemId { get; set; }

        /// <summary>
        /// Property Reference contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("REFERENCE")]
        [StringLength(35)]
        [DataMember]
        public String Reference { get; set; }

        /// <summary>
        /// Property XCoordinate contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("XCOORD")]
        [DataMember]
        public Int32? XCoordinate { get; set; }

        /// <summary>
        /// Property YCoordinate contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("YCOORD")]
        [DataMember]
        public Int32? YCoordinate { get; set; }

        /// <summary>
        /// Property LinkPlan contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("LINKPLAN")]
        [DataMember]
        public Int32? LinkPlan { get; set; }

        /// <summary>
        /// Property LinkLayer contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("LINKLAYER")]
        [DataMember]
        public Int32? LinkLayer { get; set; }

        /// <summary>
        /// Property IconType contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("ICONTYPE")]
        [DataMember]
        public PlanItemIconType? IconType { get; set; }

        /// <summary>
        /// Property IconSize contains value 
        /// for general
        /// business logic.
        /// </summary>
        [Column("ICONSIZE")]
        [DataMember]
        public Int32? IconSize { get; set; }

        /// <summary>
        /// Property Rotation contains value
        /// for general business logic
        /// </summary>
        [Column("ROTATION")]
        [StringLength(255)]
        [DataMember]
        public String Rotation { get; set; }

        #endregion
    }
}
