/*
 * Describes one disaster detail row and a list of such rows. DisasterDetail pairs most properties
 * with columns of OUTSRV but declares no key attributes, while CityName, IsNew and GeoShape_WKT
 * exist only in the data contract. DisasterDetailList adds SerialNo and LSequence at list level
 * and does not copy them onto its items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Disaster detail 
    /// </summary>
    [DataContract]
    [Table("OUTSRV")]
    public class DisasterDetail:Resource
    {
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }  

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }  

        [DataMember]
        [Column("LSEQNO")]
        public int LSequence { get; set; }  

        [DataMember]
        [Column("SEQ")]
        public int Sequence { get; set; }  

        [DataMember]
        [Column("TYPE")]
        public int Type { get; set; }  

        /// <summary>
        /// The four DateTime values are non-nullable, so an unset one carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        [Column("SRVSTART")]
        public DateTime Start { get; set; }  

        [DataMember]
        [Column("SRVEND")]
        public DateTime End { get; set; }

        [DataMember]
        [Column("GSRVSTART")]
        public DateTime GlobalServerStart { get; set; }

        [DataMember]
        [Column("GSRVEND")]
        public DateTime GlobalServerEnd { get; set; }

        [DataMember]
        [Column("COUNTRY")]
        public int Country { get; set; }  

        [DataMember]
        [Column("POSTCODE")]
        public string Postcode { get; set; }  

        [DataMember]
        [Column("CITYNO")]
        public int CityNo { get; set; }  

        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        /// <summary>
        /// From here on no Column attribute is set, so these values are not paired with any OUTSRV
        /// column.
        /// </summary>
        [DataMember]
        public string CityName { get; set; }  

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public string GeoShape_WKT { get; set; }

    }
    /// <summary>
    /// Disaster detail list object
    /// </summary>
    [DataContract]
    public class DisasterDetailList : ResourceList<DisasterDetail>
    {
        public DisasterDetailList()
        { }

        public DisasterDetailList(IList<DisasterDetail> list)
            : base(list)
        { }

        /// <summary>
        /// Both list-level values are data members; nothing in this type writes them into the
        /// items.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int LSequence { get; set; }
    }
}
