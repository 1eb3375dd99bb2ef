/*
 * Maps a narrower view of a CONTSEARCH row than ContactSearchResult: only serial number, id, full
 * name and first address line. It also declares no PrimaryKey.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CONTSEARCH")] 
    public class CustomerSearchResult : Resource
    {
        [DataMember, Column("SERIALNO")]
        public int SerialNo { get; set; }
        [DataMember, Column("CONTID")]
        public string Id { get; set; }
        [DataMember, Column("FULLNAME")]
        public string Name { get; set; }
        [DataMember, Column("ADDR1")]
        public string Addr1 { get; set; }
    }
}
