/*
 * Records the rate of one currency from an effective date onward, so a currency can have several
 * rows over time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class ExchangeRate : BaseTable
    {
        [Required, StringLength(40), Display(Name = "币别Id")]
        public string CurrencyId { get; set; }
        public virtual Currency Currency { get; set; }
        [Display(Name = "生效日期")]
        public DateTimeOffset EffectiveDate { get; set; }
        /// <summary>
        /// Stored with six decimal places, so 7.123456 keeps every digit but a seventh decimal
        /// place cannot be held.
        /// </summary>
        [Display(Name = "汇率"), Column(TypeName = "decimal(18, 6)")]
        public decimal Rate { get; set; }
    }
}
