using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// External data table definition keyed by its table name.
    /// </summary>
    [DataContract]
	[Table("EXTERNALDATATABLE")]
    public class CollectorExternalDataTable : Resource
    {
       /// <summary>
        /// The name of the external data table.
        /// </summary>
        [DataMember]
		[PrimaryKey(1)]
		[Column("TABLENAME")]
        public string TableName { get; set; }

        /// <summary>
        /// Additional information about the table, so that operators can figure out what data belongs in this table.
        /// </summary>
        [DataMember]
		[Column("DESCRIPTION")]
        public string Description { get; set; }

        /// <summary>
        /// Installer restriction, 0 for none.
        /// </summary>
        [DataMember]
		[Column("INSTALLERID")]
        public int InstallerId { get; set; }

        /// <summary>
        /// The list of field definitions for this table.
        /// </summary>
        [DataMember]
        public List<CollectorExternalDataFields> Fields { get; set; }
    }

    /// <summary>
    /// Plain list of table definitions with no extra header data.
    /// </summary>
    [DataContract]
    public class CollectorExternalDataTableList : ResourceList<CollectorExternalDataTable>
    {
        public CollectorExternalDataTableList() { }
        public CollectorExternalDataTableList(IList<CollectorExternalDataTable> list) : base(list) { }
    }
}
