/*
 * Base form that adds a status strip and a tool strip and keeps one DataSet, _DSMain, for derived
 * forms. FormLoad calls the three virtual steps in a fixed order: the DataSet returned by
 * ICDataGet is passed to MainDataBinding, and CtrlInit runs last, so it can rely on bound data.
 * The base versions do nothing except return _DSMain.
 */
using System.Data;
using System.Windows.Forms;

namespace JalriMex.Common.UI
{
    /// <summary>
    /// 编辑窗体基类：带工具栏与状态栏，FormLoad 依次取数(ICDataGet)、绑定(MainDataBinding)、初始化控件(CtrlInit)。
    /// </summary>
    public class CYFormEditorNew : DevExpress.XtraEditors.XtraForm
    {
        protected StatusStrip sttMain;
        protected ToolStrip toolMain;
        protected DataSet _DSMain = new DataSet();

        public CYFormEditorNew()
        {
            sttMain = new StatusStrip();
            toolMain = new ToolStrip();
            Controls.Add(sttMain);
            Controls.Add(toolMain);
        }

        public void FormLoad()
        {
            DataSet ds = ICDataGet();
            MainDataBinding(ds);
            CtrlInit();
        }

        public virtual DataSet ICDataGet()
        {
            return _DSMain;
        }

        public virtual void MainDataBinding(DataSet ds)
        {
        }

        public virtual void CtrlInit()
        {
        }

        /// <summary>
        /// 把表并入数据集，同名表先移除
        /// </summary>
        public void MergeDT(DataSet ds, DataTable dt)
        {
            // Without this removal, Merge would fold dt into the old table of that name, and rows
            // without a primary key would be appended instead of replaced; removing it first
            // leaves only dt's rows under that name.
            if (ds.Tables.Contains(dt.TableName))
                ds.Tables.Remove(dt.TableName);
            ds.Merge(dt);
        }

        public BindingSource SetDataBind(DataSet ds, string tableName)
        {
            return new BindingSource(ds, tableName);
        }

        public void SetControlBinding(Control ctrl, string propertyName, BindingSource bind, string dataMember)
        {
            ctrl.DataBindings.Clear();
            // Formatting is enabled, and OnPropertyChanged writes each change to the bound row as
            // soon as the property changes, not when the control is validated.
            ctrl.DataBindings.Add(propertyName, bind, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
