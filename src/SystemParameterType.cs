/*
 * Defines a named parameter type with a description, an enabled flag and a Catalog value
 * separating system parameters from custom ones.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统参数类型
    /// </summary>
    public class SystemParameterType : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "参数类型")]
        public string ParameterType { get; set; }

        [Display(Name = "描述")]
        public string Description { get; set; }

        /// <summary>
        /// Per the display text, 0 means system parameter and 1 means custom parameter.
        /// </summary>
        [Display(Name = "分类。0:系统参数；1:自定义参数")]
        public int Catalog { get; set; }

        [Display(Name = "有效")]
        public bool Enabled { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
