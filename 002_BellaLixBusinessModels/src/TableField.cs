/*
 * Holds one column as three strings, its name, its value as text and its type, each starting
 * empty.
 */
namespace BellaLix.Business.Models
{
    public class TableField
    {
        public string ColumnName { get; set; }
        public string ColumnValue { get; set; }
        public string ColumnType { get; set; }

        public TableField()
        {
            ColumnName = "";
            ColumnValue = "";
            ColumnType = "";
        }
    }
}
