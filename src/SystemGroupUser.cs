/*
 * Links a user to a permission group; the user id allows 450 characters, more than the 40 used for
 * group ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 系统用户与权限群组
    /// </summary>
    public class SystemGroupUser : BaseTable
    {
        [Required]
        [MaxLength(450)]
        [Display(Name = "用户Id")]
        public string SystemUserId { get; set; }

        [Required]
        [MaxLength(40)]
        [Display(Name = "权限组Id")]
        public string SystemGroupId { get; set; }
        public virtual SystemGroup? Group { get; set; }
    }
}
