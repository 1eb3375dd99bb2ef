/*
 * Extends AlarmActionDetails with a prompt's variable name, type, text and answers, each tagged
 * with a column. It also has an untagged Value that takes part only in serialization.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionPromptDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("VARNAME")]
        public string VariableName { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TYPE")]
        public int VariableType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TEXT")]
        public string Text { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("ANSWERS")]
        public string Answers { get; set; }

        /// <summary>
        /// Value has no Column attribute, so it travels with the object but has no column name of
        /// its own.
        /// </summary>
        [DataMember()]
        public string Value { get; set; }
    }
}
