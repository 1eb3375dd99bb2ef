/*
 * Holds the details of a contact step in an alarm action as a data contract that extends
 * AlarmActionDetails. The first block of members carries Column attributes that pair each property
 * with a column name: contact and owner identity, script and call-list flags, protocol group and
 * timeout. The rest have no column and only travel with the object: related lists, call progress,
 * dispatch state and counters. Every property is marked DataMember, so all of them are serialized
 * by data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionContactDetails : AlarmActionDetails
    {
        /// <summary>
        /// This property and the two after it form a type, serial number and subtype triple. The
        /// Owner properties further down repeat that shape under OWNR-prefixed column names.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SUBTYPE")]
        public int Subtype { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CONTID")]
        public string ContactId { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("FULLNAME")]
        public string Name { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PASSWORD")]
        public string Password { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("OWNRCONTTYPE")]
        public ContactType OwnerContactType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("OWNRSERIALNO")]
        public int OwnerSerialNo { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("OWNRSUBTYPE")]
        public int OwnerSubtype { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SCRIPT")]
        public bool HasScript { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SCRIPTTYPE")]
        public int ScriptType { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("CALLLIST")]
        public bool HasCallList { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PROTGRP")]
        public int ProtocolGroup { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("TIMEOUT")]
        public int Timeout { get; set; }
        
        /// <summary>
        /// From here on no member carries a Column attribute, so these properties have no column
        /// name. Nothing in the class initializes the lists, so each list stays null until a caller
        /// assigns it.
        /// </summary>
        [DataMember()]
        public List<ContactPoint> ContactPoints { get; set; }

        [DataMember()]
        public List<CallList> CallLists { get; set; }

        [DataMember()]
        public List<Comment> Comments { get; set; }
        
        /// <summary>
        /// Nullable, so an absent result stays null instead of taking the enum's default value.
        /// </summary>
        [DataMember()]
        public AlarmActionResult? Result { get; set; }

        [DataMember()]
        public List<AlarmAction> AlarmActions { get; set; }
        
        [DataMember()]
        public List<Maintenance> MaintIssues { get; set; }

        [DataMember()]
        public List<ReverseCommand> ReverseCommands { get; set; }

        [DataMember()]
        public List<ReverseCommandDetail> RevCommandDetails { get; set; }

        [DataMember()]
        public int AlarmLogSequence { get; set; }

        /// <summary>
        /// Unlike AlarmLogSequence, LogSequence and ExecSequence can hold null, which keeps an
        /// unset sequence apart from 0.
        /// </summary>
        [DataMember()]
        public int? LogSequence { get; set; }

        [DataMember()]
        public int? ExecSequence { get; set; }

        [DataMember()]
        public string Comment { get; set; }

        /// <summary>
        /// Three states: null, true or false. Callers must handle null before using it as a plain
        /// bool.
        /// </summary>
        [DataMember()]
        public bool? IsComplete { get; set; }

        /// <summary>
        /// This single ContactPoint is a separate property from the ContactPoints list, and nothing
        /// here keeps the two in step.
        /// </summary>
        [DataMember()]
        public ContactPoint ContactPoint { get; set; }

        [DataMember()]
        public string ScriptText { get; set; }

        [DataMember()]
        public bool AttachFiles { get; set; }

        [DataMember()]
        public int AttachListSequenceNumber { get; set; }

        [DataMember()]
        public int FalseAlarmsCount { get; set; }

        [DataMember()]
        public int FalseAlarmLimit { get; set; }

        [DataMember()]
        public List<Permit> Permits { get; set; }

        [DataMember()]
        public bool PermitRequired { get; set; }

        /// <summary>
        /// CallBegan, CallEnded and CallCompleted are independent flags, and nothing here enforces
        /// an order between them.
        /// </summary>
        [DataMember()]
        public bool CallBegan { get; set; }

        [DataMember()]
        public bool CallEnded { get; set; }

        [DataMember()]
        public bool CallCompleted { get; set; }

        /// <summary>
        /// AuthDispatched and AuthDispatchCancelled are separate bools, so each is set on its own.
        /// </summary>
        [DataMember()]
        public bool AuthDispatched { get; set; }

        [DataMember()]
        public bool AuthDispatchCancelled { get; set; }

        [DataMember()]
        public int AuthPSAPId { get; set; }

        [DataMember()]
        public string AuthName { get; set; }

        [DataMember()]
        public string AuthIncidentNo { get; set; }

        [DataMember()]
        public int AuthQualifier { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset EventDate holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember()]
        public DateTime EventDate { get; set; }

        [DataMember()]
        public bool CallIn { get; set; }

        [DataMember()]
        public bool NotifiedContact { get; set; }

        [DataMember()]
        public int MonitoringGroup { get; set; }

        [DataMember()]
        public int CustSerialNo { get; set; }
    }
}
