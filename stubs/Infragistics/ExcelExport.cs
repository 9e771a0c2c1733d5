// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport (UltraGridExcelExporter): writes the grid's visible columns and rows to an .xls through NPOI.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        // Header row of captions in visible order, then one row per grid row (numbers numeric, value lists as their text).
        public void Export(UltraGrid grid, string fileName)
        {
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var cols = grid.DisplayLayout.Bands[0].Ordered.Where(c => !c.Hidden).ToList();
            var head = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++) head.CreateCell(i).SetCellValue(cols[i].Header.Caption);
            int n = 1;
            foreach (var r in grid.Rows)
            {
                var row = sheet.CreateRow(n++);
                for (int i = 0; i < cols.Count; i++)
                {
                    var v = r.Cells[cols[i].Key].Value;
                    var item = cols[i].ValueList?.Find(v);
                    var code = Convert.GetTypeCode(v);
                    if (item != null) row.CreateCell(i).SetCellValue(item.DisplayText);
                    else if (code == TypeCode.Boolean) row.CreateCell(i).SetCellValue((bool)v);
                    else if (code >= TypeCode.SByte && code <= TypeCode.Decimal) row.CreateCell(i).SetCellValue(Convert.ToDouble(v));
                    else if (v is DateTime d) row.CreateCell(i).SetCellValue(d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss"));
                    else if (code != TypeCode.DBNull && code != TypeCode.Empty) row.CreateCell(i).SetCellValue(Convert.ToString(v));
                }
            }
            using (var f = File.Create(fileName)) book.Write(f);
        }
    }
}
