/*
 * Associates a computer name, optional IP address and user name with one LeftMenu entry through
 * LeftMenuId, whose 40-character cap matches LeftMenu.Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Evrerel.Core;
namespace Evrerel.Core.Models
{
    public class MenuComputerWhiteList : BaseTable
    {
        [Required, MaxLength(40)]
        public string LeftMenuId { get; set; }
        public virtual LeftMenu LeftMenu { get; set; }
        [Required, MaxLength(100)]
        public string ComputerName { get; set; }
        [MaxLength(100)]
        public string IPAddress { get; set; }
        [Required, MaxLength(100)]
        public string UserName { get; set; }
       
        /// <summary>
        /// Has no length limit, unlike the other strings here.
        /// </summary>
        public string Memo { get; set; }

    }
}
