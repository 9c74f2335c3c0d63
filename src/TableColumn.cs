/*
 * Carries one column's metadata, such as ordinal, type name, nullability, length, precision and
 * scale. It does not inherit BaseTable, so it has no Id or audit fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    /// <summary>
    /// 数据库表列
    /// </summary>
    public class TableColumn
    {
        public int columne_ordinal { get; set; }
        public string name { get; set; }
        public bool is_nullable { get; set; }
        public string system_type_name { get; set; }
        public int max_length { get; set; }
        public int precision { get; set; }
        public int scale { get; set; }
    }
}
