/*
 * In-memory print grid. EditGrid keeps rows of text cells, grows when a cell past the end is
 * addressed, and prints through a PrintDocument. The printout holds each unhidden template row,
 * then one line per row of DataSource's first table, with the columns chosen by the Tags of the
 * last template row. BindData instead copies single values into tagged cells. CYGridCtl wraps one
 * EditGrid and sends it to the printer or a preview dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalriMex.Grid.Control
{
    /// <summary>
    /// 打印表格：按 (列, 行) 取单元格，单元格有文字与 Tag（数据列名）
    /// </summary>
    public class CYGridCtl
    {
        public EditGrid EditGrid { get; } = new EditGrid();

        public bool NeedSavePreviewSet { get; set; }

        public void Print()
        {
            EditGrid.CreateDocument().Print();
        }

        public void Preview()
        {
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = EditGrid.CreateDocument();
                dlg.ShowDialog();
            }
        }
    }

    public class GridCell
    {
        public string Text = "";
        public object Tag;
    }

    public class GridRow
    {
        public List<GridCell> Cells = new List<GridCell>();
        /// <summary>
        /// Hidden rows are left out of the printout, but they still count toward Cols, and a hidden
        /// last row is still used as the field row.
        /// </summary>
        public bool Hidden;
    }

    public class GridRange
    {
        private readonly List<GridRow> rows;
        private readonly int first;
        private readonly int last;

        internal GridRange(List<GridRow> rows, int first, int last)
        {
            this.rows = rows;
            this.first = first;
            // The last index is cut back to the final row, so with 3 rows Rows(1, 10) covers rows
            // 1 and 2, and a range that starts past the end covers nothing.
            this.last = Math.Min(last, rows.Count - 1);
        }

        public bool Hidden
        {
            set
            {
                for (int i = first; i <= last; i++)
                    rows[i].Hidden = value;
            }
        }

        /// <summary>
        /// 自首行起删除 count 行，下方的行上移
        /// </summary>
        public void Delete(int count)
        {
            // Only first and count are used here. The count is cut to the rows that remain, so
            // with 5 rows, first 3 and count 10 remove rows 3 and 4.
            if (first < rows.Count)
                rows.RemoveRange(first, Math.Min(count, rows.Count - first));
        }
    }

    public class EditGrid
    {
        private readonly List<GridRow> rows = new List<GridRow>();

        /// <summary>
        /// 按行列出的表格数据：绑定表的每一行在模板之下打印一行，各列取模板末行单元格 Tag 所指的列
        /// </summary>
        public DataSet DataSource { get; set; }

        public int RowCount { get { return rows.Count; } }

        public int Cols
        {
            get
            {
                int cols = 0;
                foreach (GridRow r in rows)
                    cols = Math.Max(cols, r.Cells.Count);
                return cols;
            }
        }

        public GridCell Cell(int col, int row)
        {
            // Even reading through Cell enlarges the grid. Cell(2, 4) on an empty grid adds 5 rows
            // and gives row 4 three cells, so Cols becomes 3.
            while (rows.Count <= row)
                rows.Add(new GridRow());
            List<GridCell> cells = rows[row].Cells;
            while (cells.Count <= col)
                cells.Add(new GridCell());
            return cells[col];
        }

        public void SetText(int col, int row, object value)
        {
            Cell(col, row).Text = Format(value);
        }

        public GridRange Rows(int first, int last)
        {
            return new GridRange(rows, first, last);
        }

        /// <summary>
        /// 每个有 Tag 的单元格取数据集中第一张含该列的表的首行
        /// </summary>
        public void BindData(DataSet ds)
        {
            foreach (GridRow r in rows)
                foreach (GridCell c in r.Cells)
                {
                    if (c.Tag == null) continue;
                    foreach (DataTable dt in ds.Tables)
                        if (dt.Columns.Contains(c.Tag.ToString()) && dt.Rows.Count > 0)
                        {
                            c.Text = Format(dt.Rows[0][c.Tag.ToString()]);
                            break;
                        }
                }
        }

        private static string Format(object value)
        {
            // Dates print as yyyy-MM-dd with no time. Decimals and doubles get group separators
            // and 2 to 6 decimals, so 1234.5 prints as 1,234.50 and 0.1234567 as 0.123457. Other
            // values, ints included, use ToString, and DBNull prints as an empty string.
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd");
            if (value is decimal || value is double)
                return string.Format("{0:#,##0.00####}", value);
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// 要打印的各行：未隐藏的模板行，再加绑定表的各行
        /// </summary>
        public List<string[]> PrintLines()
        {
            List<string[]> lines = new List<string[]>();
            int cols = Cols;
            foreach (GridRow r in rows)
            {
                if (r.Hidden) continue;
                string[] line = new string[cols];
                for (int i = 0; i < cols; i++)
                    line[i] = i < r.Cells.Count ? r.Cells[i].Text : "";
                lines.Add(line);
            }
            if (DataSource != null && DataSource.Tables.Count > 0 && rows.Count > 0)
            {
                // In each data line, a column whose field-row cell has no Tag, or whose Tag is not
                // a column of the first table, prints blank. Every data line is Cols wide, like
                // the template lines.
                List<GridCell> fields = rows[rows.Count - 1].Cells;
                DataTable dt = DataSource.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    string[] line = new string[cols];
                    for (int i = 0; i < cols; i++)
                    {
                        object tag = i < fields.Count ? fields[i].Tag : null;
                        line[i] = tag != null && dt.Columns.Contains(tag.ToString()) ? Format(dr[tag.ToString()]) : "";
                    }
                    lines.Add(line);
                }
            }
            return lines;
        }

        internal PrintDocument CreateDocument()
        {
            List<string[]> lines = PrintLines();
            int next = 0;
            PrintDocument doc = new PrintDocument();
            // next is the index of the next line to print and carries over between PrintPage
            // calls; resetting it here makes printing the same document again start from the first
            // line.
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                // Drawn in points: Mono's printer reads display units as points.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                Rectangle b = e.MarginBounds;
                // MarginBounds are in hundredths of an inch and a point is 1/72 inch, so 0.72
                // converts between them: a 100-unit margin becomes 72 points.
                RectangleF m = new RectangleF(b.X * .72f, b.Y * .72f, b.Width * .72f, b.Height * .72f);
                using (Font font = new Font("宋体", 9f))
                {
                    float h = font.GetHeight(e.Graphics) + 4;
                    float y = m.Top;
                    while (next < lines.Count && y + h <= m.Bottom)
                    {
                        string[] line = lines[next++];
                        // Each cell gets an equal share of the width and nothing is clipped, so
                        // long text runs into the next cell; Max keeps the division valid for a
                        // line with no cells.
                        float w = m.Width / Math.Max(1, line.Length);
                        for (int i = 0; i < line.Length; i++)
                        {
                            e.Graphics.DrawString(line[i], font, Brushes.Black, m.Left + i * w, y);
                        }
                        y += h;
                    }
                }
                e.HasMorePages = next < lines.Count;
            };
            return doc;
        }
    }
}
