/*
 * Extends AlarmActionDetails with script data. Five members carry columns: number, name, body,
 * email format and OnComplete. The untagged members hold the script's lines and two bool flags,
 * and all members serialize together as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionEnScriptDetails : AlarmActionDetails
    {
        /// <summary>
        /// Nullable, so an unset script number stays null instead of becoming 0.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("SCRIPTNO")]
        public int? ScriptNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("NAME")]
        public string ScriptName { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("BODY")]
        public string ScriptBody { get; set; }
        
        [DataMember()]
        [Telvitia.Models.Attributes.Column("EMAILFMT")]
        public string ScriptEmail { get; set; }
        
        [DataMember()]
        [Telvitia.Models.Attributes.Column("ONCOMPLETE")]
        public int OnComplete { get; set; }
        
        /// <summary>
        /// Lines, Completed and SendMessages carry no column. Lines stays null until it is
        /// assigned.
        /// </summary>
        [DataMember()]
        public List<EnhancedScriptLine> Lines { get; set; }
        
        [DataMember()]
        public bool Completed { get; set; }
        
        [DataMember()]
        public bool SendMessages { get; set; } 
    }
}
