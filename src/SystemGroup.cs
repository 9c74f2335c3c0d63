/*
 * Defines a permission group within a system catalog, optionally tied to a company. Each group has
 * a free grouping label for management, an enabled flag and a default-group flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统权限群组
    /// </summary>
    public class SystemGroup : BaseTable
    {
        [Required]
        [MaxLength(40)]
        [Display(Name = "系统分类ID")]
        public string SystemCatalogId { get; set; }

        [MaxLength(40)]
        [Display(Name = "公司Id")]
        public string CompanyId { get; set; }

        /// <summary>
        /// Catalog is a plain label for sorting groups and is separate from SystemCatalogId.
        /// </summary>
        [MaxLength(100)]
        [Display(Name = "分组，方便快速管理")]
        public string Catalog { get; set; }

        [Required]
        [MaxLength(100)]
        [Display(Name = "群组名称")]
        public string Name { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }

        [Display(Name = "是否有效")]
        public bool Enabled { get; set; }

        [Display(Name = "默认权限组")]
        public bool IsDefault { get; set; }
    }
}
