/*
 * Holds one translated display value for a text code in a given language, with a flag marking
 * whether the translation has been confirmed.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 多语言
    /// </summary>
    public class MultiLanguage : BaseTable
    {
        [Display(Name ="语言代码")]
        [MaxLength(50)]
        [Required]
        public string Code { get; set; }

        [Display(Name = "语言类型")]
        [MaxLength(10)]
        [Required]
        public string Language { get; set; }

        [Display(Name = "显示值")]
        public string Value { get; set; }

        [Display(Name = "已订正")]
        public bool Confirmed { get; set; }

        public MultiLanguage()
        {

        }

    }
}
