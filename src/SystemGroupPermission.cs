/*
 * Grants a group an integer permission on one menu entry and its page code within a system
 * catalog. SystemGroupId holds the key, and Group is the optional navigation to the SystemGroup
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统权限群组权限
    /// </summary>
	public class SystemGroupPermission : BaseTable
    {
        [Required]
        [MaxLength(40)]
        [Display(Name = "系统分类ID")]
        public string SystemCatalogId { get; set; }

        [Required]
        [MaxLength(40)]
        [Display(Name = "权限组Id")]
        public string SystemGroupId { get; set; }
        public virtual SystemGroup? Group { get; set; }

        [Required]
        [MaxLength(40)]
        [Display(Name = "菜单ID")]
        public string LeftMenuId { get; set; }

        [Required]
        [MaxLength(400)]
        [Display(Name = "页面代码，菜单代码")]
        public string PageCode { get; set; }

        [Display(Name = "权限")]
        public int Permission { get; set; }
    }
}
