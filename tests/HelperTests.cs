/*
 * Checks the shared helpers in A4.Function against plain DevExpress and WinForms controls,
 * DataSets and the global variables those helpers read. CodeTable gives each test the same
 * three-row table T. BoundGrid shows that table in a GridView on a host form through a
 * BindingSource sorted by Code descending, so row handles follow the view order, not the table
 * order. Several tests change global state: the date format, fiscal year, period flags and
 * business date. DateHelpers sets the date format back at its end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using JalriMex.Common.UI;
using Xunit;
using A4 = JalriMex.CYBELIX.UI.A4.Common;
using IC = JalriMex.CYBELIX.IC.A4.Common;

namespace Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Rows are added in Code order A, B, C; Kind X is on A and C, which the filter checks rely
        /// on.
        /// </summary>
        private static DataTable CodeTable()
        {
            DataTable dt = new DataTable("T");
            dt.Columns.Add("Code"); dt.Columns.Add("NO"); dt.Columns.Add("Name"); dt.Columns.Add("Kind");
            dt.Rows.Add("A", "01", "甲", "X");
            dt.Rows.Add("B", "02", "乙", "Y");
            dt.Rows.Add("C", "03", "丙", "X");
            return dt;
        }

        [Fact]
        public void LookUpEditForms()
        {
            LookUpEdit edit = new LookUpEdit();
            // The short form is expected to bind the value to Code and display Name. It should
            // hide the key column, show only the name column at the given width, and show no
            // header; with no EditValue set, the text is empty.
            A4.Function.InitLookUpEdit(edit, CodeTable(), 120);
            Assert.Equal("Code", edit.Properties.ValueMember);
            Assert.Equal("Name", edit.Properties.DisplayMember);
            Assert.Equal(new[] { false, true }, edit.Properties.Columns.Select(c => c.Visible));
            Assert.Equal(120, edit.Properties.Columns[1].Width);
            Assert.False(edit.Properties.ShowHeader);
            Assert.Equal("", edit.Text);
            edit.EditValue = "B";
            Assert.Equal("乙", edit.Text);

            // The long form takes field names, captions and widths as parallel arrays, and the
            // first column (Code) is still expected hidden.
            A4.Function.InitLookUpEdit(edit, CodeTable(), new[] { "Code", "NO", "Name" }, new[] { "代码", "编号", "名称" }, new[] { 10, 60, 90 });
            Assert.Equal(new[] { "Code", "NO", "Name" }, edit.Properties.Columns.Select(c => c.FieldName));
            Assert.Equal(new[] { false, true, true }, edit.Properties.Columns.Select(c => c.Visible));
            Assert.Equal(new[] { 10, 60, 90 }, edit.Properties.Columns.Select(c => c.Width));
            Assert.Equal("名称", edit.Properties.Columns[2].Caption);
            edit.EditValue = "C";
            Assert.Equal("丙", edit.Text);
        }

        /// <summary>
        /// The view is created with the grid as its owner before the grid is bound. The host is
        /// shown so the grid builds its rows, and the descending sort puts the view rows in the
        /// order C, B, A.
        /// </summary>
        private static GridView BoundGrid(Form host, out BindingSource bind)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(CodeTable());
            bind = new BindingSource(ds, "T") { Sort = "Code DESC" };
            GridControl grid = new GridControl();
            GridView view = new GridView(grid);
            host.Controls.Add(grid);
            grid.DataSource = bind;
            host.Show();
            return view;
        }

        [Fact]
        public void GridAndTreeSelectionFollowTheView()
        {
            using (Form host = new Form())
            {
                BindingSource bind;
                GridView view = BoundGrid(host, out bind);
                // GetGridDataSource is expected to return the DataSet behind the BindingSource,
                // not the binding source itself.
                Assert.Same(bind.DataSource, A4.Function.GetGridDataSource(view.GridControl));
                // With the descending sort, A sits at view row handle 2; a value that is not
                // present gives -1.
                Assert.Equal(2, A4.Function.GetRowHandle(view, "Code", "A"));
                Assert.Equal(-1, A4.Function.GetRowHandle(view, "Code", "Z"));
                // SelectCurrentItem is expected both to focus the matching row and to mark it
                // selected.
                A4.Function.SelectCurrentItem(view, "Code", "A");
                Assert.Equal(2, view.FocusedRowHandle);
                Assert.True(view.GridControl.Rows[2].Selected);

                // Filtering on Kind X is expected to hide the Kind column and leave C and A. A
                // then moves to handle 1, and B is no longer found.
                A4.Function.SetGridFilter(view, "Kind", "X");
                Assert.False(view.Columns["Kind"].Visible);
                Assert.Equal(2, view.RowCount);
                Assert.Equal(-1, A4.Function.GetRowHandle(view, "Code", "B"));
                Assert.Equal(1, A4.Function.GetRowHandle(view, "Code", "A"));
                // The NO filter is expected to replace the Kind filter rather than combine with
                // it, because B (Kind Y) is the only row left.
                A4.Function.SetGridFilter(view, "NO", "02");
                Assert.Equal("B", view.GetDataRow(0)["Code"]);
                Assert.Equal(1, view.RowCount);

                // The tree is keyed on Code with no parent field. SelectCurrentItem is expected to
                // focus the node with key C and to leave no focused node when the key is absent.
                TreeList tree = new TreeList();
                host.Controls.Add(tree);
                JalriMex.CYBELIX.UI.Common.Function.InitTree(tree, new[] { "名称" }, new[] { "Name" }, new[] { 100 });
                tree.KeyFieldName = "Code";
                tree.DataSource = CodeTable();
                A4.Function.SelectCurrentItem(tree, "C");
                Assert.Equal("丙", tree.FocusedNode.GetValue("Name"));
                A4.Function.SelectCurrentItem(tree, "Z");
                Assert.Null(tree.FocusedNode);
            }
        }

        [Fact]
        public void DateHelpers()
        {
            // A slash pattern lets the checks tell the helper's format from the dash default; the
            // test sets the dash pattern back at its end.
            JalriMex.CYBELIX.Common.Variable.DateFormatString = "yyyy/MM/dd";
            DateEdit date = new DateEdit();
            A4.Function.FormatDataCtrl(date);
            Assert.Equal("yyyy/MM/dd", date.Properties.DisplayFormat.FormatString);
            Assert.Equal(TextEditStyles.HideTextEditor, date.Properties.TextEditStyle);
            Assert.False(date.Properties.ShowClear);
            Assert.Equal("yyyy/MM/dd", A4.Function.FormatDateString());
            // FormateDate is expected to drop the time of day, so 15:30 becomes midnight of the
            // same date.
            Assert.Equal(new DateTime(2026, 3, 4), A4.Function.FormateDate(new DateTime(2026, 3, 4, 15, 30, 0)));

            // A fiscal year row under a fresh ID, chosen through FiscalYearID; the bounds expected
            // next are this row's start and end dates.
            string fy = TestDb.NewId("FY");
            TestDb.Exec("INSERT INTO \"FiscalYear\" VALUES (@p0, 'ORG01', '2025-04-01', '2026-03-31')", fy);
            JalriMex.CYBELIX.Common.Variable.FiscalYearID = fy;
            A4.Function.SetDateEditMaxMin(date, A4.Function.MaxMinDateType.FiscalYear);
            Assert.Equal(new DateTime(2025, 4, 1), date.Properties.MinValue);
            Assert.Equal(new DateTime(2026, 3, 31), date.Properties.MaxValue);

            // In Accp mode the bounds are expected to come from the period begin and end dates in
            // the IC variables.
            IC.Variable.AccpBeginDate = new DateTime(2026, 5, 1);
            IC.Variable.AccpEndDate = new DateTime(2026, 5, 31);
            A4.Function.SetDateEditMaxMin(date, A4.Function.MaxMinDateType.Accp);
            Assert.Equal(new DateTime(2026, 5, 1), date.Properties.MinValue);
            Assert.Equal(new DateTime(2026, 5, 31), date.Properties.MaxValue);

            // The business date is expected as the EditValue, with its text in the current slash
            // format.
            JalriMex.CYBELIX.Common.Variable.BizDate = new DateTime(2026, 5, 20);
            A4.Function.SetDateEditBizDate(date);
            Assert.Equal(new DateTime(2026, 5, 20), date.EditValue);
            Assert.Equal("2026/05/20", date.Text);
            JalriMex.CYBELIX.Common.Variable.DateFormatString = "yyyy-MM-dd";
        }

        [Fact]
        public void DataHelpers()
        {
            // Accepting the changes first means the later row states show only what the helpers
            // change.
            DataSet ds = new DataSet();
            DataTable dest = CodeTable();
            ds.Tables.Add(dest);
            ds.AcceptChanges();
            DataTable src = CodeTable();
            src.Rows[1]["Name"] = "乙改";
            src.Rows.Add("D", "04", "丁", "Y");
            // Keyed on Code, B's changed name is expected to overwrite the existing row and D to
            // be appended, giving 4 rows.
            A4.Function.UpdateLocalDs(src, dest, "Code");
            Assert.Equal(4, dest.Rows.Count);
            Assert.Equal("乙改", dest.Select("Code='B'")[0]["Name"]);

            // With the composite key Code and NO, A/09 matches no existing row and is added as a
            // fifth row, while A/01 takes the new name.
            src = CodeTable();
            src.Rows[0]["Name"] = "甲2";
            src.Rows.Add("A", "09", "甲新", "X");
            A4.Function.UpdateLocalDs(src, dest, new[] { "Code", "NO" });
            Assert.Equal("甲2", dest.Select("Code='A' AND NO='01'")[0]["Name"]);
            Assert.Equal(5, dest.Rows.Count);

            ds.AcceptChanges();
            BindingSource bind = new BindingSource(ds, "T");
            // With the last argument true, deleting B is expected to leave no pending changes.
            // With false, C stays behind as a Deleted row in GetChanges.
            A4.Function.DataRowDelete(bind, "T", "Code", "B", true);
            Assert.Equal(4, dest.Rows.Count);
            Assert.Null(ds.GetChanges());
            A4.Function.DataRowDelete(bind, "T", "Code", "C", false);
            Assert.Equal(DataRowState.Deleted, ds.GetChanges().Tables["T"].Rows[0].RowState);

            // RejectChanges brings C back. All rows are then forced to Modified, and after
            // AcceptChanges they are forced to Added.
            ds.RejectChanges();
            A4.Function.SetDtRowsModified(ds, DataRowState.Modified);
            Assert.All(dest.Rows.Cast<DataRow>(), r => Assert.Equal(DataRowState.Modified, r.RowState));
            ds.AcceptChanges();
            A4.Function.SetDtRowsModified(ds, DataRowState.Added);
            Assert.All(dest.Rows.Cast<DataRow>(), r => Assert.Equal(DataRowState.Added, r.RowState));

            // The box is not on a form, so it gets its own BindingContext; moving the source to D
            // shows D's name through the EditValue binding.
            CYTextBoxEdit box = new CYTextBoxEdit { BindingContext = new BindingContext() };
            A4.Function.SetControlBinding(box, "EditValue", bind, "Name");
            bind.Position = bind.Find("Code", "D");
            Assert.Equal("丁", box.Text);
            // At this point every row is in the Added state, and forcing Deleted is expected to
            // leave the table empty.
            A4.Function.SetDtRowsModified(ds, DataRowState.Deleted);
            Assert.Equal(0, dest.Rows.Count);

            // IsDecimal is expected to return false for null rather than fail.
            Assert.True(A4.Function.IsDecimal("12.5"));
            Assert.False(A4.Function.IsDecimal("abc"));
            Assert.False(A4.Function.IsDecimal(null));
            Assert.True(A4.Function.IsDateTime("2026-05-06"));
            Assert.False(A4.Function.IsDateTime("x"));
        }

        [Fact]
        public void PeriodChecksStopAtFirstFailure()
        {
            // Initialised, not carried forward and current: all three checks are expected to pass
            // with no message.
            IC.Variable.AccpIsInit = true; IC.Variable.AccpIsTurn = false; IC.Variable.AccpIsCurr = true;
            bool ok = false;
            Assert.Empty(Ui.Answer(() => ok = A4.Function.ChkBillForm(A4.Function.ChkBillFrmParm.AccpInit, A4.Function.ChkBillFrmParm.AccpIsTurn, A4.Function.ChkBillFrmParm.AccpIsCurr)));
            Assert.True(ok);

            // Only the carried-forward message is expected, even though the period is also not
            // current, so checking stops at the first failing flag in the order given.
            IC.Variable.AccpIsTurn = true; IC.Variable.AccpIsCurr = false;
            Assert.Equal(new[] { "当前的期间数据已经结转，无法进行此操作！" },
                Ui.Answer(() => ok = A4.Function.ChkBillForm(A4.Function.ChkBillFrmParm.AccpInit, A4.Function.ChkBillFrmParm.AccpIsTurn, A4.Function.ChkBillFrmParm.AccpIsCurr)));
            Assert.False(ok);

            IC.Variable.AccpIsInit = false;
            // CheckAccpIsCurr is expected to report a non-current period on its own and return
            // false.
            Assert.Equal(new[] { "期间未初始化，请先初始化期间！" }, Ui.Answer(() => ok = A4.Function.ChkBillForm(A4.Function.ChkBillFrmParm.AccpInit)));
            Assert.Equal(new[] { "当前的期间不是实际业务期间，无法进行此操作！" }, Ui.Answer(() => ok = A4.Function.CheckAccpIsCurr()));
            Assert.False(ok);
        }

        [Fact]
        public void FormAndControlHelpers()
        {
            // Tags are matched regardless of case (SAVE against Save). Hiding the Save button is
            // expected to hide the separator after it too, while Print stays available.
            ToolStrip tool = new ToolStrip();
            tool.Items.Add(new ToolStripButton { Tag = "Save" });
            tool.Items.Add(new ToolStripSeparator());
            tool.Items.Add(new ToolStripButton { Tag = "Print" });
            A4.Function.SetToolBtnVisible(tool, "SAVE", false, false);
            Assert.False(tool.Items[0].Available || tool.Items[1].Available);
            Assert.True(tool.Items[2].Available);

            Panel panel = new Panel();
            CYTextBoxEdit text = new CYTextBoxEdit();
            ButtonEdit button = new ButtonEdit();
            button.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            DateEdit date = new DateEdit();
            LookUpEdit look = new LookUpEdit();
            panel.Controls.AddRange(new Control[] { text, button, date, look });
            // Read-only is expected to reach the controls inside the panel, disable their editor
            // buttons and turn off the date popup shadow.
            A4.Function.SetControlsReadOnly(panel, true);
            Assert.True(text.Properties.ReadOnly && button.Properties.ReadOnly && date.Properties.ReadOnly && look.Properties.ReadOnly);
            Assert.False(button.Properties.Buttons[0].Enabled || date.Properties.Buttons[0].Enabled || look.Properties.Buttons[0].Enabled);
            Assert.False(date.Properties.ShowPopupShadow);
            // Clearing read-only is expected to re-enable the editor buttons while the ButtonEdit
            // itself stays read-only.
            A4.Function.SetControlsReadOnly(panel, false);
            Assert.False(text.Properties.ReadOnly || date.Properties.ReadOnly || look.Properties.ReadOnly);
            Assert.True(button.Properties.ReadOnly);
            Assert.True(button.Properties.Buttons[0].Enabled && date.Properties.Buttons[0].Enabled && look.Properties.Buttons[0].Enabled);

            // SetControlReadOnly works on a single control; the lookup is expected to follow the
            // flag both ways.
            A4.Function.SetControlReadOnly(text, true);
            Assert.True(text.Properties.ReadOnly);
            A4.Function.SetControlReadOnly(look, false);
            A4.Function.SetControlReadOnly(date, false);
            Assert.True(look.Properties.Buttons[0].Enabled && date.Properties.Buttons[0].Enabled);
            A4.Function.SetControlReadOnly(look, true);
            A4.Function.SetControlReadOnly(date, true);
            Assert.True(look.Properties.ReadOnly && !look.Properties.Buttons[0].Enabled && date.Properties.ReadOnly);
            // Once the date edit has been made read-only through SetControlReadOnly, passing false
            // is expected to leave it read-only.
            A4.Function.SetControlReadOnly(date, false);
            Assert.True(date.Properties.ReadOnly);

            // CloseFrm is expected to dispose a form that is already shown.
            Form frm = new Form();
            frm.Show();
            A4.Function.CloseFrm(frm);
            Assert.True(frm.IsDisposed);
        }
    }
}
