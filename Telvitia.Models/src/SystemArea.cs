/*
 * State of one area of a system: its open/close state, alarm flag and description, plus a helper
 * that builds a text key from serial number, system number and area id.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class SystemArea
    {
        /// <summary>
        /// Has no DataMember attribute, so it is left out when the object is serialized.
        /// </summary>
        public int SerialNo { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public string AreaId { get; set; }

        [DataMember]
        public OpenCloseState OpenCloseState { get; set; }

        [DataMember]
        public bool InAlarm { get; set; }

        [DataMember]
        public string AreaDescription { get; set; }

        /// <summary>
        /// Joins the three parts with pipes; for example, serial 12, system 3 and area "A1" give
        /// "12|3|A1", and a null area gives "12|3|".
        /// </summary>
        public static string GetSystemAreaKey(int serialNo, int systemNo, string area)
        {
            return String.Format("{0}|{1}|{2}", serialNo, systemNo, area);
        }
    }
}
