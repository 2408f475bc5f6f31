/*
 * Shows the attachments stored for one BillID, CardID and Kind in a grid. The user can add a file
 * from disk, delete the focused row, or write a row's stored bytes to a file. The inherited
 * FormLoad runs on Load and again after each add or delete, so the list is reread from the
 * database. The overrides supply the rows (ICDataGet), bind the grid (MainDataBinding) and set the
 * buttons (CtrlInit).
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using JalriMex.CYBELIX.Common;
using JalriMex.CYBELIX.IC.A4AssetCard;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    /// <summary>
    /// 附件：列出单据(BillID)、卡片(CardID)、类别(Kind)下的附件，可添加、删除、另存为
    /// </summary>
    public partial class FrmAttrEdit : A4FrmBase
    {
        /// <summary>
        /// Set these before showing the form, because Load queries with them. AttrGet sends a null
        /// BillID or CardID as an empty string, so rows stored with an empty key are the ones that
        /// match.
        /// </summary>
        public string BillID = string.Empty;
        public string CardID = string.Empty;
        public int Kind = 0;
        /// <summary>
        /// Only Add and Delete follow this flag; Save As stays enabled either way.
        /// </summary>
        public bool IsAllowEdit = false;

        private BindingSource bindAttr = null;

        public FrmAttrEdit()
        {
            InitializeComponent();
        }

        private void FrmAttrEdit_Load(object sender, EventArgs e)
        {
            FormLoad();
        }

        #region 初始化数据

        public override DataSet ICDataGet()
        {
            DataTable dt = new AssetCard().AttrGet(BillID, CardID, Kind).Tables[0];
            // The table gets the same name that MainDataBinding binds to, A4Attr.
            dt.TableName = "A4Attr";
            MergeDT(this._DSMain, dt);
            return _DSMain;
        }

        public override void MainDataBinding(DataSet ds)
        {
            bindAttr = SetDataBind(ds, "A4Attr");
            gridAttr.DataSource = bindAttr;
            gridViewAttr.Columns["AttrID"].Visible = false;
            gridViewAttr.Columns["FileName"].Caption = "文件名";
            gridViewAttr.Columns["AddDate"].Caption = "添加日期";
        }

        public override void CtrlInit()
        {
            btnAdd.Enabled = IsAllowEdit;
            btnDelete.Enabled = IsAllowEdit;
        }

        #endregion

        /// <summary>
        /// 当前选中的附件行，未选中时提示并返回 null
        /// </summary>
        private DataRow SelectedAttr()
        {
            // GetDataRow gives null when no data row is focused, for example on an empty list, and
            // the caller then just returns after the prompt.
            DataRow row = gridViewAttr.GetDataRow(gridViewAttr.FocusedRowHandle);
            if (row == null)
                Func.ShowMessage("请选择附件！");
            return row;
        }

        #region ##Event

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The whole file is read into memory, and only its name, without the folder,
                    // is stored; a file that cannot be read throws out of this handler.
                    new AssetCard().AttrAdd(BillID, CardID, Kind, Path.GetFileName(dlg.FileName), File.ReadAllBytes(dlg.FileName));
                    FormLoad();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedAttr();
            if (row == null)
                return;
            new AssetCard().AttrDelete(Convert.ToInt32(row["AttrID"]));
            FormLoad();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedAttr();
            if (row == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { FileName = row["FileName"].ToString() })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, new AssetCard().AttrDataGet(Convert.ToInt32(row["AttrID"])));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
