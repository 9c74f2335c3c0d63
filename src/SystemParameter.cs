/*
 * Stores one configurable parameter under a system catalog and parameter type. Each parameter is
 * identified by a code and has two string settings, a sort order and an enabled flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SystemParameter : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "系统分类")]
        public string SystemCatalogId { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "参数类型")]
        public string ParameterType { get; set; }

        [Display(Name = "排序")]
        public int OrderNumber { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "参数代码")]
        public string Code { get; set; }

        [Display(Name = "参数名称")]
        public string Name { get; set; }

        /// <summary>
        /// Value is required while DefaultValue may be left empty; the display names call them
        /// setting value 1 and 2.
        /// </summary>
        [Required]
        [StringLength(400)]
        [Display(Name = "设置值1")]
        public string Value { get; set; }

        [StringLength(400)]
        [Display(Name = "设置值2")]
        public string DefaultValue { get; set; }

        [Display(Name = "有效")]
        public bool Enabled { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
