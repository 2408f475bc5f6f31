/*
 * Gathers static helpers for WinForms screens built on DevExpress editors and grids, plus a nested
 * BillPrint class that fills and prints bill and asset-card templates. The static helpers set up
 * lookup and date editors, find and select grid rows by a key value, toggle read-only state and
 * toolbar items, gate bill operations on shared period flags, merge rows between DataTables, and
 * run SQL against an Excel workbook through Jet OLE DB. Many of them read process-wide settings
 * from the two Variable classes, such as the date format, business date and period flags, so their
 * results follow whatever those hold at call time. BillPrint keeps one lazily created grid control
 * across calls. PrintData or PrintAssCardData loads a named template into it, writes header text
 * and cell values taken from the passed DataSet and from its public fields, then prints or
 * previews it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;

using JalriMex.CYBELIX.UI.Common;
using JalriMex.CYBELIX.Common;
using JalriMex.CYBELIX.IC.A4.Common;
using JalriMex.CYBELIX.IC.FiscYear;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    /// <summary>
    /// Function :公共方法处理类
    /// </summary>
    public class Function
    {
        #region 界面效果类

        /// <summary>
        /// 初始化公共的下拉列表
        /// </summary>
        /// <param name="lookUpEdit">下拉列表</param>
        /// <param name="dt">数据源</param>
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, DataTable dt)
        {
            // Any earlier column setup is cleared first, so repeated calls don't stack columns.
            // The table must have columns named Code and Name. Code stays hidden and becomes the
            // edit value, while Name is the only column shown in the dropdown and is the text in
            // the box. NullText is emptied so a null value shows as a blank box.
            lookUpEdit.Properties.NullText = "";
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Code"));
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            lookUpEdit.Properties.DataSource = dt;
            lookUpEdit.Properties.Columns[0].Visible = false;
            lookUpEdit.Properties.Columns[1].Visible = true;
            lookUpEdit.Properties.ValueMember = "Code";
            lookUpEdit.Properties.DisplayMember = "Name";
            lookUpEdit.Properties.ShowHeader = false;
        }

        /// <summary>
        /// 初始化公共的下拉列表
        /// </summary>
        /// <param name="lookUpEdit">下拉列表</param>
        /// <param name="dt">数据源</param>
        /// <param name="width">显示值的列的宽度</param>
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, DataTable dt, int width)
        {
            // Relies on the base overload adding Name as column index 1, so only the visible Name
            // column gets the width.
            InitLookUpEdit(lookUpEdit, dt);
            lookUpEdit.Properties.Columns[1].Width = width;
        }

        /// <summary>
        /// 初始化公共的下拉列表
        /// </summary>
        /// <param name="lookUpEdit">下拉列表</param>
        /// <param name="dt">数据源</param>
        /// <param name="fields">数据源中的字段集合</param>
        /// <param name="captions">列标题集合</param>
        /// <param name="widths">列宽集合</param>
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, DataTable dt, string[] fields, string[] captions, int[] widths)
        {
            // The three arrays are read at indexes 0 to 2 only, so each must hold at least three
            // entries, and any extra entries are ignored. fields[0] is the hidden value column,
            // fields[1] and fields[2] are both listed in the dropdown, and fields[2] is the text
            // the box shows. Example: fields {Code, Spec, Name} return Code as the value, list
            // Spec and Name, and display Name.
            lookUpEdit.Properties.NullText = "";
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.Columns.Add(
                new LookUpColumnInfo(fields[0], widths[0], captions[0]));
            lookUpEdit.Properties.Columns.Add(
                new LookUpColumnInfo(fields[1], widths[1], captions[1]));
            lookUpEdit.Properties.Columns.Add(
                new LookUpColumnInfo(fields[2], widths[2], captions[2]));
            lookUpEdit.Properties.DataSource = dt;
            lookUpEdit.Properties.Columns[0].Visible = false;
            lookUpEdit.Properties.Columns[1].Visible = true;
            lookUpEdit.Properties.Columns[2].Visible = true;
            lookUpEdit.Properties.ValueMember = fields[0];
            lookUpEdit.Properties.DisplayMember = fields[2];
            lookUpEdit.Properties.ShowHeader = false;
        }

        /// <summary>
        /// 根据主键选中对应的行
        /// </summary>
        /// <param name="gridView">GridView对象</param>
        /// <param name="keyField">主键字段</param>
        /// <param name="keyValue">主键值</param>
        public static void SelectCurrentItem(GridView gridView, string keyField, string keyValue)
        {
            // Lets queued window messages be handled before the grid takes focus and the row is
            // looked up. When no row matches, focus still moves to the grid, but the focused row
            // and the selection stay as they were.
            Application.DoEvents();
            gridView.Focus();
            int rowHand = GetRowHandle(gridView, keyField, keyValue);
            if (rowHand != -1)
            {
                // Clearing first leaves the matched row as the single selected row, and it also
                // becomes the focused row.
                gridView.ClearSelection();
                gridView.FocusedRowHandle = rowHand;
                gridView.SelectRow(rowHand);
            }
        }

        /// <summary>
        /// 在绑定过的GridControl中获取指定的某行的rowHandle
        /// </summary>
        /// <param name="gridView">GridView对象</param>
        /// <param name="keyField">主键字段</param>
        /// <param name="keyValue">主键值</param>
        /// <returns>没找到返回-1</returns>
        public static int GetRowHandle(GridView gridView, string keyField, string keyValue)
        {
            // Builds a DataTable.Select expression that compares the key column to the value as a
            // quoted string. For example, keyField BillID and keyValue 42 give BillID='42'. Only
            // the first matching row is used.
            string filterStr = keyField + "='" + keyValue + "'";

            // Only a grid bound through a BindingSource is searched, and the cast below expects
            // that BindingSource's DataSource to be a DataSet whose DataMember names one of its
            // tables. A grid bound any other way returns -1 without searching.
            BindingSource bind = gridView.DataSource as BindingSource;
            if (bind != null)
            {
                DataTable dt = ((DataSet)bind.DataSource).Tables[bind.DataMember];
                DataRow[] rows = dt.Select(filterStr);
                if (rows.Length > 0)
                {
                    // The row's position in the table's Rows collection is handed to the view,
                    // which turns that data source index into a row handle.
                    int index = dt.Rows.IndexOf(rows[0]);
                    if (index != -1)
                    {
                        return gridView.GetRowHandle(index);
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// 根据主键选中对应的行
        /// </summary>
        /// <param name="tree">TreeList对象</param>
        /// <param name="keyValue">主键值</param>
        public static void SelectCurrentItem(TreeList tree, string keyValue)
        {
            // The node is looked up in the tree's KeyFieldName column, so KeyFieldName must be set
            // for the value to match anything.
            tree.Focus();
            tree.FocusedNode = tree.FindNodeByFieldValue(tree.KeyFieldName, keyValue);
        }

        /// <summary>
        /// 根据字段字段的值来设置GridView的过滤条件
        /// </summary>
        public static void SetGridFilter(GridView gridView, string keyField, object keyValue)
        {
            // Every column filter is cleared first, so at most one filter set here is active at a
            // time. If keyField names no column, the grid ends up unfiltered.
            gridView.ClearColumnsFilter();
            GridColumn gridCol = gridView.Columns[keyField];
            if (gridCol != null)
            {
                // Filters the column to rows equal to keyValue and then hides it, since every row
                // left visible holds that same value. Nothing here shows the column again, so it
                // stays hidden after a later call filters on another column.
                gridCol.FilterInfo = new ColumnFilterInfo(gridCol, keyValue);
                gridCol.Visible = false;
            }
        }

        /// <summary>
        /// 获取GridControl的数据源
        /// </summary>
        public static DataSet GetGridDataSource(DevExpress.XtraGrid.GridControl gridCtrl)
        {
            // Returns null when the control is not bound through a BindingSource, or when that
            // BindingSource's DataSource is not a DataSet.
            BindingSource bind = gridCtrl.DataSource as BindingSource;
            if (bind == null)
                return null;

            return bind.DataSource as DataSet;
        }

        /// <summary>
        /// 格式化日期型控件
        /// </summary>
        public static void FormatDataCtrl(DateEdit date)
        {
            // HideTextEditor stops typing in the box, so dates come only from the popup calendar.
            // The display format, edit format and edit mask all take the same shared format
            // string, so the text looks the same whether or not the editor is being edited.
            date.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            date.Properties.DisplayFormat.FormatString = JalriMex.CYBELIX.Common.Variable.DateFormatString;
            date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date.Properties.EditFormat.FormatString = JalriMex.CYBELIX.Common.Variable.DateFormatString;
            date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date.Properties.Mask.EditMask = JalriMex.CYBELIX.Common.Variable.DateFormatString;
            //屏蔽清空按钮
            date.Properties.ShowClear = false;
        }

        /// <summary>
        /// 返回单据日期格式化字符串
        /// </summary>
        public static string FormatDateString()
        {
            // Returns the same shared format string that FormatDataCtrl applies to DateEdit
            // controls and that FormateDate formats with.
            return JalriMex.CYBELIX.Common.Variable.DateFormatString;
        }

        /// <summary>
        /// 绑定控件的Text属性与绑定源的对应字段
        /// </summary>
        /// <param name="cotr">控件</param>
        /// <param name="propertyName">控件的属性名</param>
        /// <param name="bindSurc">绑定的数据源</param>
        /// <param name="dataMember">绑定源的字段名</param>
        public static void SetControlBinding(Control cotr, string propertyName, BindingSource bindSurc, string dataMember)
        {
            // Existing bindings on the control are removed first, so only this one binding
            // remains. Formatting is off (false), and OnPropertyChanged writes each change to the
            // source as soon as the property changes, not on validation.
            cotr.DataBindings.Clear();
            cotr.DataBindings.Add(propertyName, bindSurc, dataMember, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// 按系统日期格式格式化日期，并返回其日期部分
        /// </summary>
        public static DateTime FormateDate(DateTime dateTime)
        {
            // Formats the value with the shared format string, parses it back with the current
            // culture and keeps the date part. Any component the format leaves out is lost in the
            // round trip. If the current culture cannot parse that format, Convert.ToDateTime
            // throws a FormatException.
            return Convert.ToDateTime(dateTime.ToString(FormatDateString())).Date;
        }

        /// <summary>
        /// 设置Ds中所有记录的状态
        /// </summary>
        /// <param name="ds">Ds</param>
        /// <param name="rowState">状态</param>
        public static void SetDtRowsModified(DataSet ds, DataRowState rowState)
        {
            // Rows already Deleted are skipped. SetAdded and SetModified throw unless a row is
            // Unchanged, so the Added and Modified cases expect rows whose changes were already
            // accepted. Any other rowState value leaves the rows as they are. The loop runs over
            // Select's copy of the rows, as deleting an Added row removes it from the table.
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataRow dr in dt.Select())
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        if (rowState == DataRowState.Added)
                            dr.SetAdded();
                        else if (rowState == DataRowState.Deleted)
                            dr.Delete();
                        else if (rowState == DataRowState.Modified)
                            dr.SetModified();
                    }
                }
            }
        }

        /// <summary>
        /// 根据字段值移除绑定源中对应的行
        /// </summary>
        public static void DataRowDelete(BindingSource bind, string dataMamber, string fieldName, string value, bool isAcceptChanges)
        {
            // BindingSource.Find returns the list index of the first row whose fieldName equals
            // value, or -1 when none does, in which case nothing changes. The row is removed by
            // moving Position to it and calling RemoveCurrent.
            int rowIndex = bind.Find(fieldName, value);
            if (rowIndex != -1)
            {
                bind.Position = rowIndex;
                if (bind.Current != null)
                {
                    // On a DataSet-backed source this marks an existing row Deleted, while a row
                    // still in the Added state is dropped from its table outright.
                    bind.RemoveCurrent();
                    if (isAcceptChanges)
                    {
                        // With isAcceptChanges, the deleted row is looked up among the Deleted
                        // rows of the table named by dataMamber and its change is accepted. That
                        // takes the row out of the table for good, so a later update sees no
                        // delete for it. If an Added row was removed above, no Deleted row matches
                        // and nothing is accepted. A DataSource that is not a DataSet skips this
                        // step.
                        DataSet ds = bind.DataSource as DataSet;
                        if (ds != null)
                        {
                            string filterString = fieldName + "='" + value + "'";
                            DataRow[] rows = ds.Tables[dataMamber].Select(filterString, fieldName, DataViewRowState.Deleted);
                            if (rows.Length > 0)
                                rows[0].AcceptChanges();
                        }
                    }
                    // Ends any pending edit on the BindingSource after the removal and any
                    // acceptance.
                    bind.EndEdit();
                }
            }
        }

        /// <summary>
        /// 设置DateEdit的最大值和最小值
        /// </summary>
        public static void SetDateEditMaxMin(DateEdit date, MaxMinDateType dateType)
        {
            // Both bounds start as a default DateTime and keep that value if nothing below assigns
            // them.
            DateTime minDate = new DateTime(), maxDate = new DateTime();

            // FiscalYear asks FiscYear for the first and last dates of the current fiscal year,
            // passing an empty second argument, and receives them through the ref parameters. Any
            // other value, Accp included, takes the current period's begin and end dates.
            if (dateType == MaxMinDateType.FiscalYear)
                new FiscYear().FiscalYearMinMaxDateGet(JalriMex.CYBELIX.Common.Variable.FiscalYearID, "", ref minDate, ref maxDate);
            else
            {
                minDate = JalriMex.CYBELIX.IC.A4.Common.Variable.AccpBeginDate;
                maxDate = JalriMex.CYBELIX.IC.A4.Common.Variable.AccpEndDate;
            }

            date.Properties.MaxValue = maxDate;
            date.Properties.MinValue = minDate;
        }

        /// <summary>
        /// 设置初始化日期为业务时间
        /// </summary>
        public static void SetDateEditBizDate(DateEdit date)
        {
            // Sets the editor's value to the shared business date instead of the machine clock.
            date.EditValue = JalriMex.CYBELIX.Common.Variable.BizDate;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 检查单据窗体参数，是否可以继续进行后继操作
        /// </summary>
        public static bool ChkBillForm(params ChkBillFrmParm[] parms)
        {
            // Checks run in the order given and stop at the first failure, so only that check's
            // message is shown and later checks never run. Example: ChkBillForm(AccpInit,
            // AccpIsTurn) with an uninitialized period shows the initialization message and
            // returns false without reading the carry-forward flag. With no arguments the loop
            // does nothing and true is returned.
            bool canDo = true;

            foreach (ChkBillFrmParm parm in parms)
            {
                switch (parm)
                {
                    case ChkBillFrmParm.AccpInit:
                        canDo = CheckAccpInit();
                        break;
                    case ChkBillFrmParm.AccpIsTurn:
                        // CheckAccpIsTurn returns true when the period has already been carried
                        // forward, which must block the operation, so its result is negated.
                        canDo = !CheckAccpIsTurn();
                        break;
                    case ChkBillFrmParm.AccpIsCurr:
                        canDo = CheckAccpIsCurr();
                        break;
                    // Any enum value without a case counts as passed.
                    default: canDo = true;
                        break;
                }

                if (canDo == false)
                    return false;
            }
            return canDo;
        }

        /// <summary>
        /// 检查期间是否初始化
        /// </summary>
        public static bool CheckAccpInit()
        {
            // When the period is not initialized, shows a message asking to initialize it first.
            // Returns the flag itself, so false means the operation should not go on.
            if (!JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsInit)
                Func.ShowMessage("期间未初始化，请先初始化期间！", Func.InfoEnum.SimpleInfo);

            return JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsInit;
        }

        /// <summary>
        /// 检查当前业务期间是否已结转
        /// </summary>
        public static bool CheckAccpIsTurn()
        {
            // Unlike the other checks, a true result here is the blocking case. The message saying
            // the period's data is already carried forward is shown, and true is returned.
            if (JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsTurn)
                Func.ShowMessage("当前的期间数据已经结转，无法进行此操作！", Func.InfoEnum.SimpleInfo);

            return JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsTurn;
        }

        /// <summary>
        /// 检查当前业务期间是否为系统真实期间
        /// </summary>
        public static bool CheckAccpIsCurr()
        {
            // When the flag is false, shows a message that the period is not the actual business
            // period. Returns the flag.
            if (!JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsCurr)
                Func.ShowMessage("当前的期间不是实际业务期间，无法进行此操作！", Func.InfoEnum.SimpleInfo);

            return JalriMex.CYBELIX.IC.A4.Common.Variable.AccpIsCurr;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public static void CloseFrm(Form frm)
        {
            frm.Hide();
            frm.Close();
            frm = null;
        }

        /// <summary>
        /// 根据参数设置ToolStrip指定工具按钮是否可见
        /// </summary>
        public static void SetToolBtnVisible(ToolStrip toolMain, string tag, bool visible, bool separVis)
        {
            // Scans the items in order and stops at the first one whose Tag text equals tag,
            // ignoring case. Items without a Tag are skipped, and when nothing matches nothing
            // changes. tag itself must not be null once an item with a Tag is reached.
            for (int i = 0; i < toolMain.Items.Count; i++)
            {
                if (toolMain.Items[i].Tag != null && toolMain.Items[i].Tag.ToString().ToLower() == tag.ToLower())
                {
                    toolMain.Items[i].Visible = visible;
                    // A separator directly after the matched item is shown or hidden by separVis,
                    // independently of visible. The type is matched by its exact class name, so a
                    // class derived from ToolStripSeparator is left alone. The bounds check keeps
                    // the last item from reading past the end.
                    if (i + 1 < toolMain.Items.Count)
                    {
                        if (toolMain.Items[i + 1].GetType().Name == "ToolStripSeparator")
                        {
                            toolMain.Items[i + 1].Visible = separVis;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 设置窗体内所有具有ReadOnly属性的控件（CYTextBoxEdit）为只读或可写
        /// </summary>
        /// <param name="control">Form</param>
        /// <param name="readOnly">是否只读</param>
        public static void SetControlsReadOnly(Control control, bool readOnly)
        {
            // Only controls directly inside control are visited, so editors inside panels or group
            // boxes within it are not reached. Each control's exact runtime type name picks the
            // branch, so subclasses of these editors fall through untouched. The ButtonEdit,
            // DateEdit and LookUpEdit branches expect a button at index 0.
            foreach (Control childControl in control.Controls)
            {
                if (childControl != null && childControl.GetType().Name == "CYTextBoxEdit")
                {
                    ((JalriMex.Common.UI.CYTextBoxEdit)childControl).Properties.ReadOnly = readOnly;
                }
                else if (childControl != null && childControl.GetType().Name == "ButtonEdit")
                {
                    ((DevExpress.XtraEditors.ButtonEdit)childControl).Properties.Buttons[0].Enabled = !readOnly;
                    // ReadOnly is only ever set to true in this branch. Calling with readOnly
                    // false re-enables the button but leaves an already read-only ButtonEdit
                    // read-only.
                    if (readOnly)
                        ((DevExpress.XtraEditors.ButtonEdit)childControl).Properties.ReadOnly = readOnly;
                }
                else if (childControl != null && childControl.GetType().Name == "DateEdit")
                {
                    ((DevExpress.XtraEditors.DateEdit)childControl).Properties.ReadOnly = readOnly;
                    ((DevExpress.XtraEditors.DateEdit)childControl).Properties.ShowPopupShadow = !readOnly;
                    ((DevExpress.XtraEditors.DateEdit)childControl).Properties.Buttons[0].Enabled = !readOnly;
                }
                else if (childControl != null && childControl.GetType().Name == "LookUpEdit")
                {
                    ((DevExpress.XtraEditors.LookUpEdit)childControl).Properties.ReadOnly = readOnly;
                    ((DevExpress.XtraEditors.LookUpEdit)childControl).Properties.Buttons[0].Enabled = !readOnly;
                }
            }
        }

        /// <summary>
        /// 设置窗体内单个具有ReadOnly属性的控件（CYTextBoxEdit）为只读或可写
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <param name="readOnly">是否只读</param>
        public static void SetControlReadOnly(Control ctrl, bool readOnly)
        {
            // Handles the same editor types as SetControlsReadOnly, matched by exact type name.
            // For ButtonEdit, DateEdit and LookUpEdit, though, it sets ReadOnly only when readOnly
            // is true, so passing false just re-enables the first button. A null control or any
            // other type is left unchanged.
            if (ctrl != null && ctrl.GetType().Name == "CYTextBoxEdit")
            {
                ((JalriMex.Common.UI.CYTextBoxEdit)ctrl).Properties.ReadOnly = readOnly;
            }
            else if (ctrl != null && ctrl.GetType().Name == "ButtonEdit")
            {
                ((DevExpress.XtraEditors.ButtonEdit)ctrl).Properties.Buttons[0].Enabled = !readOnly;
                if (readOnly)
                    ((DevExpress.XtraEditors.ButtonEdit)ctrl).Properties.ReadOnly = readOnly;
            }
            else if (ctrl != null && ctrl.GetType().Name == "DateEdit")
            {
                // The if covers only the ReadOnly assignment. ShowPopupShadow is set on every
                // call, to the opposite of readOnly.
                if (readOnly)
                    ((DevExpress.XtraEditors.DateEdit)ctrl).Properties.ReadOnly = readOnly; ((DevExpress.XtraEditors.DateEdit)ctrl).Properties.ShowPopupShadow = !readOnly;
                ((DevExpress.XtraEditors.DateEdit)ctrl).Properties.Buttons[0].Enabled = !readOnly;
            }
            else if (ctrl != null && ctrl.GetType().Name == "LookUpEdit")
            {
                if (readOnly)
                    ((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.ReadOnly = readOnly;
                ((DevExpress.XtraEditors.LookUpEdit)ctrl).Properties.Buttons[0].Enabled = !readOnly;
            }
        }

        /// <summary>
        /// 判断对象脚本是否是数值
        /// </summary>
        public static bool IsDecimal(object obj)
        {
            // A null object is not a number. Anything else is judged by its ToString text, parsed
            // with the current culture, so a DBNull value, whose text is empty, also gives false.
            // Example: 12.5 gives true and abc gives false.
            if (obj == null) return false;
            decimal outT = -1;
            return decimal.TryParse(obj.ToString(), out outT);
        }

        /// <summary>
        /// 判断对象值是否为日期
        /// </summary>
        /// <param name="obj">对象</param>
        public static bool IsDateTime(object obj)
        {
            // Uses the same rule as IsDecimal: null is false, and otherwise the ToString text must
            // parse as a date under the current culture.
            if (obj == null) return false;
            DateTime dt;
            return DateTime.TryParse(obj.ToString(), out dt);
        }

        /// <summary>
        /// 使用源数据的更新来更新目标数据
        /// </summary>
        /// <param name="dtSurc">源数据</param>
        /// <param name="dtDest">目标数据</param>
        public static void UpdateLocalDs(DataTable dtSurc, DataTable dtDest, string keyFieled)
        {
            // Merges dtSurc into dtDest, keyed on one column. For each source row, the destination
            // rows whose key text matches are found. With none, a new row is added; otherwise
            // every matching row is updated. Only columns present by name in both tables are
            // copied, so source-only columns are ignored and destination-only columns keep their
            // defaults or old values.
            foreach (DataRow row in dtSurc.Rows)
            {
                // The key is compared as text inside quotes. For example, with keyFieled CardID, a
                // key of 7 gives the filter CardID='7'.
                string value = row[keyFieled].ToString();
                string filterString = keyFieled + "='" + value + "'";

                DataRow[] rows = dtDest.Select(filterString);
                if (rows.Length <= 0)
                {
                    // NewRow creates the row with the destination's column defaults. It joins the
                    // table, as an Added row, only at Rows.Add below.
                    DataRow newRow = dtDest.NewRow();
                    for (int j = 0; j < newRow.Table.Columns.Count; j++)
                    {
                        string columnName = newRow.Table.Columns[j].ColumnName;

                        if (row.Table.Columns.IndexOf(columnName) != -1)
                            newRow[columnName] = row[columnName];
                    }
                    dtDest.Rows.Add(newRow);
                }
                else
                {
                    // Every matching destination row gets the same values, the key column
                    // included. A later source row with the same key finds the row an earlier one
                    // added or updated and overwrites it, so the last one wins.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        for (int j = 0; j < rows[i].Table.Columns.Count; j++)
                        {
                            DataRow destRow = rows[i];
                            string columnName = destRow.Table.Columns[j].ColumnName;

                            if (row.Table.Columns.IndexOf(columnName) != -1)
                                destRow[columnName] = row[columnName];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 使用源数据的更新来更新目标数据
        /// </summary>
        /// <param name="dtSurc">源数据</param>
        /// <param name="dtDest">目标数据</param>
        public static void UpdateLocalDs(DataTable dtSurc, DataTable dtDest, string[] keyFieleds)
        {
            // Same merge as the single-key overload, but a match needs every key column to agree,
            // with the clauses joined by AND.
            foreach (DataRow row in dtSurc.Rows)
            {
                string filterString = "";
                // Each key adds a clause followed by ' AND '. Example: keys CardID and DprSchmID
                // with values 7 and 2 build CardID='7' AND DprSchmID='2' AND . The Substring below
                // cuts the last four characters, leaving CardID='7' AND DprSchmID='2' with one
                // trailing space.
                for (int i = 0; i < keyFieleds.Length; i++)
                {
                    string value = row[keyFieleds[i]].ToString();
                    filterString += keyFieleds[i] + "='" + value + "' AND ";
                }
                // With an empty key array the filter stays empty, and Select with an empty filter
                // returns every destination row, so each source row then overwrites all of them.
                if (filterString.Length > 0)
                    filterString = filterString.Substring(0, filterString.Length - 4);

                DataRow[] rows = dtDest.Select(filterString);
                if (rows.Length <= 0)
                {
                    DataRow newRow = dtDest.NewRow();
                    for (int j = 0; j < newRow.Table.Columns.Count; j++)
                    {
                        string columnName = newRow.Table.Columns[j].ColumnName;

                        if (row.Table.Columns.IndexOf(columnName) != -1)
                            newRow[columnName] = row[columnName];
                    }
                    dtDest.Rows.Add(newRow);
                }
                else
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        for (int j = 0; j < rows[i].Table.Columns.Count; j++)
                        {
                            DataRow destRow = rows[i];
                            string columnName = destRow.Table.Columns[j].ColumnName;

                            if (row.Table.Columns.IndexOf(columnName) != -1)
                                destRow[columnName] = row[columnName];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 按照指的Excel路径和SQL语句，导出数据到Excel
        /// </summary>
        /// <param name="fileName">路径和文件名</param>
        /// <param name="sqls">结果指定Excel文件的SQL语句</param>
        public static bool OutDataToExcel(string fileName, List<string> sqls)
        {
            // The connection is opened writable (readOnly false), and one command object is reused
            // for every statement.
            OleDbConnection oleConn = GetExcelConn(fileName, false);
            OleDbCommand oleCmd = new OleDbCommand();
            try
            {
                oleCmd.Connection = oleConn;
                oleConn.Open();
                // Null or blank statements are skipped, and the rest run in list order through
                // ExecuteNonQuery. A failing statement stops the loop and its exception passes up
                // to the caller, after any earlier statements have already run against the
                // workbook.
                foreach (string sql in sqls)
                {
                    if (sql != null && sql.Trim().Length > 0)
                    {
                        oleCmd.CommandText = sql;
                        oleCmd.ExecuteNonQuery();
                    }
                }
                // The method either returns true or throws; it never returns false.
                return true;
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // The finally block closes and disposes the connection on success and on failure
                // alike.
                oleConn.Close();
                oleConn.Dispose();
            }
        }

        /// <summary>
        /// Builds, but does not open, a Jet 4.0 OLE DB connection to a workbook in the Excel 8.0
        /// format. HDR=YES makes the first sheet row supply the column names used in SQL. readOnly
        /// picks IMEX=1, otherwise IMEX=2. The caller owns the returned connection and must close
        /// and dispose it, as OutDataToExcel does.
        /// </summary>
        public static OleDbConnection GetExcelConn(string fileName, bool readOnly)
        {
            string strRead = readOnly ? "1" : "2";
            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName
                + ";Extended Properties=\"Excel 8.0;HDR=YES;IMEX=" + strRead + "\"";

            return new OleDbConnection(connStr);
        }
        #endregion

        #region 枚举

        /// <summary>
        /// Names the checks ChkBillForm can run. Each value maps to one Check method in its switch:
        /// AccpInit to CheckAccpInit, AccpIsTurn to CheckAccpIsTurn and AccpIsCurr to
        /// CheckAccpIsCurr.
        /// </summary>
        public enum ChkBillFrmParm
        {
            /// <summary>
            /// 期间没有初始化
            /// </summary>
            AccpInit = 0,
            /// <summary>
            /// 期间已结转
            /// </summary>
            AccpIsTurn = 1,
            /// <summary>
            /// 期间是真实期间
            /// </summary>
            AccpIsCurr = 2,
        }
        /// <summary>
        /// Chooses the range SetDateEditMaxMin applies: the current fiscal year, or the current
        /// period's begin and end dates.
        /// </summary>
        public enum MaxMinDateType
        {
            /// <summary>
            /// 会计年度
            /// </summary>
            FiscalYear,
            /// <summary>
            /// 业务期间
            /// </summary>
            Accp,
        }

        #endregion

        
        #region 单据打印类
    
        /// <summary>
        /// 单据打印类
        /// </summary>
        public class BillPrint
        {
            #region 成员Or属性

            /// <summary>
            /// Detail rows are filtered on this name, and it is printed in the bill headers.
            /// PrintData hides rows 15 to 21 of the new-bill template when it is empty.
            /// </summary>
            public string DprSchmName = "";
            public string DprSchmName2 = "";
            public string DprSchmName3 = "";

            /// <summary>
            /// One grid control, created on first use by either print method and reused by later
            /// calls on the same BillPrint, so each call loads its template into the same control.
            /// </summary>
            private JalriMex.Grid.Control.CYGridCtl m_Grid = null;
            /// <summary>
            /// Field settings read by SetNewBillText. Table 0 must have TableColName, UsedStatus
            /// and UserFieldName columns, and this must be set before PrintData is called with
            /// billType 0.
            /// </summary>
            public DataSet m_DsField = null;
            /// <summary>
            /// Bill header data read by SetChgHeaderText for billType 1. Row 0 of table 0 supplies
            /// BillDate, UserName, Tallier and Summary.
            /// </summary>
            public DataSet m_DsCard = null;
            /// <summary>
            /// Text printed after the operation-method label in the header that SetZJBillHeaderText
            /// writes for billType 5.
            /// </summary>
            public string StrTmp = "";
            /// <summary>
            /// When not empty, PrintData writes it as a centered header on header row 1, after the
            /// type-specific setup.
            /// </summary>
            public string StrHeader = "";

            /// <summary>
            /// Names for up to three blocks on the asset card, read by SetAssCardDprText. A null
            /// list, or one with more than three entries, hides every block.
            /// </summary>
            public List<string> DprSchmNames = null;

            #endregion

            public void PrintData(DataSet billDs, int billType, bool IsPrint)
            {
                // Printing is refused with a message asking to save first unless at least one
                // table in billDs has a row.
                bool hasRow = false;
                for (int i = 0; i < billDs.Tables.Count; i++)
                {
                    if (billDs.Tables[i].Rows.Count > 0)
                        hasRow = true;
                }
                if (!hasRow)
                {
                    Func.ShowMessage("没有数据，请保存数据后操作！", Func.InfoEnum.ComplexInfo);
                    return;
                }
                // billType picks the template name and the header setter. Most cases call the
                // header setter before binding, because those setters remove table 0 from billDs
                // and the grid then binds what is left. billType 1 binds first and takes its
                // header from m_DsCard instead. A template that fails to load ends the call
                // without printing. Types 8 and 2 share SetCZHeaderText, and types 3 and 9 share
                // SetChGBillHeaderText.
                switch (billType)
                {
                    case 0: //新增单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        // Type 0 alone loads through InitCYGridCtl and fills with BindData; the
                        // other types load through InitGridForBind and set DataSource.
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitCYGridCtl(m_Grid, "AssNew")) return;//主要是中间这个是那个模板名字    
                        SetNewBillText(ref billDs);
                        m_Grid.EditGrid.BindData(billDs); //绑定数据………………
                        // SetNewBillText writes DprSchmName into row 15, the first row hidden here
                        // when that name is empty.
                        if (string.IsNullOrEmpty(DprSchmName))
                            m_Grid.EditGrid.Rows(15, 21).Hidden = true;//隐藏…………
                        break;
                    case 8: //评估单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardBFCZ"))
                            return;
                        // SetCZHeaderText removes table 0 from billDs itself, so after this call
                        // the caller's DataSet no longer holds its header table.
                        SetCZHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 1: //变动单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardChg"))
                            return;
                        m_Grid.EditGrid.DataSource = billDs;
                        SetChgHeaderText();
                        break;
                    case 2: //处置单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardCZ"))
                            return;
                        SetCZHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 7: //工作量单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardGZL"))
                            return;
                        SetGZLHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 5: //增减清单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardZJBill"))
                            return;
                        SetZJBillHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 4: //减值清单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardJZBill"))
                            return;
                        SetJZBillHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 3: //变动清单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardChGBill"))
                            return;
                        SetChGBillHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                    case 9: //工作量清单
                        if (m_Grid == null)
                            m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                        if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "AssCardGXGZBill"))
                            return;
                        SetChGBillHeaderText(ref billDs);
                        m_Grid.EditGrid.DataSource = billDs;
                        break;
                }

                // The optional title goes on header row 1, above rows 2 to 4, which the
                // type-specific setters fill.
                if (!string.IsNullOrEmpty(StrHeader))
                    JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, StrHeader, 1, ENUMHAlignMent.halCenter);

                // IsPrint true sends the grid to the printer; false opens a preview.
                m_Grid.NeedSavePreviewSet = true;
                if (IsPrint)
                    m_Grid.Print();
                else
                    m_Grid.Preview();
            }

            private void SetNewBillText(ref DataSet mds)
            {
                DataRow[] rows = null;

                // Table 2 is filtered only when there are more than two tables. Rows whose
                // DprSchmName differs from this instance's DprSchmName are removed outright with
                // Rows.Remove, not marked Deleted. The loop works from the array Select returned,
                // so the table can shrink while it runs. Example: with DprSchmName A, rows named B
                // are removed and rows named A stay.
                if (mds.Tables.Count > 2)
                {                   
                    rows = mds.Tables[2].Select("DprSchmName <> '" + DprSchmName + "'");
                    foreach (DataRow dr in rows)
                    {
                        mds.Tables[2].Rows.Remove(dr);                      
                    }
                }

                //单档案Grid绑定
                m_Grid.EditGrid.SetText(4, 1, JalriMex.CYBELIX.Common.Variable.OrgName);//单位名称
                // Labels for StrField1 to StrField6 sit in columns 0, 2 and 4 of rows 13 and 14,
                // and each value cell is the column just to the label's right.
                m_Grid.EditGrid.SetText(0, 15, DprSchmName);    //*折旧方案1
                // A field's label is written only when exactly one used row names it. With none or
                // several, the Tag of the value cell beside the label is cleared. Other methods in
                // this class read a cell's Tag as the name of the column it shows.
                rows = m_DsField.Tables[0].Select("TableColName='StrField1' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(0, 13, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(1, 13).Tag = null;

                rows = m_DsField.Tables[0].Select("TableColName='StrField2' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(2, 13, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(3, 13).Tag = null;

                rows = m_DsField.Tables[0].Select("TableColName='StrField3' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(4, 13, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(5, 13).Tag = null;

                rows = m_DsField.Tables[0].Select("TableColName='StrField4' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(0, 14, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(1, 14).Tag = null;

                rows = m_DsField.Tables[0].Select("TableColName='StrField5' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(2, 14, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(3, 14).Tag = null;

                rows = m_DsField.Tables[0].Select("TableColName='StrField6' AND UsedStatus=1");
                if (rows.Length == 1)
                    m_Grid.EditGrid.SetText(4, 14, rows[0]["UserFieldName"]);
                else
                    m_Grid.EditGrid.Cell(5, 14).Tag = null;
            }

            private void SetChgHeaderText()
            {
                // Reads m_DsCard instead of the bill DataSet, so m_DsCard must be set before a
                // type 1 print. With no tables or no rows, no header lines are written.
                if (m_DsCard.Tables.Count == 0 || m_DsCard.Tables[0].Rows.Count == 0)
                    return;

                // Header row 2 gets the date, the preparer and the accounting handler at left,
                // center and right, and row 3 gets the summary at left. BillDate must hold a date
                // value for Convert.ToDateTime, and ToLongDateString formats it with the current
                // culture's long pattern.
                string date = "日    期：" + Convert.ToDateTime(m_DsCard.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + m_DsCard.Tables[0].Rows[0]["UserName"].ToString();
                string Tallier = "账务处理人：" + m_DsCard.Tables[0].Rows[0]["Tallier"].ToString();
                string summary = "摘    要：" + m_DsCard.Tables[0].Rows[0]["Summary"].ToString();

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, Tallier, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
            }

            private void SetCZHeaderText(ref DataSet mds)
            {
                // Needs at least two tables, with a row in each of the first two. Otherwise no
                // header is written and table 0 stays in the DataSet that is then bound.
                if (mds.Tables.Count < 2 || mds.Tables[0].Rows.Count == 0 || mds.Tables[1].Rows.Count == 0)
                    return;

                string date = "日    期：" + Convert.ToDateTime(mds.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + mds.Tables[0].Rows[0]["UserName"].ToString();
                string Tallier = "账务处理人：" + mds.Tables[0].Rows[0]["Tallier"].ToString();
                string summary = "摘    要：" + mds.Tables[0].Rows[0]["Summary"].ToString();
                // Row 3 also carries the disposal mode from RgulaModeName, right-aligned.
                string mode = "处置方式：" + mds.Tables[0].Rows[0]["RgulaModeName"].ToString();

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, Tallier, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, mode, 3, ENUMHAlignMent.halRight);

                // Removing table 0 after reading it leaves the detail table first in the DataSet
                // that PrintData then binds.
                mds.Tables.Remove(mds.Tables[0]);
            }

            private void SetGZLHeaderText(ref DataSet mds)
            {
                // Unlike SetCZHeaderText, this needs exactly two tables, both with rows. A third
                // table makes it write nothing and keep table 0.
                if (!(mds.Tables.Count == 2 && mds.Tables[0].Rows.Count != 0 && mds.Tables[1].Rows.Count != 0))
                    return;

                string date = "日    期：" + Convert.ToDateTime(mds.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + mds.Tables[0].Rows[0]["UserName"].ToString();
                string Tallier = "账务处理人：" + mds.Tables[0].Rows[0]["Tallier"].ToString();
                string summary = "摘    要：" + mds.Tables[0].Rows[0]["Summary"].ToString();
                DataRow[] rows = null;
                if (mds.Tables.Count > 1)
                {
                    // Detail rows in table 1 for other DprSchmName values are removed outright
                    // before binding; for example, with DprSchmName A only rows named A remain.
                    // The name itself is printed on header row 4.
                    rows = mds.Tables[1].Select("DprSchmName <> '" + DprSchmName + "'");
                    foreach (DataRow dr in rows)
                    {
                        mds.Tables[1].Rows.Remove(dr);
                    }
                }
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, Tallier, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, DprSchmName, 4, ENUMHAlignMent.halLeft);

                mds.Tables.Remove(mds.Tables[0]);
            }

            private void SetZJBillHeaderText(ref DataSet mds)
            {
                if (!(mds.Tables.Count == 2 && mds.Tables[0].Rows.Count != 0 && mds.Tables[1].Rows.Count != 0))
                    return;

                string date = "日    期：" + Convert.ToDateTime(mds.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + mds.Tables[0].Rows[0]["UserName"].ToString();
                // The center of row 2 holds the operation method from StrTmp, and the right holds
                // the period name from AccpName. The preparer moves to row 3 at the right.
                string caozuofangfa = "操作方法：" + StrTmp;
                string summary = "摘    要：" + mds.Tables[0].Rows[0]["Summary"].ToString();
                string accp = "期    间：" + mds.Tables[0].Rows[0]["AccpName"].ToString();
                DataRow[] rows = null;
                if (mds.Tables.Count > 1)
                {
                    // Filters table 1 to the current DprSchmName, as SetGZLHeaderText does.
                    rows = mds.Tables[1].Select("DprSchmName <> '" + DprSchmName + "'");
                    foreach (DataRow dr in rows)
                    {
                        mds.Tables[1].Rows.Remove(dr);
                    }
                }

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, caozuofangfa, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, accp, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 3, ENUMHAlignMent.halRight);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, DprSchmName, 4, ENUMHAlignMent.halLeft);

                mds.Tables.Remove(mds.Tables[0]);
            }

            private void SetJZBillHeaderText(ref DataSet mds)
            {
                if (!(mds.Tables.Count == 2 && mds.Tables[0].Rows.Count != 0 && mds.Tables[1].Rows.Count != 0))
                    return;

                string date = "日    期：" + Convert.ToDateTime(mds.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + mds.Tables[0].Rows[0]["UserName"].ToString();
                // The center of row 2 holds the reason from DictItemName, with the preparer at the
                // right.
                string rejzyy = "减值原因：" + mds.Tables[0].Rows[0]["DictItemName"].ToString();  //计提减值原因
                string summary = "摘    要：" + mds.Tables[0].Rows[0]["Summary"].ToString();

                DataRow[] rows = null;
                if (mds.Tables.Count > 1)
                {
                    rows = mds.Tables[1].Select("DprSchmName <> '" + DprSchmName + "'");
                    foreach (DataRow dr in rows)
                    {
                        mds.Tables[1].Rows.Remove(dr);
                    }
                }

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, rejzyy, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, DprSchmName, 4, ENUMHAlignMent.halLeft);

                mds.Tables.Remove(mds.Tables[0]);
            }

            private void SetChGBillHeaderText(ref DataSet mds)
            {
                // Used for billType 3 and 9. Like the other bill setters here, it needs exactly
                // two tables with rows.
                if (!(mds.Tables.Count == 2 && mds.Tables[0].Rows.Count != 0 && mds.Tables[1].Rows.Count != 0))
                    return;

                string date = "日    期：" + Convert.ToDateTime(mds.Tables[0].Rows[0]["BillDate"]).ToLongDateString();
                string bizer = "填 制 人：" + mds.Tables[0].Rows[0]["UserName"].ToString();
                string zuofeiyuanyin = " ";
                string summary = "摘    要：" + mds.Tables[0].Rows[0]["Summary"].ToString();
                DataRow[] rows = null;
                if (mds.Tables.Count > 1)
                {
                    rows = mds.Tables[1].Select("DprSchmName <> '" + DprSchmName + "'");
                    foreach (DataRow dr in rows)
                    {
                        mds.Tables[1].Rows.Remove(dr);
                    }
                }
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, date, 2, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, zuofeiyuanyin, 2, ENUMHAlignMent.halCenter);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, bizer, 2, ENUMHAlignMent.halRight);

                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, summary, 3, ENUMHAlignMent.halLeft);
                JalriMex.CYBELIX.UI.Common.GridOprs.SetGridHeader(m_Grid, DprSchmName, 4, ENUMHAlignMent.halLeft);

                mds.Tables.Remove(mds.Tables[0]);
            }

            /// <summary>
            /// 打印或者预览资产卡片
            /// </summary>
            /// <param name="cardId">资产卡片ID</param>
            /// <param name="assCardDs">主窗口传给本方法的数据集</param> 
            /// <param name="IsPrint">是否打印，否则为预览</param> 
            public void PrintAssCardData(string cardId, DataSet assCardDs, bool IsPrint)
            {
                // Reuses the shared grid and loads the A4AssCard template into it; a load failure
                // ends the call without printing. The three fill steps run in this order because
                // SetAssCardFieldNameText may delete template rows, and SetAssCardDprText computes
                // its row numbers from the same used-field count to allow for that.
                if (m_Grid == null)
                    m_Grid = new JalriMex.Grid.Control.CYGridCtl();
                if (!JalriMex.CYBELIX.UI.Common.GridOprs.InitGridForBind(m_Grid, "A4AssCard"))
                    return;

                SetAssCardText(cardId, assCardDs);
                SetAssCardFieldNameText(cardId, assCardDs);
                SetAssCardDprText(cardId, assCardDs);
                m_Grid.NeedSavePreviewSet = true;

                if (IsPrint)
                    m_Grid.Print();
                else
                    m_Grid.Preview();
            }

            private void SetAssCardText(string cardId, DataSet ds)
            {
                // The card row is found by CardID in the A4AssCard table. It must exist, since
                // rows[0] is read without a check.
                string filterStr = "CardID='" + cardId + "'";
                DataRow[] rows = ds.Tables["A4AssCard"].Select(filterStr);

                // Rows 1 to 7 are scanned at columns 1, 3 and 5, because j restarts at 1 for each
                // row and steps by 2 three times. Each cell whose Tag is set gets the card value
                // from the column its Tag names.
                for (int i = 1; i <= 7; i++)
                {
                    int j = 1;
                    for (int z = 0; z < 3; z++)
                    {
                        if (m_Grid.EditGrid.Cell(j, i).Tag != null)
                        {
                            m_Grid.EditGrid.SetText(j, i, rows[0][m_Grid.EditGrid.Cell(j, i).Tag.ToString()].ToString());
                        }
                        j += 2;
                    }
                }
                // Row 8 at columns 1 and 3, and row 9 at column 1, are filled without a Tag check.
                // The template must therefore set Tag on those three cells, and each must name an
                // A4AssCard column.
                m_Grid.EditGrid.SetText(1, 8, rows[0][m_Grid.EditGrid.Cell(1, 8).Tag.ToString()].ToString());
                m_Grid.EditGrid.SetText(3, 8, rows[0][m_Grid.EditGrid.Cell(3, 8).Tag.ToString()].ToString());

                m_Grid.EditGrid.SetText(1, 9, rows[0][m_Grid.EditGrid.Cell(1, 9).Tag.ToString()].ToString());
            }

            private void SetAssCardFieldNameText(string cardId, DataSet ds)
            {
                // Used fields come from A4FieldName in ListOrder. Starting at grid row 11, each
                // gets its label in column 0 and its TableColName stored as the Tag of column 2,
                // which tells the value pass below which card column to read.
                DataRow[] rows = ds.Tables["A4FieldName"].Select("UsedStatus=1", "ListOrder asc");
                int rowNum = 11; //控件起始放置的行
                int iIndex = rowNum;
                for (int i = 0; i < rows.Length; i++)
                {
                    m_Grid.EditGrid.SetText(0, iIndex, rows[i]["UserFieldName"].ToString());
                    m_Grid.EditGrid.Cell(2, iIndex).Tag = rows[i]["TableColName"].ToString();
                    iIndex++;
                }

                // The template reserves six rows for these fields. With fewer used fields, the
                // number of unused slots is passed to Delete; for example, four fields pass 6 - 4
                // = 2. SetAssCardDprText subtracts the same count from its row numbers.
                if (rows.Length < 6)
                    m_Grid.EditGrid.Rows(rowNum + rows.Length, rowNum + 6).Delete(6 - rows.Length);

                // The card row is read again by CardID, and column 2 of each field row gets the
                // value of the column named in its Tag. count runs down from the number of used
                // fields while iIndex walks down from row 11.
                if (rows.Length > 0)
                {
                    int count = rows.Length;
                    string filterStr = "CardID='" + cardId + "'";
                    rows = ds.Tables["A4AssCard"].Select(filterStr);
                    iIndex = rowNum;
                    for (int i = 2; count > 0; count--, iIndex++)
                    {
                        if (m_Grid.EditGrid.Cell(i, iIndex).Tag != null)
                            m_Grid.EditGrid.SetText(i, iIndex, rows[0][m_Grid.EditGrid.Cell(i, iIndex).Tag.ToString()]);
                    }
                }
            }

            private void SetAssCardDprText(string cardId, DataSet ds)
            {
                // Repeats SetAssCardFieldNameText's query, so these row numbers shift by the rows
                // deleted there. The three blocks take 21 rows from rowStart to rowEnd, seven
                // each: a name row, then six value rows. Example: four used fields give rowStart
                // 17 - 2 = 15 and rowEnd 37 - 2 = 35, with names on rows 15, 22 and 29.
                DataRow[] rows = ds.Tables["A4FieldName"].Select("UsedStatus=1", "ListOrder asc");
                int rowStart = 17 - (6 - rows.Length);
                int rowEnd = 37 - (6 - rows.Length);

                int rowIndex = rowStart;
                // The number of names decides how many blocks stay visible. One name hides rows
                // rowStart+7 to rowEnd, two hide rowStart+14 to rowEnd, and three hide none. Zero
                // names, including a null list, or more than three hide the whole range and return
                // before any value is filled.
                int nameCount = DprSchmNames == null ? 0 : DprSchmNames.Count;
                if (nameCount == 1)
                {
                    m_Grid.EditGrid.SetText(0, rowIndex, DprSchmNames[0]);

                    m_Grid.EditGrid.Rows(rowIndex + 7, rowEnd).Hidden = true;
                }
                else if (nameCount == 2)
                {
                    m_Grid.EditGrid.SetText(0, rowIndex, DprSchmNames[0]);
                    m_Grid.EditGrid.SetText(0, rowIndex + 7, DprSchmNames[1]);

                    m_Grid.EditGrid.Rows(rowIndex + 14, rowEnd).Hidden = true;
                }
                else if (nameCount == 3)
                {
                    m_Grid.EditGrid.SetText(0, rowIndex, DprSchmNames[0]);
                    m_Grid.EditGrid.SetText(0, rowIndex + 7, DprSchmNames[1]);
                    m_Grid.EditGrid.SetText(0, rowIndex + 14, DprSchmNames[2]);
                }
                else
                {
                    m_Grid.EditGrid.Rows(rowIndex, rowEnd).Hidden = true;
                    return;
                }


                // Block 1's value rows start right under its name row. Each value row fills
                // columns 1, 3 and 5 where the cell has a Tag, reading the named column from the
                // first A4AssCardDpr1 row with this CardID. The sixth row fills columns 1 and 3
                // only.
                rowIndex++;
                string cardIdString = "CardID='" + cardId + "'";

                // Each block's table is optional. A missing table, or no row for this card, leaves
                // that block's value cells as the template has them.
                if (ds.Tables.IndexOf("A4AssCardDpr1") != -1)
                {
                    DataRow[] drows = ds.Tables["A4AssCardDpr1"].Select(cardIdString);

                    if (drows.Length > 0)
                    {
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                    }
                }
                // This lands on block 2's first value row, whether block 1 was filled or not.
                // Example: with rowStart 15, block 1's values end on row 21, so this lands on row
                // 23, just below the name on row 22.
                rowIndex = rowStart + 8;
                // Block 2 is filled whenever its table has a row for the card, even when a single
                // name has hidden its rows.
                if (ds.Tables.IndexOf("A4AssCardDpr2") != -1)
                {
                    DataRow[] drows = ds.Tables["A4AssCardDpr2"].Select(cardIdString);

                    if (drows.Length > 0)
                    {
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                    }
                }

                // Block 3's values start one row after its name row at rowStart + 14. Example:
                // rowStart 15 puts its values on rows 30 to 35, the last row of the range.
                rowIndex = rowStart + 15;
                if (ds.Tables.IndexOf("A4AssCardDpr3") != -1)
                {
                    DataRow[] drows = ds.Tables["A4AssCardDpr3"].Select(cardIdString);

                    if (drows.Length > 0)
                    {
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(5, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(5, rowIndex, drows[0][m_Grid.EditGrid.Cell(5, rowIndex).Tag.ToString()]);

                        rowIndex++;
                        if (m_Grid.EditGrid.Cell(1, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(1, rowIndex, drows[0][m_Grid.EditGrid.Cell(1, rowIndex).Tag.ToString()]);
                        if (m_Grid.EditGrid.Cell(3, rowIndex).Tag != null)
                            m_Grid.EditGrid.SetText(3, rowIndex, drows[0][m_Grid.EditGrid.Cell(3, rowIndex).Tag.ToString()]);
                    }
                }
            }
        }
        #endregion
    }
}
