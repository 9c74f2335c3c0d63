/*
 * Stores an integer version number keyed by a required code of up to 40 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 缓存版本
    /// </summary>
    public class CacheVersion : BaseTable
    {
        [Required]
        [StringLength(40)]
        public string Code { get; set; }
        public int Version { get; set; }

        public CacheVersion()
        {

        }
    }

}
