/*
 * Entity granting one system user a permission value for one page code under a catalog entry and a
 * left-menu entry, with audit fields and local-time views of them. Permission is an int bitmask
 * whose top bit is documented as the initiate right; 1<<31 in an int is -2147483648, so a value
 * with that bit set is negative, and bits must be tested with AND, not by sign.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统用户单据权限
    /// </summary>
    public class UserOpPermission
    {
        [Key, MaxLength(40)]
        public string Id { get; set; }


        /// <summary>
        /// 业务操作Id
        /// </summary>
        [Required, MaxLength(40)]
        public string SystemCatalogId { get; set; }

        /// <summary>
        /// 页面标识码
        /// </summary>
        [Required, MaxLength(400)]
        public string PageCode { get; set; }

        /// <summary>
        /// 系统用户Id
        /// </summary>
        [Required, MaxLength(40)]
        public string UserId { get; set; }

        /// <summary>
        /// 权限 二进制变量 最高位为发起 计算公式 1&lt;&lt;31 
        /// </summary>
        public int Permission { get; set; }

        [Required, MaxLength(40)]
        public string LeftMenuId { get; set; }

        [JsonIgnore]
        public virtual LeftMenu LeftMenu { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Required]
        public DateTimeOffset CreateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Required]
        public string CreateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTimeOffset? UpdateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// Converts to local time on read and stores the given value on write; unlike
        /// PermissionType, the user columns here declare no MaxLength.
        /// </summary>
        [NotMapped]
        public DateTimeOffset CreateTimeLocal { get => CreateTime.ToLocalTime(); set => CreateTime = value; }

        [NotMapped]
        public DateTimeOffset? UpdateTimeLocal
        { get => UpdateTime?.ToLocalTime(); set => UpdateTime = value; }
    }
}
