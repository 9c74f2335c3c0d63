/*
 * Tracks the last number issued under a SequenceRule for a given prefix, linked to the rule
 * through RuleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{/// <summary>
 /// 流水号值
 /// </summary>
    public class SequenceValue : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "编号规则Id")]
        public string RuleId { get; set; }

        /// <summary>
        /// ForeignKey names RuleId as the column backing this navigation, so both must refer to the
        /// same rule.
        /// </summary>
        [ForeignKey("RuleId")]
        public virtual SequenceRule Rule { get; set; }

        [StringLength(20)]
        [Display(Name = "前缀")]
        public string Prefix { get; set; }

        [Display(Name = "最后编号值")]
        public int LastValue { get; set; }
    }
}
