/*
 * Loads a text print template into a CYGridCtl and writes header text into its cells.
 * InitGridForBind, which InitCYGridCtl just calls, first clears the data source and every row. It
 * then makes one grid row per template line and one cell per |-separated part, and keeps any text
 * after the first = as the cell's Tag. SetGridHeader afterwards overwrites single cells in those
 * rows.
 */
using System;
using System.IO;
using JalriMex.Grid.Control;

namespace JalriMex.CYBELIX.UI.Common
{
    public enum ENUMHAlignMent
    {
        halLeft,
        halCenter,
        halRight
    }

    /// <summary>
    /// 打印表格操作。模板为库旁 PrintTemplates 目录下的 名称.txt：每行一个表格行，单元格以 | 分隔，
    /// 单元格“文字=列名”的 = 后为取数的数据列名（Tag）。列表单据的模板末行为各列标题与列名。
    /// </summary>
    public static class GridOprs
    {
        public static bool InitCYGridCtl(CYGridCtl grid, string templateName)
        {
            return InitGridForBind(grid, templateName);
        }

        public static bool InitGridForBind(CYGridCtl grid, string templateName)
        {
            // The folder is looked up beside the assembly file found through CodeBase; when the
            // file is missing, the grid is left as it was and the method returns false.
            string file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(GridOprs).Assembly.CodeBase).LocalPath), "PrintTemplates", templateName + ".txt");
            if (!File.Exists(file))
                return false;

            grid.EditGrid.DataSource = null;
            // This empties the grid; on an empty grid, Rows(0, -1) deletes nothing, because Delete
            // first checks that its start row exists.
            grid.EditGrid.Rows(0, grid.EditGrid.RowCount - 1).Delete(grid.EditGrid.RowCount);
            string[] lines = File.ReadAllLines(file);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] cells = lines[row].Split('|');
                for (int col = 0; col < cells.Length; col++)
                {
                    int tag = cells[col].IndexOf('=');
                    // For a cell "Total=Amount", the text is "Total" and the Tag "Amount"; only
                    // the first = splits, and a cell without one keeps its whole text and gets no
                    // Tag.
                    grid.EditGrid.SetText(col, row, tag < 0 ? cells[col] : cells[col].Substring(0, tag));
                    if (tag >= 0)
                        grid.EditGrid.Cell(col, row).Tag = cells[col].Substring(tag + 1);
                }
            }
            return true;
        }

        /// <summary>
        /// 在表头行 row（1 至 4）的左、中、右写入文字
        /// </summary>
        public static void SetGridHeader(CYGridCtl grid, string text, int row, ENUMHAlignMent align)
        {
            // The row is not checked against any range, and SetText creates it if it is missing.
            // With 7 columns, center writes to column (7-1)/2 = 3 and right writes to column 6.
            int col = 0;
            if (align == ENUMHAlignMent.halCenter)
                col = (grid.EditGrid.Cols - 1) / 2;
            else if (align == ENUMHAlignMent.halRight)
                col = grid.EditGrid.Cols - 1;
            grid.EditGrid.SetText(col, row, text);
        }
    }
}
