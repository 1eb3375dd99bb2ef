/*
 * Serializable script line that pairs the line text with a named variable: its DataType, a
 * required flag, value and default strings, and typed float and date slots.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class EnhancedScriptLine
    {
        [DataMember]
        public string Line { get; set; }
        [DataMember]
        public string VariableName { get; set; }
        /// <summary>
        /// VariableType and IndentLevel are both typed as DataType.
        /// </summary>
        [DataMember]
        public DataType VariableType { get; set; }
        [DataMember]
        public bool Required { get; set; }
        [DataMember]
        public string VariableValue { get; set; }
        [DataMember]
        public string DefaultValue { get; set; }
        /// <summary>
        /// FloatValue and DateValue are value types, so they default to 0 and DateTime.MinValue
        /// when unset.
        /// </summary>
        [DataMember]
        public double FloatValue { get; set; }
        [DataMember]
        public DateTime DateValue { get; set; }
        [DataMember]
        public DataType IndentLevel { get; set; }
        /// <summary>
        /// _id is serialized under that exact name, because DataMember sets no Name.
        /// </summary>
        [DataMember]
        public string _id { get; set; }
    }
}
