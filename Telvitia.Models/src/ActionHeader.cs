/*
 * Maps one row of the ACTION_HEADER table, keyed by action number and command sequence, to a
 * serializable resource. Most columns are nullable, so a column left unset stays null rather than
 * taking a default value. Three lists of related contact points, call lists and comments travel
 * with the header but are not columns.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("ACTION_HEADER")]
    public class ActionHeader : Resource
    {
        /// <summary>
        /// ActionNo (key part 1) and Sequence (key part 2, the CMDSEQ column) identify the header.
        /// Neither carries Required, unlike the ActionDetails key.
        /// </summary>
        [DataMember, PrimaryKey(1), Column("ACTIONNO")]
        public int ActionNo { get; set; }

        [DataMember, PrimaryKey(2), Column("CMDSEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// Typed as ActionCommandType, a different type from the CommandType used by ActionDetails.
        /// </summary>
        [DataMember, Column("COMMAND")]
        public ActionCommandType CommandType { get; set; }

        /// <summary>
        /// ContactType, SerialNo and Subtype together identify a contact. The OWNR columns below
        /// repeat the same three fields for the owner.
        /// </summary>
        [DataMember, Column("CONTTYPE")]
        public ContactType? ContactType { get; set; }

        [DataMember, Column("SERIALNO")]
        public int? SerialNo { get; set; }

        [DataMember, Column("SUBTYPE")]
        public int? Subtype { get; set; }

        [DataMember, Column("FULLNAME")]
        public string Name { get; set; }

        [DataMember, Column("CONTID")]
        public string ContactId { get; set; }

        [DataMember, Column("PASSWORD")]
        public string Password { get; set; }

        [DataMember, Column("OWNRCONTTYPE")]
        public ContactType? OwnerContactType { get; set; }

        [DataMember, Column("OWNRSERIALNO")]
        public int? OwnerSerialNo { get; set; }

        [DataMember, Column("OWNRSUBTYPE")]
        public int? OwnerSubtype { get; set; }

        /// <summary>
        /// Flags such as HasScript, HasCallList, ShowModal, Resolution and ForceClose are bool?, so
        /// a header can leave each one null instead of true or false.
        /// </summary>
        [DataMember, Column("SCRIPT")]
        public bool? HasScript { get; set; }

        [DataMember, Column("SCRIPTTYPE")]
        public int? ScriptType { get; set; }

        [DataMember, Column("CALLLIST")]
        public bool? HasCallList { get; set; }

        [DataMember, Column("PROTGRP")]
        public int? ProtocolGroup { get; set; }

        [DataMember, Column("TIMEOUT")]
        public int? Timeout { get; set; }

        [DataMember, Column("LOGTEXT")]
        public string LogText { get; set; }

        [DataMember, Column("CATEGORY")]
        public int? Category { get; set; }

        [DataMember, Column("TEXT")]
        public string Text { get; set; }

        [DataMember, Column("MODAL")]
        public bool? ShowModal { get; set; }

        [DataMember, Column("COMMENTTYPE")]
        public int? CommentType { get; set; }

        [DataMember, Column("COMMENTNO")]
        public int? CommentNo { get; set; }

        [DataMember, Column("URL")]
        public string Url { get; set; }

        [DataMember, Column("TIMEUNITS")]
        public int? TimeUnits { get; set; }

        [DataMember, Column("DURATION")]
        public int? Duration { get; set; }

        [DataMember, Column("SUSPENDPARAMS")]
        public string SuspendParams { get; set; }

        [DataMember, Column("RESCODE")]
        public string ResolutionCode { get; set; }

        [DataMember, Column("RESOLUTION")]
        public bool? Resolution { get; set; }

        [DataMember, Column("FORCECLOSE")]
        public bool? ForceClose { get; set; }

        /// <summary>
        /// ProtocolId, the two reverse sequences, Retries and the earlier Timeout and ProtocolGroup
        /// hold the same data as the columns of AlarmActionConnectDetails.
        /// </summary>
        [DataMember, Column("PROTOCOL")]
        public int? ProtocolId { get; set; }

        [DataMember, Column("REVCMDSEQ")]
        public int? ReverseCommandSequence { get; set; }

        [DataMember, Column("REVSEQ")]
        public int? ReverseRouteSequence { get; set; }

        [DataMember, Column("RETRIES")]
        public int? Retries { get; set; }

        /// <summary>
        /// Workflow columns: WorkflowId and WorkflowFlags are strings, while WorkflowNo and
        /// WorkflowActionNo are nullable ints.
        /// </summary>
        [DataMember, Column("WFID")]
        public string WorkflowId { get; set; }

        [DataMember, Column("WORKFLOWNO")]
        public int? WorkflowNo { get; set; }

        [DataMember, Column("WFACTIONNO")]
        public int? WorkflowActionNo { get; set; }

        [DataMember, Column("WFFLAGS")]
        public string WorkflowFlags { get; set; }

        [DataMember, Column("WFSCRIPT")]
        public string WorkflowScript { get; set; }

        /// <summary>
        /// The NEW columns hold replacement values for the monitoring group, event code and
        /// destination.
        /// </summary>
        [DataMember, Column("NEWMONGRP")]
        public int? NewMonitoringGroupId { get; set; }

        [DataMember, Column("NEWSTCODE")]
        public string NewEventCodeId { get; set; }

        [DataMember, Column("NEWDESTSTRING")]
        public string NewDestination { get; set; }

        /// <summary>
        /// ContactPoints, CallLists and Comments have a DataMember mark but no Column, so they are
        /// serialized but not read from this table. With no constructor to create them, they stay
        /// null until assigned.
        /// </summary>
        [DataMember]
        public List<ContactPoint> ContactPoints { get; set; }

        [DataMember]
        public List<CallList> CallLists { get; set; }

        [DataMember]
        public List<Comment> Comments { get; set; }
    }
}
