/*
 * Operator record with id, name, password, extension and translation strings; it matches
 * Old_VccUserInfo plus Id and Extension, without the licence flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccOperator
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public Dictionary<string, string> TranslationStrings { get; set; }
    }
}
