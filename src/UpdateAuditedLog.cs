/*
 * Log entity recording one change to another entity: which model, which key, the kind of update
 * and the log text.
 */
using System.ComponentModel.DataAnnotations;
namespace Evrerel.Core.Models
{
    /// <summary>
    /// Inherits BaseTable's members; ModelName, ModelFullName, KeyId and UpdateType are required,
    /// with UpdateType limited to 10 characters and LogText declared without a length limit.
    /// </summary>
    public class UpdateAuditedLog : BaseTable
    {

        /// <summary>
        /// 实体名称
        /// </summary>
        [Display(Name = "实体名称")]
        [Required, MaxLength(200)]
        public string ModelName { get; set; }
        /// <summary>
        /// 实体全名
        /// </summary>
        [Display(Name = "实体全名")]
        [Required, MaxLength(400)]
        public string ModelFullName { get; set; }


        /// <summary>
        /// 主键Id
        /// </summary>
        [Display(Name = "主键Id")]
        [Required, MaxLength(40)]
        public string KeyId { get; set; }

        /// <summary>
        /// 更新方式
        /// </summary>
        [Display(Name = "更新方式")]
        [Required, MaxLength(10)]
        public string UpdateType { get; set; }

        /// <summary>
        /// 日志记录
        /// </summary>
        [Display(Name = "日志记录")]
        public string LogText { get; set; }
    }
}
