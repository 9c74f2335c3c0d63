using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统分类
    /// </summary>
    public class SystemCatalog: BaseTable
    {
        /// <summary>
        /// 分类代码
        /// </summary>
        [Display(Name = "分类代码")]
        [StringLength(40)]
        public string Code { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        [Display(Name = "分类名称")]
        [StringLength(200)]
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
