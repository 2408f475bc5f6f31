/*
 * Exercises the AssCardSortInfo panel on a shown form with two bound trees: asset sorts with a
 * two-level hierarchy, and an organisation tree. The constructor fills both tables and binds each
 * tree through InitTree, with name and number columns and a ParentID link. It wires BtnSearchEvent
 * to count calls and run the panel's Search over both tables. The tests press the search buttons
 * and read which node is focused. Names containing % and ' let searches for those characters be
 * checked as plain text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using JalriMex.CYBELIX.UI.A4.Common;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    public class TreePanelTests : IDisposable
    {
        private readonly Form host = new Form();
        private readonly AssCardSortInfo panel = new AssCardSortInfo();
        private readonly DataSet ds = new DataSet();
        /// <summary>
        /// Counts BtnSearchEvent calls; the messages test expects one per button press, including
        /// presses that end in a message.
        /// </summary>
        private int searchEvents;

        public TreePanelTests()
        {
            DataTable sort = ds.Tables.Add("A4AssSort");
            sort.Columns.Add("AssSortID"); sort.Columns.Add("ParentID"); sort.Columns.Add("AssSortName"); sort.Columns.Add("AssSortNO");
            // Top-level rows use an empty ParentID; the three 02xx rows are the only names that
            // share the key searched for below.
            sort.Rows.Add("01", "", "房屋建筑", "01");
            sort.Rows.Add("02", "", "通用类", "02");
            sort.Rows.Add("0201", "02", "机器设备", "0201");
            sort.Rows.Add("0202", "02", "电子设备", "0202");
            sort.Rows.Add("0203", "02", "运输设备", "0203");
            sort.Rows.Add("03", "", "50%折旧", "03");
            sort.Rows.Add("04", "", "O'K类", "04");
            DataTable orgn = ds.Tables.Add("DprIncOrgn");
            orgn.Columns.Add("DprIncOrgnID"); orgn.Columns.Add("ParentID"); orgn.Columns.Add("DprIncOrgnName"); orgn.Columns.Add("DprIncOrgnNO");
            orgn.Rows.Add("A", "", "总部", "A");
            orgn.Rows.Add("A1", "A", "一车间", "A1");

            Bind(panel.treeAssSort, "A4AssSort", "AssSortID", "AssSortName", "AssSortNO");
            Bind(panel.treeDprIncOrgn, "DprIncOrgn", "DprIncOrgnID", "DprIncOrgnName", "DprIncOrgnNO");
            panel.BtnSearchEvent += (s, e) => { searchEvents++; panel.Search(ds.Tables["A4AssSort"], ds.Tables["DprIncOrgn"]); };
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
        }

        private void Bind(TreeList tree, string table, string key, string name, string no)
        {
            JalriMex.CYBELIX.UI.Common.Function.InitTree(tree, new[] { "名称", "编号" }, new[] { name, no }, new[] { 220, 100 });
            tree.KeyFieldName = key;
            tree.ParentFieldName = "ParentID";
            tree.DataSource = new BindingSource(ds, table);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, closing the form that the constructor showed.
            host.Dispose();
        }

        /// <summary>
        /// Puts the key in the first tab's box and presses the given button; the two key boxes
        /// mirror each other, so the second tab sees the same text.
        /// </summary>
        private List<string> Search(string key, string button = "btnSearch_1")
        {
            panel.txtKey_1.Text = key;
            return Ui.Answer(() => Ui.Find<Button>(panel, button).PerformClick());
        }

        private string Focused(TreeList tree)
        {
            // Returns null when no node is focused, otherwise the key field value of the focused
            // node.
            return tree.FocusedNode == null ? null : tree.FocusedNode.GetValue(tree.KeyFieldName).ToString();
        }

        [Fact]
        public void SearchStepsThroughMatchesAndWraps()
        {
            List<string> seen = new List<string>();
            // Four presses with one key are expected to step through the three matches and wrap
            // back to the first.
            for (int i = 0; i < 4; i++)
            {
                Assert.Empty(Search("设备"));
                seen.Add(Focused(panel.treeAssSort));
            }
            Assert.Equal(new[] { "0201", "0202", "0203", "0201" }, seen);
        }

        [Fact]
        public void SearchMessagesTabResetAndLiteralKeys()
        {
            Assert.Equal(new[] { "请输入查询关键字！" }, Search("  "));
            Assert.Equal(new[] { "未查找到对应的数据！" }, Search("没有"));

            // Two presses focus the second match; switching tabs and back is expected to restart
            // at the first match.
            Search("设备");
            Search("设备");
            Assert.Equal("0202", Focused(panel.treeAssSort));
            panel.SelectTab(1);
            Assert.Equal(AssCardSortInfo.SelectTreeType.DprIncOrgn, panel.SelectType);
            Search("车间", "btnSearch_2");
            Assert.Equal("A1", Focused(panel.treeDprIncOrgn));
            panel.SelectTab(0);
            Assert.Equal(AssCardSortInfo.SelectTreeType.AssSort, panel.SelectType);
            Search("设备");
            Assert.Equal("0201", Focused(panel.treeAssSort));

            // % and ' are matched as plain characters. % finds only the one name that contains it,
            // so repeating that search stays on the same node.
            Search("%");
            Assert.Equal("03", Focused(panel.treeAssSort));
            Search("%");
            Assert.Equal("03", Focused(panel.treeAssSort));
            Search("'");
            Assert.Equal("04", Focused(panel.treeAssSort));
            Assert.Equal(9, searchEvents);
        }

        [Fact]
        public void KeyBoxesMirrorAndCollapseAll()
        {
            panel.txtKey_2.Text = "机器";
            Assert.Equal("机器", panel.txtKey_1.Text);
            panel.txtKey_1.Text = "电子";
            Assert.Equal("电子", panel.txtKey_2.Text);

            // TreeCollapseAll is expected to collapse the sort tree even while the second tab is
            // selected, with SelectType back on AssSort afterwards.
            panel.treeAssSort.ExpandAll();
            panel.SelectTab(1);
            panel.TreeCollapseAll();
            Assert.False(panel.treeAssSort.Nodes[1].IsExpanded);
            Assert.Equal(AssCardSortInfo.SelectTreeType.AssSort, panel.SelectType);
        }

        [Fact]
        public void CtrlSExportsTreeWithParentsToXls()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // OnKeyDown is protected on Control, so Ctrl+S is raised through reflection; the temp
            // path is handed to Ui.ChooseFile.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            List<string> texts = Ui.Answer(() => onKeyDown.Invoke(panel.treeAssSort, new object[] { new KeyEventArgs(Keys.Control | Keys.S) }), Ui.ChooseFile(file));
            Assert.Equal(new[] { "保存成功！" }, texts);

            ISheet sheet;
            using (FileStream fs = File.OpenRead(file))
                sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            // Row 0 holds the column captions. Each later row's outline level is its node depth,
            // so the children of 02 are level 1, in node order.
            Assert.Equal("名称", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("编号", sheet.GetRow(0).GetCell(1).StringCellValue);
            List<string> rows = new List<string>();
            for (int i = 1; i <= sheet.LastRowNum; i++)
                rows.Add(sheet.GetRow(i).OutlineLevel + ":" + sheet.GetRow(i).GetCell(0).StringCellValue + ":" + sheet.GetRow(i).GetCell(1).StringCellValue);
            Assert.Equal(new[] { "0:房屋建筑:01", "0:通用类:02", "1:机器设备:0201", "1:电子设备:0202", "1:运输设备:0203", "0:50%折旧:03", "0:O'K类:04" }, rows);
            // treeList1 is expected hidden after the export.
            Assert.False(panel.treeList1.Visible);
            File.Delete(file);
        }
    }
}
