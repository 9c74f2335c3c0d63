/*
 * Defines a navigation menu entry with its own key and audit stamps; unlike the other models here
 * it does not derive from BaseTable. Entries form a tree through ParentMenuId, and
 * MenuComputerWhiteList rows point back to one by its Id. Two unmapped wrappers expose the stored
 * timestamps in local time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace Evrerel.Core.Models
{
    public class LeftMenu
    {
        /// <summary>
        /// Gives each new instance a key and creation time, so an entry built without setting them
        /// still has both.
        /// </summary>
        public LeftMenu()
        {
            // A GUID's 36-character text minus its four hyphens, upper-cased, leaves 32 hex
            // characters, inside the 40-character limit.
            this.Id = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            this.CreateTime =DateTimeOffset.Now;
        }
        [Key, MaxLength(40), Display(Name = "ID")]
        public string Id { set; get; }
        [MaxLength(40), Required, Display(Name = "系统分类ID")]
        public string SystemCatalogId { set; get; }
        [MaxLength(40), Required, Display(Name = "代码")]
        public string Code { set; get; }
        [Display(Name = "地址")]
        public string Path { get; set; }
        [Display(Name = "手机地址")]
        public string MobilePath { get; set; }
        [Display(Name = "显示名称")]
        public string Name { get; set; }
        [Display(Name = "菜单排序")]
        public int PageIndex { get; set; }
        [Required, Display(Name = "是否显示")]
        public bool IsDisplay { get; set; }
        [Display(Name = "层级")]
        public int MenuLevel { get; set; }
        [Display(Name = "菜单类型")]
        public MenuType MenuType { get; set; }
        [Display(Name = "限制使用电脑")]
        public bool LimitComputer { get; set; }
        /// <summary>
        /// Null for a root entry; MenuLevel and IsLeaf sit beside it and are not recomputed from it
        /// here.
        /// </summary>
        [MaxLength(40), Display(Name = "父级菜单ID")]
        public string ParentMenuId { get; set; }
        [Display(Name = "菜单图标")]
        public string Icon { get; set; }
        [Display(Name = "是否叶子")]
        public bool IsLeaf { get; set; }
        [Required, Display(Name = "创建时间")]
        public DateTimeOffset CreateTime { set; get; }
        /// <summary>
        /// Not set by the constructor, so callers must fill it before saving to satisfy Required.
        /// </summary>
        [Required, Display(Name = "创建用户ID")]
        public string CreateUser { set; get; }
        [Display(Name = "更新时间")]
        public DateTimeOffset? UpdateTime { set; get; }
        [Display(Name = "更新用户ID")]
        public string UpdateUser { set; get; }
        /// <summary>
        /// Reading converts CreateTime to the machine's local offset and writing stores the value
        /// as given, so the instant stays the same either way.
        /// </summary>
        [NotMapped]
        public DateTimeOffset CreateTimeLocal {
            get {

                return CreateTime.ToLocalTime();
            }
            set {
                CreateTime = value;
            }
        }

        /// <summary>
        /// Same pattern for the nullable UpdateTime; a null stays null through the ?. operator.
        /// </summary>
        [NotMapped]
        public DateTimeOffset? UpdateTimeLocal {
            get {

                return UpdateTime?.ToLocalTime();
            }
            set {
                UpdateTime = value;
            }
        }
    }


}
