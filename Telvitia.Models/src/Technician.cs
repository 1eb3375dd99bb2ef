/*
 * Holds technician contact entries as serializable Technician resources and groups them in
 * TechnicianList. The list stores a ContactType and a SerialNo, and only the ContactType is pushed
 * down to the entries.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models {
    [DataContract]
    public class Technician : Resource {
        [DataMember]
        public string OwnerContId { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public string OwnerFullName { get; set; }
        [DataMember]
        public int MasterSerialNo { get; set; }
        [DataMember]
        public bool UseMaster { get; set; }
        [DataMember]
        public int ContactListId { get; set; }
        [DataMember]
        public int SubType { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int ContactSerialNo { get; set; }
        [DataMember]
        public ContactType Type { get; set; }
    }
    [DataContract]
    public class TechnicianList : ResourceList<Technician> {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public int SerialNo { get; set; }

        public TechnicianList() : base() {}
        /// <summary>
        /// Overwrites each technician's Type with the list's Type and does not call the base.
        /// SerialNo is not copied, so a list with SerialNo 5 can hold technicians with SerialNo 9.
        /// An empty list changes nothing.
        /// </summary>
        public override void ReparentChildren () {
            foreach (Technician t in this) {
                t.Type = Type;
            }
        }

        public TechnicianList(IList<Technician> list) : base(list) {}       
    }
}
