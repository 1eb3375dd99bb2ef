/*
 * Groups log entries under one serial number; the constructor starts log as an empty list, so
 * entries can be added without a null check.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models
{
  public class NotifyLogObject
  {
    public NotifyLogObject()
    {
      log = new List<NotifyLog>();
    }

    [DataMember]
    public int serialno { get; set; }

    [DataMember]
    public List<NotifyLog> log { get; set; }    
  }

  public class NotifyLogObjectList { }
}
