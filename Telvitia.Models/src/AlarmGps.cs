/*
 * Defines a GPS record for an alarm, tagged with the ALARMGPS table, whose properties each carry a
 * column name. The record holds a location string, unit, precision and an address split into two
 * lines, city, region, postcode, country and cross street. A list of these records also carries
 * the alarm number.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.Table("ALARMGPS")]
    public class AlarmGps : Resource
    {
        [DataMember]
        [Telvitia.Models.Attributes.Column("ALARMNO")]
        public int AlarmNo { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("GPSNO")]
        public int GpsNo { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("GPSLOC")]
        public string GpsLocation { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("UNIT")]
        public int Unit { get; set; }

        /// <summary>
        /// Precision is a double while Unit is an int, and nothing here converts one into the
        /// other.
        /// </summary>
        [DataMember]
        [Telvitia.Models.Attributes.Column("PRECISION")]
        public double Precision { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("ADDR1")]
        public string Address1 { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("ADDR2")]
        public string Address2 { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("CITY")]
        public string City { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("REGION")]
        public string Region { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("POSTCODE")]
        public string Postcode { get; set; }

        /// <summary>
        /// Country is an int, unlike the other address parts, which are strings.
        /// </summary>
        [DataMember]
        [Telvitia.Models.Attributes.Column("COUNTRY")]
        public int Country { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("CROSSSTREET")]
        public string CrossStreet { get; set; }

        [DataMember]
        [Telvitia.Models.Attributes.Column("LSEQNO")]
        public int LogSequence { get; set; }
    }

    [DataContract]
    public class AlarmGpsList : ResourceList<AlarmGps>
    {
        [DataMember]
        public int AlarmNo { get; set; }

        /// <summary>
        /// Calls only the base implementation, so behaviour matches ResourceList's and AlarmNo is
        /// left untouched.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
        }
    }
}
