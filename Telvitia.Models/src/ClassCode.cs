using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Site <see cref="ClassCode"/>
    /// </summary>
    [DataContract, Table("CLASSCODE")]
    public class ClassCode : Resource
    {
        //@String CLASSCODE
        /// <summary>
        /// Unique Site's Level Id
        /// </summary>
        [DataMember, StringLength(3), PrimaryKey(1), Column("CLASSCODE")]
        public string Id { get; set; }

        /// <summary>
        /// Site's Level Description
        /// </summary>
        [DataMember, StringLength(35), Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// If true, makes PSIM Write Alarm History file and full histories
        /// </summary>
        [DataMember, Column("ALERT")]
        public bool Alert { get; set; }  //if true, makes PSIM Write Alarm History file and full histories
    }

    /// <summary>
    /// A list of <see cref="ClassCode"/> objects
    /// </summary>
    [DataContract]
    public class ClassCodeList : ResourceList<ClassCode>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ClassCodeList() { }
        /// <summary>
        /// Wraps existing class codes. There is no reparenting because Id is the whole key.
        /// </summary>
        public ClassCodeList(System.Collections.Generic.IList<ClassCode> list) : base(list) { }
    }
}
