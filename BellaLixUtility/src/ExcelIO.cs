using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;

namespace BellaLix.Utility
{
    /// <summary>
    /// Writes a table to an Excel workbook (.xls) at ExcelFileName: a header row of column names,
    /// then one row per data row, numbers as numbers and dates as dd-MMM-yyyy text.
    /// </summary>
    public class ExcelIO
    {
        public string ExcelFileName { get; set; }

        public void GenerateExcel(DataTable table)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
                header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);

            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object value = table.Rows[r][c];
                    ICell cell = row.CreateCell(c);
                    if (value is DateTime)
                        cell.SetCellValue(((DateTime)value).ToString("dd-MMM-yyyy"));
                    else if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(Common.ToString(value));
                }
            }

            using (FileStream file = new FileStream(ExcelFileName, FileMode.Create, FileAccess.Write))
                workbook.Write(file);
        }
    }
}
