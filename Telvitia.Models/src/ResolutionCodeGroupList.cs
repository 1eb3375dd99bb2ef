/*
 * Collection of ResolutionCodeGroup items with only a parameterless constructor.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ResolutionCodeGroupList : ResourceList<ResolutionCodeGroup>
    {
        public ResolutionCodeGroupList()
        {
        }
    }
}
