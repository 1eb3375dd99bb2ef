using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Schema is used to identify what type properties are valid on a data contract in the API
    /// </summary>
    [DataContract]
    public class TypeData : Resource
    {
        /// <summary>
        /// Constructor used to initialize type data with the api type name
        /// </summary>
        /// <param name="apiTypeName"></param>
        public TypeData(string apiTypeName)
        {
            // The name is stored as given, with no check for null or empty.
            Name = apiTypeName;
        }

        /// <summary>
        /// Name property is used to identify the name of the resource as labeled in the API code
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Properties defines the list of properties the type has on it
        /// </summary>
        [DataMember]
        public IEnumerable<PropertyData> Properties { get; set; }

        /// <summary>
        /// The permissions of the current user for this type
        /// </summary>
        [DataMember]
        public Permission Permission { get; set; }
    }
}
