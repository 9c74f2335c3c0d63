/*
 * Flattens a table's layout into one row per column, repeating table-level fields such as
 * TableName and Description on each row. Like TableColumn, it does not inherit BaseTable.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.Core.Models
{
    public class TableLayout
    {
        public string Id { get; set; }
        public string SystemCatalogId { get; set; }
        public string TableName { get; set; }
        public string Description { get; set; }
        public int ColOrder { get; set; }
        public string ColName { get; set; }
        public string ColId { get; set; }
        public string PrimaryKey { get; set; }
        public string ColType { get; set; }
        public int ColSize { get; set; }
        public int ColLength { get; set; }
        public int DecimalLength { get; set; }
        /// <summary>
        /// AllowNull and PrimaryKey are strings rather than bools, so their values come as text.
        /// </summary>
        public string AllowNull { get; set; }
        public string DefaultValue { get; set; }
        public string ColDescription { get; set; }
    }
}
