/*
 * Defines the audit fields shared by the models: creation and update time and user. BaseTable adds
 * a generated string key and two unmapped local-time views of the timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core
{
    /// <summary>
    /// A Table interface
    /// </summary>
	public interface IBaseForm
    {
        DateTimeOffset CreateTime { get; set; }
        string CreateUser { get; set; }

        DateTimeOffset? UpdateTime { get; set; }
        string UpdateUser { get; set; }
    }
    /// <summary>
    /// Base table
    /// </summary>
    public class BaseTable
        : IBaseForm
    {
        public BaseTable()
        {
            // The Guid with its hyphens removed and upper-cased is 32 hex characters, within the
            // 40-character limit.
            Id = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            // CreateUser is not set here, so callers must fill it before validation because it is
            // Required.
            CreateTime = DateTimeOffset.Now;
        }
        
        [Key]
        [StringLength(40)]
        [Display(Name="ID")]
        public string Id { get; set; }

        [Required]
        [Display(Name = "创建时间")]
        public DateTimeOffset CreateTime { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "创建用户ID")]
        public string CreateUser { get; set; }

        [Display(Name = "更新时间")]
        public DateTimeOffset? UpdateTime { get; set; }

        [StringLength(40)]
        [Display(Name = "更新用户ID")]
        public string UpdateUser { get; set; }

        /// <summary>
        /// NotMapped keeps this out of the database mapping; the getter converts to the local
        /// offset, and the setter stores the value unchanged.
        /// </summary>
        [NotMapped]
        public DateTimeOffset CreateTimeLocal
        {
            get
            {
                return CreateTime.ToLocalTime();
            }

            set
            {
                CreateTime = value;
            }
        }

        [NotMapped]
        public DateTimeOffset? UpdateTimeLocal
        {
            get
            {
                return UpdateTime?.ToLocalTime();
            }

            set
            {
                UpdateTime = value;
            }
        }
    }
}
