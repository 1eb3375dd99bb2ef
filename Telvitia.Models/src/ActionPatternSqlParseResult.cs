/*
 * Result of parsing an action pattern into SQL: the parsed text plus any error messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ActionPatternSqlParseResult
    {
        /// <summary>
        /// Errors starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public ActionPatternSqlParseResult()
        {
            Errors = new List<string>();
        }

        [DataMember]
        public string ParsedSql { get; set; }
        
        [DataMember]
        public List<string> Errors { get; set; }

        /// <summary>
        /// HasErrors is set on its own and is not computed from Errors, so whoever fills the result
        /// must keep the two in step.
        /// </summary>
        [DataMember]
        public bool HasErrors { get; set; }
    }
}
