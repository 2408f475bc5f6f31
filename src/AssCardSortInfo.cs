/*
 * Shows two trees on two tabs, asset categories and depreciation-bearing organizations, and lets
 * the user step through tree nodes whose names contain a keyword. The search buttons only raise
 * BtnSearchEvent; the host then calls Search with the two source tables, and Search keeps its
 * match list and position in fields between calls. A tab change clears that state, so the next
 * Search builds a new list for the page now showing. Ctrl+S on a tree copies its bound table into
 * the hidden treeList1 and exports it to an Excel file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using JalriMex.CYBELIX.Common;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    public partial class AssCardSortInfo : UserControl
    {
        public AssCardSortInfo()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Raised by both search buttons. A click runs no search here, because Search needs the two
        /// tables as arguments.
        /// </summary>
        public event BtnSearchEventHandler BtnSearchEvent;
        public delegate void BtnSearchEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Last trimmed key used to build m_SearchList. It is null at first and string.Empty after
        /// a tab change, so any non-empty key differs from it and forces a rebuild.
        /// </summary>
        private string m_SearchKey = null;
        private List<string> m_SearchList = null;
        /// <summary>
        /// Position in m_SearchList of the node the next Search call will focus.
        /// </summary>
        private int m_SearchIndex = 0;
        private SelectTreeType m_SelectType = SelectTreeType.AssSort;

        public enum SelectTreeType
        {
            AssSort,
            DprIncOrgn
        }

        /// <summary>
        /// Kept in step with the tab by xtraTabControl1_SelectedPageChanged; setting it changes
        /// only the field, not the visible tab.
        /// </summary>
        public SelectTreeType SelectType
        {
            get { return m_SelectType; }
            set { m_SelectType = value; }
        }

        /// <summary>
        /// Only txtKey_1 is read, which works on either tab because the two key boxes mirror each
        /// other's value.
        /// </summary>
        public void Search(DataTable dtAssSort, DataTable dtDprIncOrgn)
        {
            try
            {
                string sWhere = this.txtKey_1.Text;
                if (sWhere.Trim().Length <= 0)
                {
                    Func.ShowMessage("请输入查询关键字！");
                    return;
                }

                // With an unchanged key the old list is reused, so repeated calls walk through the
                // matches instead of searching again.
                if (m_SearchKey != sWhere.Trim())
                {
                    m_SearchKey = sWhere.Trim();
                    string selectstr = string.Empty;
                    if (this.xtraTabControl1.SelectedTabPage == this.xTabPageAssSort)
                    {
                        // The key goes between two % wildcards, so any name containing it matches;
                        // escaping keeps quotes and wildcard characters in the key literal.
                        selectstr = "AssSortName like '%" + EscapeLikeValue(m_SearchKey) + "%'";

                        DataRow[] drSearch = dtAssSort.Select(selectstr);

                        m_SearchList = new List<string>();
                        foreach (DataRow dr in drSearch)
                        {
                            // Stores key IDs, which FindNodeByKeyID below maps back to tree nodes.
                            m_SearchList.Add(dr["AssSortID"].ToString());
                        }

                        m_SearchIndex = 0;
                    }
                    else if (this.xtraTabControl1.SelectedTabPage == this.xTabPageDprIncOrgn)
                    {
                        selectstr = "DprIncOrgnName like '%" + EscapeLikeValue(m_SearchKey) + "%'";

                        DataRow[] drSearch = dtDprIncOrgn.Select(selectstr);

                        m_SearchList = new List<string>();
                        foreach (DataRow dr in drSearch)
                        {
                            m_SearchList.Add(dr["DprIncOrgnID"].ToString());
                        }

                        m_SearchIndex = 0;
                    }
                }

                if (m_SearchList != null && m_SearchList.Count > 0)
                {
                    string IDStr = m_SearchList[m_SearchIndex];
                    // Index 0 is the asset page and 1 the organization page, following the
                    // AddRange order in InitializeComponent.
                    if (xtraTabControl1.SelectedTabPageIndex == 0)
                    {
                        this.treeAssSort.Focus();
                        this.treeAssSort.FocusedNode = this.treeAssSort.FindNodeByKeyID(IDStr);
                    }
                    else if (xtraTabControl1.SelectedTabPageIndex == 1)
                    {
                        this.treeDprIncOrgn.Focus();
                        this.treeDprIncOrgn.FocusedNode = this.treeDprIncOrgn.FindNodeByKeyID(IDStr);
                    }
                    // With 3 matches the calls focus indexes 0, 1, 2, then wrap back to 0.
                    if (m_SearchIndex < m_SearchList.Count - 1)
                        m_SearchIndex++;
                    else
                        m_SearchIndex = 0;
                }
                else
                    Func.ShowMessage("未查找到对应的数据！");
            }
            finally
            {
                // Runs on every path, including the early return for an empty key, so typing can
                // continue at once.
                this.txtKey_1.Focus();
            }
        }

        /// <summary>
        /// Escapes a value for a DataTable.Select LIKE pattern: [, ], * and % become bracketed
        /// literals, and a single quote is doubled to stay inside the quoted string. For example,
        /// 50%'a becomes 50[%]''a.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Shows each page in turn before collapsing its tree. Each page switch also fires
        /// SelectedPageChanged, so the search state is cleared.
        /// </summary>
        public void TreeCollapseAll()
        {
            this.xtraTabControl1.Focus();

            this.xtraTabControl1.SelectedTabPage = this.xTabPageAssSort;
            this.treeAssSort.Focus();
            this.treeAssSort.CollapseAll();
            this.xtraTabControl1.SelectedTabPage = this.xTabPageDprIncOrgn;
            this.treeDprIncOrgn.Focus();
            this.treeDprIncOrgn.CollapseAll();

            // Ends on the asset page, leaving SelectType as AssSort.
            this.xtraTabControl1.SelectedTabPage = this.xTabPageAssSort;
        }

        /// <summary>
        /// Rebuilds the hidden treeList1 over the same DataSet table as the source tree, expands it
        /// and writes it to an .xls file the user picks.
        /// </summary>
        private void SaveTreeData(TreeList treeSurc)
        {
            try
            {
                this.treeList1.Nodes.Clear();
                this.treeList1.Columns.Clear();
                this.treeList1.KeyFieldName = treeSurc.KeyFieldName;
                this.treeList1.ParentFieldName = treeSurc.ParentFieldName;
                System.Windows.Forms.BindingSource bsTreeSrc = treeSurc.DataSource as System.Windows.Forms.BindingSource;
                // Only a BindingSource over a DataSet is handled; any other data source means no
                // export.
                if (bsTreeSrc == null) return;
                this.treeList1.DataSource = ((System.Data.DataSet)(bsTreeSrc.DataSource)).Tables[bsTreeSrc.DataMember];
                // Columns are set only for these two table names; any other table gets no InitTree
                // call.
                if (bsTreeSrc.DataMember == "A4AssSort")
                {
                    JalriMex.CYBELIX.UI.Common.Function.InitTree(treeList1, new string[] { "名称", "编号" },
                       new string[] { "AssSortName", "AssSortNO" }, new int[] { 220, 100 });
                }
                else if (bsTreeSrc.DataMember == "DprIncOrgn")
                {
                    JalriMex.CYBELIX.UI.Common.Function.InitTree(treeList1, new string[] { "名称", "编号" },
                       new string[] { "DprIncOrgnName", "DprIncOrgnNO" }, new int[] { 220, 100 });
                }

                this.treeList1.Refresh();
                this.treeList1.ExpandAll();
                // Lets pending UI messages run before the dialog opens.
                Application.DoEvents();

                System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                dlg.Filter = "Excel文件|*.xls";
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The tree is shown only during the export and hidden on every exit path.
                    this.treeList1.Show();
                    this.treeList1.ExportToXls(dlg.FileName);
                    this.treeList1.Hide();
                    JalriMex.CYBELIX.Common.Func.ShowMessage("保存成功！");
                }
                dlg.Dispose();
            }
            catch (Exception ex)
            {
                this.treeList1.Hide();
                throw ex;
            }
            finally
            {
                this.treeList1.Hide();
            }
        }

        /// <summary>
        /// Setting the index fires SelectedPageChanged, which clears the search state.
        /// </summary>
        public void SelectTab(int index)
        {
            this.xtraTabControl1.SelectedTabPageIndex = index;
        }

        private void AssCardSortInfo_Load(object sender, EventArgs e)
        {
            this.TreeCollapseAll();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Clearing to an empty key makes the next Search rebuild its list from the table for
            // this page.
            m_SearchKey = string.Empty;
            m_SearchList = null;
            m_SearchIndex = 0;

            if (this.xtraTabControl1.SelectedTabPage == this.xTabPageAssSort)
                m_SelectType = SelectTreeType.AssSort;
            else if (this.xtraTabControl1.SelectedTabPage == this.xTabPageDprIncOrgn)
                m_SelectType = SelectTreeType.DprIncOrgn;
        }

        private void treeDprIncOrgn_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S exports the tree, but only while its own page is selected and it has at least
            // one node.
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (this.xtraTabControl1.SelectedTabPage == this.xTabPageDprIncOrgn)
                {
                    if (this.treeDprIncOrgn.Nodes.Count <= 0) return;
                    SaveTreeData(this.treeDprIncOrgn);
                }
            }
        }

        private void treeAssSort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                if (this.xtraTabControl1.SelectedTabPage == this.xTabPageAssSort)
                {
                    if (this.treeAssSort.Nodes.Count <= 0) return;
                    SaveTreeData(this.treeAssSort);
                }
            }
        }

        /// <summary>
        /// Both buttons forward to the same event, so handlers can't tell the tabs apart except
        /// through sender or SelectType.
        /// </summary>
        private void btnSearch_2_Click(object sender, EventArgs e)
        {
            if (BtnSearchEvent != null)
                BtnSearchEvent(sender, e);
        }

        private void btnSearch_1_Click(object sender, EventArgs e)
        {
            if (BtnSearchEvent != null)
                BtnSearchEvent(sender, e);
        }

        /// <summary>
        /// Copies each key box into the other, so the key typed on either tab is also in txtKey_1,
        /// which Search reads.
        /// </summary>
        private void txtKey_1_EditValueChanged(object sender, EventArgs e)
        {
            this.txtKey_2.EditValue = this.txtKey_1.EditValue;
        }

        private void txtKey_2_EditValueChanged(object sender, EventArgs e)
        {
            this.txtKey_1.EditValue = this.txtKey_2.EditValue;
        }
    }
}
