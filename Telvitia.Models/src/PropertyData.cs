using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines the structure of a property per API specs
    /// </summary>
    [DataContract]
    public class PropertyData
    {
        /// <summary>
        /// Name of the property as labeled in the API code
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Size value of the property, only valid for strings, null for all other types
        /// </summary>
        [DataMember]
        public int? Size { get; set; }
        /// <summary>
        /// Profile path of the property, identified by the ProfilePath attribute
        /// </summary>
        [DataMember]
        public string ProfilePath { get; set; }
        /// <summary>
        /// Flag identifying if the property is required as part of the contract, identified in the RequireAttribute
        /// </summary>
        [DataMember]
        public bool Required { get; set; }
        /// <summary>
        /// Indicator of what type the property is
        /// </summary>
        [DataMember]
        public string PropertyType { get; set; }
        /// <summary>
        /// Database length of the property value
        /// </summary>
        [DataMember]
        public int? Length { get; set; }
        /// <summary>
        /// Client permissions of the property
        /// </summary>
        [DataMember]
        public Permission Permission { get; set; }
        /// <summary>
        /// Every member is left at its default: Size and Length start null and Required starts
        /// false until they are filled in.
        /// </summary>
        public PropertyData()
        {

        }
    }
}
