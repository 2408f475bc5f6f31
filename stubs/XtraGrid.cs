// Stand-in for DevExpress.XtraGrid (DevExpress WinForms): a grid control and its view on
// System.Windows.Forms.DataGridView. The view shows the rows of its data source that pass the
// column filters, in the source's sort order; a row handle is a row's place in that view.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private object dataSource;
        private GridView mainView;

        public GridControl()
        {
            AutoGenerateColumns = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CurrentCellChanged += (s, e) => { if (mainView != null && CurrentRow != null) mainView.FocusedRowHandle = CurrentRow.Index; };
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.Attach(this); }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.RefreshData(); }
        }

        internal void ShowView(DataView view) { base.DataSource = view; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView
    {
        public GridControl GridControl { get; protected set; }

        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }

        public bool Focus() { return GridControl != null && GridControl.Focus(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private DataView view;
        private int focusedRowHandle = -1;

        public GridView() { Columns = new GridColumnCollection(); }

        public GridView(GridControl grid) : this() { grid.MainView = this; }

        public GridColumnCollection Columns { get; private set; }

        internal void Attach(GridControl grid)
        {
            GridControl = grid;
            RefreshData();
        }

        private DataTable SourceTable()
        {
            object src = DataSource;
            BindingSource bs = src as BindingSource;
            if (bs != null)
            {
                DataView dv = bs.List as DataView;
                return dv == null ? null : dv.Table;
            }
            DataView v = src as DataView;
            return v != null ? v.Table : src as DataTable;
        }

        /// <summary>Rebuilds the view from the data source, its sort and the column filters.</summary>
        public void RefreshData()
        {
            DataTable dt = SourceTable();
            if (dt == null) { view = null; return; }
            foreach (DataColumn c in dt.Columns)
                if (Columns[c.ColumnName] == null) Columns.Add(new GridColumn(this, c.ColumnName));
            List<string> filters = new List<string>();
            BindingSource bs = DataSource as BindingSource;
            if (bs != null && !string.IsNullOrEmpty(bs.Filter)) filters.Add("(" + bs.Filter + ")");
            foreach (GridColumn col in Columns)
                if (col.FilterInfo.FilterString.Length > 0) filters.Add(col.FilterInfo.FilterString);
            view = new DataView(dt, string.Join(" AND ", filters), bs != null ? bs.Sort : "", DataViewRowState.CurrentRows);
            focusedRowHandle = Math.Min(Math.Max(focusedRowHandle, 0), view.Count - 1);
            if (GridControl != null)
                GridControl.ShowView(view);
            ApplyColumns();
        }

        /// <summary>Shows each column's caption and visibility in the grid.</summary>
        internal void ApplyColumns()
        {
            if (GridControl != null)
            {
                foreach (GridColumn col in Columns)
                    if (GridControl.Columns.Contains(col.FieldName))
                    {
                        GridControl.Columns[col.FieldName].Visible = col.Visible;
                        GridControl.Columns[col.FieldName].HeaderText = col.Caption;
                    }
            }
        }

        public int RowCount { get { return view == null ? 0 : view.Count; } }

        /// <summary>The handle of the data source's row at dataSourceIndex, or -1 when the view hides it.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            DataTable dt = SourceTable();
            // A data-source index outside the table, or a row that the view filters out, gives -1
            // in this stub, whereas DevExpress GridView.GetRowHandle returns
            // GridControl.InvalidRowHandle.
            if (view == null || dataSourceIndex < 0 || dataSourceIndex >= dt.Rows.Count) return -1;
            DataRow row = dt.Rows[dataSourceIndex];
            for (int i = 0; i < view.Count; i++)
                if (view[i].Row == row) return i;
            return -1;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return view != null && rowHandle >= 0 && rowHandle < view.Count ? view[rowHandle].Row : null;
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (focusedRowHandle == value) return;
                focusedRowHandle = value;
                if (GridControl != null && value >= 0 && value < GridControl.Rows.Count)
                {
                    foreach (DataGridViewCell cell in GridControl.Rows[value].Cells)
                        if (cell.Visible) { GridControl.CurrentCell = cell; break; }
                }
            }
        }

        public void SelectRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count)
                GridControl.Rows[rowHandle].Selected = true;
        }

        public void ClearSelection()
        {
            if (GridControl != null) GridControl.ClearSelection();
        }

        public void ClearColumnsFilter()
        {
            foreach (GridColumn col in Columns) col.ClearFilter();
            RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly GridView view;
        private bool visible = true;
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();

        private string caption;

        internal GridColumn(GridView view, string fieldName) { this.view = view; FieldName = caption = fieldName; }

        public string FieldName { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; view.ApplyColumns(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; view.ApplyColumns(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value ?? new ColumnFilterInfo(); view.RefreshData(); }
        }

        internal void ClearFilter() { filterInfo = new ColumnFilterInfo(); }
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { FilterString = ""; }

        /// <summary>A filter that keeps the rows whose column holds value.</summary>
        public ColumnFilterInfo(GridColumn column, object value)
        {
            FilterString = "[" + column.FieldName + "] = '" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        public string FilterString { get; private set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {

        public GridColumn this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName); }
        }
    }
}
