/*
 * Describes a company within a group hierarchy, with codes, names, tax number, default currency
 * and an enabled flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 公司
    /// </summary>
    public class Company : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string Code { get; set; }

        [Required]
        [StringLength(400)]
        [Display(Name = "公司名称")]
        public string Name { get; set; }

        [StringLength(400)]
        [Display(Name = "本地化名称")]
        public string LocalizationName { get; set; }

        [StringLength(40)]
        [Display(Name = "公司简称")]
        public string ShortName { get; set; }

        [StringLength(100)]
        [Display(Name = "税号")]
        public string TaxNo { get; set; }

        /// <summary>
        /// Points to the parent company's Id; the 40-character cap matches the Id length set in
        /// BaseTable.
        /// </summary>
        [StringLength(40)]
        [Display(Name = "上级公司Id")]
        public string ParentCompanyId { get; set; }

        /// <summary>
        /// Per the display text, level 0 is the group itself, 1 is the companies directly beneath
        /// it, and so on down.
        /// </summary>
        [Display(Name = "层级。0为集团，1为下面1级公司，以此类推")]
        public int CompanyLevel { get; set; }

        [Display(Name = "默认币别")]
        public string DefaultCurrency { get; set; }

        [Display(Name = "可用性")]
        public bool Enabled { get; set; }
        public Company()
        {

        }
    }
}
