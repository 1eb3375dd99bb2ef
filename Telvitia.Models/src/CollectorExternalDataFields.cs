using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Field definition in EXTERNALDATAFIELDS keyed by table name and field id.
    /// </summary>
    [DataContract]
	[Table("EXTERNALDATAFIELDS")]
    public class CollectorExternalDataFields : Resource
    {
        /// <summary>
        /// The name of the external data table.
        /// </summary>
        [DataMember]
		[PrimaryKey(1)]
		[Column("TABLENAME")]
        public string TableName { get; set; }

        /// <summary>
        /// The numeric identifier of the field.
        /// </summary>
        [DataMember]
		[PrimaryKey(2)]
		[Column("ID")]
        public int Id { get; set; }

        /// <summary>
        /// The name of the field.
        /// </summary>
        [DataMember]
		[Column("NAME")]
        public string Name { get; set; }

        /// <summary>
        /// Additional information about the field, so that operators can figure out what goes in this field.
        /// </summary>
        [DataMember]
		[Column("DESCRIPTION")]
        public string Description { get; set; }

        /// <summary>
        /// The Telvitia type of the field.
        /// </summary>
        [DataMember]
		[Column("TYPE")]
        public string Type { get; set; }

        /// <summary>
        /// Installer restriction, 0 for none.
        /// </summary>
        [DataMember]
		[Column("INSTALLERID")]
        public int InstallerId { get; set; }

        /// <summary>
        /// Indicates if the field is a global identifier, or an index into the external customer data.
        /// </summary>
        [DataMember]
		[Column("ISINDEX")]
        public bool IsIndex { get; set; }
    }

    /// <summary>
    /// Plain list of field definitions with no reparenting.
    /// </summary>
    [DataContract]
    public class CollectorExternalDataFieldsList : ResourceList<CollectorExternalDataFields>
    {
        public CollectorExternalDataFieldsList() { }
        public CollectorExternalDataFieldsList(IList<CollectorExternalDataFields> list) : base(list) { }
    }
}
