/*
 * Collection of ReportTemplate records that carries one report category for all of them.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [ProfilePath("reports|reporttemplates")]
    [DataContract]
    public class ReportTemplateList : ResourceList<ReportTemplate>
    {
        [DataMember]
        [StringLength(10)]
        public string ReportCategory { get;set; }

        /// <summary>
        /// Overwrites each template's ReportCategory with the list's value and sets its inherited
        /// ProfilePath from PermissionPath, so a null PermissionPath yields a null ProfilePath.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach(var item in this)
            {
                item.ReportCategory = ReportCategory;
                item.ProfilePath = item.PermissionPath;
            }
        }
    }
    
}
