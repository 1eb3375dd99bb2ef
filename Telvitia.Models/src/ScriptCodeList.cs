/*
 * A serializable list of script codes that adds nothing to its base.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ScriptCodeList : ResourceList<ScriptCode>
    {
    }
}
