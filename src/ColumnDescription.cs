/*
 * Holds a free-text description for one column of a named database table; the table and column
 * names are each capped at 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 数据库表列描述
    /// </summary>
    public class ColumnDescription : BaseTable
    {
        [StringLength(100)]
        [Display(Name = "表名")]
        public string TableName { get; set; }

        [StringLength(100)]
        [Display(Name = "列名")]
        public string ColumnName { get; set; }

        [Display(Name = "描述")]
        public string Description { get; set; }

        public ColumnDescription()
        {

        }
    }
}
