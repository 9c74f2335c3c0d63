/*
 * Registers a database table name and description under a system catalog. SystemCatalogId is the
 * key, and SystemCatalog is the optional navigation to that catalog.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 数据表定义
    /// </summary>
	public class SystemTableDefine : BaseTable
    {
        [StringLength(40)]
        [Display(Name="系统分类Id")]
        public string SystemCatalogId { get; set; }
        public virtual SystemCatalog? SystemCatalog { get; set; }

        [StringLength(40)]
        [Display(Name="表名")]
        public string TableName { get; set; }

        [StringLength(200)]
        [Display(Name="描述")]
        public string TableDescription { get; set; }

        [Display(Name="备注")]
        public string Memo { get; set; }
    }
}
