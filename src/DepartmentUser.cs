/*
 * Links one user to one department and holds the sign-off data for that membership: title,
 * approval level, allowed actions, default flag and order among peers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class DepartmentUser : BaseTable
    {
        [Required, StringLength(450), Display(Name = "用户ID")]
        public string UserId { get; set; }
        [Required, StringLength(40), Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// Left out of JSON, so a serialized membership carries only DepartmentId, not the
        /// department and its parent chain.
        /// </summary>
        [JsonIgnore]
        public virtual Department Department { get; set; }

        [StringLength(40), Display(Name = "职位名称")]
        public string Title { get; set; }
        [Display(Name = "审批权限级别")]
        public int ApprovalLevel { get; set; }
        /// <summary>
        /// The codes are distinct powers of two, so one int can hold several actions; 33 is 1
        /// (approve) plus 32 (copy).
        /// </summary>
        [Display(Name = "签核功能权限。1：同意；2：驳回；4：退回修改；8:加签；16：转签；32：抄送")]
        public int FlowActionPermission { get; set; }
        [Display(Name = "默认申请部门-用于签核")]
        public bool RequireDefault { get; set; }
        [Display(Name = "同级签核顺序")]
        public int SameLevelOrder { get; set; }


    }
}
