/*
 * Holds one employee's profile as a table row: name parts, status, default department, location,
 * contact, account and reporting data. Every property is virtual except UserId, so a derived class
 * can override all the others.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Evrerel.Core;


namespace Evrerel.Core.Models
{
    public class EmployeeBase: BaseTable
    {

        [StringLength(100), Display(Name = "名")]
        public virtual string FirstName { get; set; }
        [StringLength(100), Display(Name = "姓")]
        public virtual string LastName { get; set; }

        /// <summary>
        /// Required and capped at 200 characters, while FirstName and LastName are optional;
        /// nothing here builds it from them.
        /// </summary>
        [Required, StringLength(200), Display(Name = "姓名")]
        public virtual string UserName { get; set; }
        /// <summary>
        /// Display text codes gender as 0 unspecified, 1 male, 2 female and 3 other.
        /// </summary>
        [Display(Name = "性别。0:未指定;1:男;2:女;3:其它")]
        public virtual int Gender { get; set; }
        /// <summary>
        /// Display text codes status as 0 new, 1 effective and 2 inactive; this is kept apart from
        /// Enabled, which flags the account.
        /// </summary>
        [Display(Name = "状态。0：新增；1：生效；2：失效")]
        public virtual int Status { get; set; }
        [StringLength(40), Display(Name = "默认部门ID")]
        public virtual string DepartmentId { get; set; }

        [StringLength(200), Display(Name = "抬头")]
        public virtual string Title { get; set; }
        [StringLength(40), Display(Name = "岗位")]
        public virtual string Position { get; set; }
        [Display(Name = "默认语言")]
        [StringLength(10)]
        public virtual string DefalutLanguage { get; set; }
        [Display(Name = "所在国家/地区")]
        [StringLength(40)]
        public virtual string Country { get; set; }
        [Display(Name = "办公地点")]
        [StringLength(200)]
        public virtual string Office { get; set; }
        [Display(Name = "公司代码")]
        [StringLength(40)]
        public virtual string CompanyCode { get; set; }
        [Display(Name = "工厂")]
        [StringLength(40)]

        public virtual string Site { get; set; }
        [Display(Name = "Email")]
        [StringLength(200)]
        public virtual string Email { get; set; }

        /// <summary>
        /// The 450-character cap matches DepartmentUser.UserId, so the same user id fits both
        /// tables.
        /// </summary>
        [StringLength(450), Display(Name = "人员ID")]
        public string UserId { get; set; }

        [Display(Name = "域账号")]
        [StringLength(200)]
        public virtual string ADAccount { get; set; }

        [Display(Name = "员工类型")]
        public virtual EmployeeType EmployeeType { get; set; }
        [Display(Name = "账号是否有效")]
        public virtual bool Enabled { get; set; }

        /// <summary>
        /// Capped at 40 characters like DepartmentId, whereas UserId allows up to 450.
        /// </summary>
        [Display(Name = "直属上级")]
        [StringLength(40)]
        public virtual string ReportTo { get; set; }

        [Display(Name = "岗位")]
        public virtual int ManageLevel { get; set; }

        /// <summary>
        /// Per its display text, the user who takes over after the employee leaves; 40 characters,
        /// fewer than the 450 UserId allows.
        /// </summary>
        [Display(Name = "离职代理")]
        [StringLength(40)]
        public virtual string DelegateUserId { get; set; }


    }
}
