/*
 * Holds a menu node with its permission value for display, and MenuView adds an active flag on
 * top.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// NotMapped excludes this class from the Entity Framework model, so it has no table of its
    /// own.
    /// </summary>
    [NotMapped]
    public class MenuPermission
    {
        public string Id { get; set; }

        /// <summary>
        /// 栏位编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 栏位名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 上级节点
        /// </summary>
        public string ParentMenuId { get; set; }

        public string SystemCatalogId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 路由地址
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Defaults to 0, with no bits set, until a caller assigns a value.
        /// </summary>
        public int Permission { get; set; } = 0;

        public bool IsLeaf { get; set; }

        public bool LimitComputer { get; set; } = false;

    }

    public class MenuView : MenuPermission
    {
        public bool IsActive { get; set; }
    }
}
