using System.Collections.Generic;

namespace Telvitia.Models
{
      /// <summary>
      /// Contract that exposes a settable string-keyed dictionary of objects as context, so readers
      /// must cast the values they take out.
      /// </summary>
      public interface IResourceContext
        {
            Dictionary<string, object> Context { get; set; }
       }
}
