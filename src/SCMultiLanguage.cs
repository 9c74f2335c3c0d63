/*
 * Pairs a system catalog id with a multi-language id, one row per link; both are required and
 * capped at 40 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class SCMultiLanguage : BaseTable
    {

        [MaxLength(40), Required, Display(Name = "系统分类Id")]
        public string SystemCatalogId { get; set; }
  
        [MaxLength(40), Required, Display(Name = "多语言Id")]
        public string MultiLanguageId { get; set; }






    }

}
