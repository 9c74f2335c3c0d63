/*
 * Defines a numbering rule by code and name. It carries an optional prefix, a date rule of up to 8
 * characters, and SerialLeng for the length of the serial part.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 流水号规则
    /// </summary>
    public class SequenceRule : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "代码")]
        public string Code { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "名称")]
        public string Name { get; set; }

        [StringLength(8)]
        [Display(Name = "日期规则")]
        public string DateRule { get; set; }

        [Display(Name = "序列号长度")]
        public int SerialLeng { get; set; }

        [StringLength(20)]
        [Display(Name ="前缀")]
        public string Prefix { get; set; }

    }
}
