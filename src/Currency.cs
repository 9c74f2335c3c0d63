/*
 * Currency record with a required code of at most 40 characters and a required name of at most
 * 400.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 币别
    /// </summary>
    public class Currency : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "币别代码")]
        public string Code { get; set; }

        [Required]
        [StringLength(400)]
        [Display(Name = "币别名称")]
        public string Name { get; set; }
    }
}
