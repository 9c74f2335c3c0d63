/*
 * Describes a company department as a table row that can point at a parent department through
 * ParentDepartmentId, forming a tree whose depth is kept in DepartmentLevel.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Evrerel.Core;

namespace Evrerel.Core.Models
{
    public class Department : BaseTable
    {
        [Required, StringLength(40), Display(Name = "公司Id")]
        public string CompanyId { get; set; }
        [Required, StringLength(40), Display(Name = "部门代码")]
        public string Code { get; set; }
        [Required, StringLength(200), Display(Name = "部门名称")]
        public string Name { get; set; }
        /// <summary>
        /// Stored, not computed from the parent chain, so whoever moves a department must update
        /// this level to match.
        /// </summary>
        [Required, Display(Name = "部门层级。0为顶级，1为1级部门，以此类推")]
        public int DepartmentLevel { get; set; }
        [StringLength(40), Display(Name = "父级部门ID")]
        public string ParentDepartmentId { get; set; }
        /// <summary>
        /// Binds the navigation to ParentDepartmentId; since that id is optional, a null leaves the
        /// department without a parent.
        /// </summary>
        [ForeignKey("ParentDepartmentId")]
        public virtual Department ParentDepartment { get; set; }
        [Required, Display(Name = "是否有效")]
        public bool Enabled { get; set; }
        /// <summary>
        /// Display text codes 0 as a physical department, 1 as a virtual one and 2 as a role.
        /// </summary>
        [Display(Name = "部门类型。0：实体部门；1：虚拟部门；2：角色")]
        public int DepartmentType { get; set; }

    }
}
