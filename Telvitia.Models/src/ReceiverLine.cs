/*
 * Maps RECLINEMAP rows onto a ReceiverLine resource identified by FEP number, receiver number and
 * receiver line number. ReceiverLineList serializes FepNo and ReceiverNo alongside its items.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;
using Telvitia.Models;

namespace Telvitia.Models
{
  [DataContract]
  [Table("RECLINEMAP")]
  public class ReceiverLine: Resource
  {
    /// <summary>
    /// FepNo, ReceiverNo and ReceiverLineNo form a three-part key in PrimaryKey order 1, 2, 3, so
    /// one row is picked out only by all three.
    /// </summary>
    [DataMember]
    [PrimaryKey(1), Column("FEPNO")]
    public int FepNo { get; set; }

    [DataMember]
    [PrimaryKey(2), Column("RECNO")]
    public int ReceiverNo { get; set; }

    [DataMember]
    [PrimaryKey(3), Column("RLINENO")]
    public int ReceiverLineNo { get; set; }

    /// <summary>
    /// The designation is required and at most 5 characters, stored in RLDES.
    /// </summary>
    [DataMember]
    [Column("RLDES"), StringLength(5), Required]
    public string ReciverLineDesignation { get; set; }

    [DataMember]
    [Column("MONGRP"), Required]
    public int MonitoringGroup { get; set; }

    [DataMember]
    [Column("DESCR"), StringLength(35)]
    public string Description { get; set; }

    [DataMember]
    [Column("REVPRI")]
    public ReverseChannelPriority ReverseChannelPriority { get; set; }

    /// <summary>
    /// MAPLINE is read as a bool, and MLINENO as an int line number.
    /// </summary>
    [DataMember]
    [Column("MAPLINE")]
    public bool MapReceiverLineNo { get; set; }

    [DataMember]
    [Column("MLINENO")]
    public int MappedLineNo { get; set; }

    [DataMember]
    [Column("USEDNIS")]
    public bool UseDNIS { get; set; }

    [DataMember]
    [Column("EXTDDELAY")]
    public int ExtendedDelay { get; set; }

    /// <summary>
    /// Options is free text of at most 255 characters.
    /// </summary>
    [DataMember]
    [Column("OPTIONS"), StringLength(255)]
    public string Options { get; set; }
  }

  /// <summary>
  /// Besides the inherited items, FepNo and ReceiverNo are serialized with the list, matching the
  /// first two key parts of ReceiverLine.
  /// </summary>
  [DataContract]
  public class ReceiverLineList : ResourceList<ReceiverLine>
  {
    [DataMember]
    public int FepNo { get; set; }

    [DataMember]
    public int ReceiverNo { get; set; }
  }
}
