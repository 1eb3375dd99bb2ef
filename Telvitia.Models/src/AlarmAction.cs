using Telvitia.Models.Attributes;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// PSIM sequence (script) associated with a specialized alarm (e.g. Palm to Xprs)
    /// </summary>
    [DataContract, Table("ACTPATT")]
    public class AlarmAction : Resource
    {
        /// <summary>
        /// Primary key
        /// </summary>
        
        [DataMember, PrimaryKey(1)]
        public int AlarmNo { get; set; }

        //@Integer: ACTIONNO
        /// <summary>
        /// Primary key
        /// </summary>
        [DataMember, PrimaryKey(2), Column("ACTIONNO")]
        public int ActionNo { get; set; }

        //@Integer: SEQ
        /// <summary>
        /// Primary key
        /// </summary>
        [DataMember, PrimaryKey(3), Column("SEQ")]
        public int Sequence { get; set; }

        //@Integer: ICON
        /// <summary>
        /// Color status Indicator (1-9).  Action will be shown in black if icon is zero. (See also Auto)
        /// </summary>
        [DataMember, Column("ICON")]
        public AlarmActionState ActionState { get; set; }

        //@Integer: TYPE
        /// <summary>
        /// "I" = time of initiation, "D" = time of disconnect (at .15, only "I" works!)
        /// </summary>
        [DataMember, Column("TYPE")]
        public ActionCommandType CommandType { get; set; }

        //@Integer: ITEMTYPE
        /// <summary>
        /// Type of list item. 1=text message, 2=command, 3=call list, 4=menu, 5=code letters
        /// </summary>
        [DataMember, Column("ITEMTYPE")]
        public int ItemType { get; set; }

        //@String: TEXT
        /// <summary>
        /// Report text for this action.  Text is a key into CODES with TYPE CO (for websynergy: CollectionType = 334)
        /// </summary>
        [DataMember, Column("TEXT")]
        public string Text { get; set; }

        /// <summary>
        /// Carries no Column attribute, so it is serialized for the web service but never mapped to
        /// an ACTPATT column; it sits beside Text and is filled separately from it.
        /// </summary>
        [DataMember]
        public string NonFormattedText { get; set; }


        //@String: MASK
        /// <summary>
        /// (unused)
        /// </summary>
        [DataMember, Column("MASK")]
        public string Mask { get; set; }

        //@String: CODE
        /// <summary>
        /// Further action code (menu identifier etc.)
        /// </summary>
        [DataMember, Column("CODE")]
        public string Code { get; set; }

        //@String: COMMAND
        /// <summary>
        /// Additional command to be sent to TORVOLOR
        /// </summary>
        [DataMember, Column("COMMAND")]
        public string Command { get; set; }

        //@Integer: COUNT
        /// <summary>
        /// no. of times action will be repeated if it fails to complete
        /// </summary>
        [DataMember, Column("COUNT")]
        public int Count { get; set; }

        //@Boolean(Y/N): MUSTCNTCT
        /// <summary>
        /// if "Y" Call List processing will wait until Contact is completed before proceeding
        /// </summary>
        [DataMember, Column("MUSTCNTCT")]
        public bool MustContact { get; set; }

        //@Number: REFCONTTYPE
        /// <summary>
        /// Contact reference number, if not using Primary Contact. If zero (or blank), Primary Contact is referenced.
        /// </summary>
        [DataMember, Column("REFCONTTYPE")]
        public int ContactType { get; set; }

        //@Number: REFSERIALNO
        /// <summary>
        /// Serial Number of Contact.
        /// </summary>
        [DataMember, Column("REFSERIALNO")]
        public int SerialNo { get; set; }

        //@Number: CPTYPE
        /// <summary>
        /// (obsolete)
        /// </summary>
        [DataMember, Column("CPTYPE")]
        public int ContactPointTypeId { get; set; }

        //@String: SUBLIST
        /// <summary>
        /// Required if Type is a call list. is the CallList Code.
        /// </summary>
        [DataMember, Column("SUBLIST")]
        public string Sublist { get; set; }

        //@Number: WFACTIONNO
        /// <summary>
        /// Only used in passing Workflow ActionNo
        /// </summary>
        [DataMember, Column("WFACTIONNO")]
        public int WorkflowActionNo { get; set; }

        //@Number: WORKFLOWSEQFORCONTACT
        /// <summary>
        /// Only used in passing Workflow ContactSequence
        /// </summary>
        [DataMember, Column("WORKFLOWSEQFORCONTACT")]
        public int WorkflowContactSequence { get; set; }

        //@Number: INDLEVEL
        /// <summary>
        /// Visual indentation level. Valid are 0,1,2,3
        /// </summary>
        [DataMember, Column("INDLEVEL")]
        public int Indent { get; set; }

        //@Boolean(Y/N): AUTO
        /// <summary>
        /// (Dynamic) If "Y", this action's color code (Icon) is determined at runtime depending on the action's Command
        /// </summary>
        [DataMember, Column("AUTO")]
        public bool Auto { get; set; }

        //@Boolean(Y/N): HIDDEN
        /// <summary>
        /// (Dynamic) If "Y", this action's, and its childrens', is not shown in PALM
        /// </summary>
        [DataMember, Column("HIDDEN")]
        public bool Hidden { get; set; }

        //@String: Custom data, key/value pairs seperated by ' '
        [DataMember, Column("DETAILS")]
        public string Details { get; set; }

        /// <summary>
        /// (Dynamic)
        /// </summary>
        [DataMember]
        public bool Locked { get; set; }

        /// <summary>
        /// No Column attribute: the details travel with the action over the service but are not
        /// read from or written to ACTPATT.
        /// </summary>
        [DataMember]
        public AlarmActionDetails ActionDetails { get; set; }

        /// <summary>
        /// Overwritten by AlarmActionList.ReparentChildren with the list's own array, so every
        /// action in a reparented list shares one array instance; changing an element through one
        /// action changes it for all of them.
        /// </summary>
        [DataMember]
        public int[] CallListSequence { get; set; }

        /// <summary>
        /// Not a database column; set from the owning AlarmActionList when children are reparented.
        /// </summary>
        [DataMember]
        public int CallListLevel { get; set; }

        //@Integer: Person SerialNo
        /// <summary>
        /// (Dynamic) SerialNo of the person ( CU_PEOPLE ) that completed this action
        /// </summary>
        [DataMember]
        public int PersonSerialNo { get; set; }

        /// <summary>
        /// (Dynamic) additional classification of an action
        /// </summary>
        [DataMember]
        public int Subtype { get; set; }

        /// <summary>
        /// (Dynamic)
        /// List of property-value pairs that should be replaced in this action's object
        /// </summary>
        [DataMember]
        public string OverrideAttr { get; set; }

        /// <summary>
        /// Flag specifying whether the item should be visible
        /// </summary>
        [DataMember]
        public bool? Visible { get; set; }

        /// <summary>
        /// Id of the parent object
        /// </summary>
        [DataMember]
        public int? ParentId { get; set; }

        /// <summary>
        /// Ref ID for an item which should act as this item's parent
        /// </summary>
        [DataMember]
        public int? ItemId { get; set; }

        /// <summary>
        /// Flag specifying whether the item should have some display indication that it can be collapsed (via +/- icon)
        /// </summary>
        [DataMember]
        public bool? Collapsible { get; set; }

        /// <summary>
        /// Flag specifying whether item is collapsed by default
        /// </summary>
        [DataMember]
        public bool? IsCollapsed { get; set; }
    }

    /// <summary>
    /// List of <see cref="AlarmAction"/> objects
    /// </summary>
    [DataContract]
    public class AlarmActionList : ResourceList<AlarmAction>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AlarmActionList() { }
        /// <summary>
        /// Wraps an existing list of actions. AlarmNo, CallListLevel and CallListSequence still
        /// need setting on this list before ReparentChildren copies them down.
        /// </summary>
        public AlarmActionList(System.Collections.Generic.IList<AlarmAction> list) : base(list) { }

        /// <summary>
        /// Alarm Number
        /// </summary>
        [DataMember]
        public int AlarmNo { get; set; }

        /// <summary>
        /// Call List level linked to this set of actions
        /// </summary>
        [DataMember]
        public int CallListLevel { get; set; }

        /// <summary>
        /// Call List sequence linked to this set of actions
        /// </summary>
        [DataMember]
        public int[] CallListSequence { get; set; }

        /// <summary>
        /// Pushes the list-level keys onto every child so each action's AlarmNo, part of its
        /// primary key, matches the list it belongs to. Any value already on a child is
        /// overwritten, and an empty list does nothing. Set the list's properties before calling
        /// this, otherwise the children get the defaults (0 and null).
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (AlarmAction ao in this)
            {
                // AlarmNo is the first primary key part, so after this line every row in the list
                // targets the same alarm.
                ao.AlarmNo = this.AlarmNo;
                ao.CallListLevel = this.CallListLevel;
                // Assigns the array reference rather than a copy; a null on the list becomes null
                // on every child.
                ao.CallListSequence = this.CallListSequence;
            }
        }
    }
}
