using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// Represents a user defined field
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|UserDefined")]
    [Table("CUSTUFLD")]
    public class UserDefinedField : Resource {

        /// <summary>
        /// Serial number of the owning entity; first part of the key with Sequence.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        /// <summary>
        /// Sequence should always be equal to the order of the options in the MAKEUDF table.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// Value with type depending on UDF
        /// </summary>
        [DataMember]
        [MaxLength(60)]
        [Column("VALUE")]
        public string Value { get; set; }

        /// <summary>
        /// The order of this user defined field out of all user defined fields on this entity
        /// </summary>
        [DataMember]
        public int? DisplaySequence { get; set; }

        /// <summary>
        /// Type of field
        /// </summary>
        [DataMember]
        public UserDefinedFieldType? FieldType { get; set; }

        /// <summary>
        /// UDF Label
        /// </summary>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Maximum length of the field if it's a string
        /// </summary>
        [DataMember]
        public int MaximumFieldLength { get; set; }

        /// <summary>
        /// The numeric value if the field type is numeric
        /// </summary>
        [DataMember]
        public string NumericValue { get; set; }

        /// <summary>
        /// The boolean value if the field type is boolean
        /// </summary>
        [DataMember]
        public bool BooleanValue { get; set; }

        /// <summary>
        /// The string value if the field type is string
        /// </summary>
        [DataMember]
        [StringLength(100)]
        public string StringValue { get; set; }

        /// <summary>
        /// The date value if the field type is date
        /// </summary>
        [DataMember]
        public DateTime DateValue { get; set; }

        /// <summary>
        /// The position on the screen where the UDF will be placed
        /// </summary>
        [DataMember]
        public int PositionX { get; set; }

        /// <summary>
        /// The position on the screen where the UDF will be placed
        /// </summary>
        [DataMember]
        public int PositionY { get; set; }

        /// <summary>
        /// The width of the UDF on the screen
        /// </summary>
        [DataMember]
        public int FieldWidth { get; set; }
    }

    /// <summary>
    /// List of UDFs
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|UserDefined")]
    public class UserDefinedFieldList : ResourceList<UserDefinedField> {
        /// <summary>
        /// Empty list; SerialNo is 0 until set, and ReparentChildren then takes it from the first
        /// item.
        /// </summary>
        public UserDefinedFieldList() {
        }

        /// <summary>
        /// SerialNo is not taken from the items here; it is filled in later when ReparentChildren
        /// runs.
        /// </summary>
        public UserDefinedFieldList(IList<UserDefinedField> list) : base(list) {
        }

        /// <summary>
        /// Serial number of the parent
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// Updates parent-child relationship according to list type
        /// </summary>
        public override void ReparentChildren() {
            // Runs in list order, so the first item decides the parent serial number when none was
            // set.
            foreach (UserDefinedField userDefinedField in this) {
                // A zero SerialNo here means the list has no parent set, so the first item's value
                // is adopted. For example, items carrying 0, 15 and 9 give 0, then 15, and all
                // three end up as 15.
                if (SerialNo == 0) {
                    // This changes the list's own SerialNo, so a second call keeps the value
                    // adopted on the first call.
                    SerialNo = userDefinedField.SerialNo; // Parent Serial No
                }
                // Once set, the parent serial number is forced onto every item, including the one
                // it was taken from.
                userDefinedField.SerialNo = SerialNo;
            }
        }
    }

    /// <summary>
    /// Contains defaults defined on the MAKEUDF option
    /// </summary>
    [DataContract]
    public class UserDefinedFieldDefinition : Resource {
        /// <summary>
        /// Lowest option number of the MAKEUDF range. Together with LastOptionNumber it gives an
        /// inclusive range of 7000 to 7999, or 1000 option numbers.
        /// </summary>
        public const int FirstOptionNumber = 7000;

        /// <summary>
        /// Highest option number of the MAKEUDF range, inclusive.
        /// </summary>
        public const int LastOptionNumber = 7999;

        [DataMember]
        public UserDefinedFieldType FieldType { get; set; }

        [DataMember]
        public int DisplaySequence { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Nullable, unlike UserDefinedField.MaximumFieldLength, so a definition can leave the
        /// length unset.
        /// </summary>
        [DataMember]
        public int? MaximumFieldLength { get; set; }
    }
}
