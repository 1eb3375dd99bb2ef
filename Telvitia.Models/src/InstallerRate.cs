/*
 * Holds one row of INSTRATE, keyed by installer number and then rate code, and a list of such
 * rows. The list's SerialNo has no DataMember, so data contract serialization leaves it out and it
 * has to be set after the list arrives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Installer rate
    /// </summary>
    [DataContract]
    [Table("INSTRATE")]
    public class InstallerRate : Resource
    {
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        [Column("CREDATE")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// SerialNo reads column INSTNO; Required cannot reject an int, so zero passes validation.
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        [PrimaryKey(1)]
        [Required]
        public int SerialNo { get; set; }

        /// <summary>
        /// Required and StringLength(5) together reject a null, empty or longer than five character
        /// rate code.
        /// </summary>
        [DataMember]
        [Column("RATECODE")]
        [PrimaryKey(2)]
        [Required]
        [StringLength(5)]
        public string RateCode { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Description { get; set; }

        [DataMember]
        [Column("TYPE")]
        public CountType RateType { get; set; }


        public InstallerRate()
        {
        }
    }

    /// <summary>
    /// List of Installer Rates
    /// </summary>
    [DataContract]
    public class InstallerRateList : ResourceList<InstallerRate>
    {
        public InstallerRateList()
        {
        }

        public InstallerRateList(IList<InstallerRate> list)
            : base(list)
        {
        }

        public int SerialNo { get; set; }
    }
}
