using System.Runtime.Serialization;

using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Result row read from VALIDATERELINK; each property maps to the named column, so column
    /// renames must change both sides.
    /// </summary>
    [DataContract]
    [Table("VALIDATERELINK")]
    public class ValidateAccountingRelinkResult : Resource
    {
        //Describes whether alarm/financial system id exists or not
        [DataMember]
        [Column("UStatus")]
        public bool UStatus { get; set; }

        //Describes whether User ID (alarm/finance system id) already has a linked data
        [DataMember]
        [Column("VALID")]
        public bool Valid { get; set; }
        

        //Error message of any
        [DataMember]
        [Column("MESSAGE")]
        public string ErrorMessage { get; set; }
    }
}
