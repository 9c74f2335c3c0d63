/*
 * Records one user operation: project, URL path, operation name, free-text memo, client IP,
 * session id and browser details. Only Project and UrlPath are required.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统操作日志
    /// </summary>
    public class SystemLog : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "项目名称")]
        public string Project { get; set; }

        [Required]
        [StringLength(400)]
        [Display(Name = "URL路径")]
        public string UrlPath { get; set; }

        [StringLength(40)]
        [Display(Name = "操作。如：增加、修改、删除等")]
        public string Operation { get; set; }

        /// <summary>
        /// Memo holds the specifics of the operation, such as which person was added as an agent
        /// and over what scope.
        /// </summary>
        [Display(Name = "备注。可记录具体操作，如：增加XXX为代理人，范围")]
        public string Memo { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        [StringLength(40)]
        [Display(Name ="IP")]
        public string IpAddress { get; set; }

        [StringLength(200)]
        [Display(Name ="Session ID")]
        public string SessionId { get; set; }

        [Display(Name ="浏览器信息")]
        public string ClientInfo { get; set; }
    }
}
