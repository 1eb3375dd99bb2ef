/*
 * Defines three types. The first is a PSAP record tagged with the ALARMPSAP table, holding the
 * PSAP id, name, two operator phones, coverage texts, comments, a unit and a distance, each tagged
 * with its column. The second is a list of those records that also carries an alarm number and a
 * message. The third is a set of lookup parameters: a serial number, a GPS number and a location
 * string. The GPS number and location string in the lookup parameters match the GpsNo and
 * GpsLocation pair in AlarmGps.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmPsapList : ResourceList<AlarmPsap>
    {
        [DataMember()]
        public int AlarmNo { get; set; }

        [DataMember()]
        public string Message { get; set; }
        
        /// <summary>
        /// Calls only the base implementation, so AlarmNo and Message are left as they are.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
        }
    }

    /// <summary>
    /// Carries no column tags. It is a data contract only, and its GpsLocation string has no check
    /// applied here.
    /// </summary>
    [DataContract()]
    public class AlarmPsapLookupParams
    {
        [DataMember()]
        public int SerialNo { get; set; }

        [DataMember()]
        public int GpsNo { get; set; }

        [DataMember()]
        public string GpsLocation { get; set; }
    }

    [DataContract()]
    [Telvitia.Models.Attributes.Table("ALARMPSAP")]
    public class AlarmPsap : Resource
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("ALARMNO")]
        public int AlarmNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("GPSNO")]
        public int GpsNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SEQNO")]
        public int SequenceNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PSAPID")]
        public int PsapId { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("FULLNAME")]
        public string FullName { get; set; }

        /// <summary>
        /// Both operator phones are strings that stay null when not set, so callers must handle
        /// either one being missing.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("OPRPHONE1")]
        public string OperatorPhone1 { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("OPRPHONE2")]
        public string OperatorPhone2 { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CVRGAREA")]
        public string CoverageArea { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CVRGEXCEPTIONS")]
        public string CoverageExceptions { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CVRGCOMMENTS")]
        public string CoverageComments { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PSAPCOMMENTS")]
        public string Comments { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("UNIT")]
        public int Unit { get; set; }

        /// <summary>
        /// Distance is a double, while Unit next to it is an int, and nothing here converts one
        /// into the other.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("DISTANCE")]
        public double Distance { get; set; }
    }
}
