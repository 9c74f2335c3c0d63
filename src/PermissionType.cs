/*
 * Entity for a permission type bound to one left-menu entry, with creation and update audit fields
 * and local-time views of both timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 权限类型
    /// </summary>
    public class PermissionType
    {
        [Key, MaxLength(40)]
        public string Id { get; set; }

        [MaxLength(400)]
        public string Name { get; set; }

        public int Position { get; set; }
        /// <summary>
        /// Required foreign key to the menu; the navigation below is JsonIgnore, so serializing a
        /// permission type leaves the menu out.
        /// </summary>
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
        [Required, MaxLength(40)]
        public string CreateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTimeOffset? UpdateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [MaxLength(40)]
        public string UpdateUser { get; set; }

        /// <summary>
        /// Not stored; the getter converts the stored instant to the host's local offset, while the
        /// setter stores the given value unchanged, so the instant itself round-trips.
        /// </summary>
        [NotMapped]
        public DateTimeOffset CreateTimeLocal { get => CreateTime.ToLocalTime(); set => CreateTime = value; }

        [NotMapped]
        public DateTimeOffset? UpdateTimeLocal
        { get => UpdateTime?.ToLocalTime(); set => UpdateTime = value; }
    }
}
