namespace JalriMex.CYBELIX.UI.A4.Common
{
    partial class AssCardSortInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPageAssSort = new DevExpress.XtraTab.XtraTabPage();
            this.treeAssSort = new DevExpress.XtraTreeList.TreeList();
            this.panelControlSearch = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch_1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtKey_1 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labKey = new DevExpress.XtraEditors.LabelControl();
            this.xTabPageDprIncOrgn = new DevExpress.XtraTab.XtraTabPage();
            this.treeDprIncOrgn = new DevExpress.XtraTreeList.TreeList();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch_2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtKey_2 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xTabPageAssSort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeAssSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).BeginInit();
            this.panelControlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey_1.Properties)).BeginInit();
            this.xTabPageDprIncOrgn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDprIncOrgn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.treeList1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(249, 605);
            this.panelControl1.TabIndex = 995;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xTabPageAssSort;
            this.xtraTabControl1.Size = new System.Drawing.Size(245, 601);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPageAssSort,
            this.xTabPageDprIncOrgn});
            this.xtraTabControl1.Text = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xTabPageAssSort
            // 
            this.xTabPageAssSort.Controls.Add(this.treeAssSort);
            this.xTabPageAssSort.Controls.Add(this.panelControlSearch);
            this.xTabPageAssSort.Name = "xTabPageAssSort";
            this.xTabPageAssSort.Size = new System.Drawing.Size(236, 569);
            this.xTabPageAssSort.Text = "资产类别";
            // 
            // treeAssSort
            // 
            this.treeAssSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeAssSort.Location = new System.Drawing.Point(0, 38);
            this.treeAssSort.Name = "treeAssSort";
            this.treeAssSort.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeAssSort.OptionsBehavior.Editable = false;
            this.treeAssSort.OptionsSelection.InvertSelection = true;
            this.treeAssSort.OptionsSelection.MultiSelect = true;
            this.treeAssSort.Size = new System.Drawing.Size(236, 531);
            this.treeAssSort.TabIndex = 1;
            this.treeAssSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeAssSort_KeyDown);
            // 
            // panelControlSearch
            // 
            this.panelControlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSearch.Controls.Add(this.btnSearch_1);
            this.panelControlSearch.Controls.Add(this.txtKey_1);
            this.panelControlSearch.Controls.Add(this.labKey);
            this.panelControlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlSearch.Location = new System.Drawing.Point(0, 0);
            this.panelControlSearch.Name = "panelControlSearch";
            this.panelControlSearch.Size = new System.Drawing.Size(236, 38);
            this.panelControlSearch.TabIndex = 1;
            // 
            // btnSearch_1
            // 
            this.btnSearch_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch_1.Location = new System.Drawing.Point(184, 6);
            this.btnSearch_1.Name = "btnSearch_1";
            this.btnSearch_1.Size = new System.Drawing.Size(46, 23);
            this.btnSearch_1.TabIndex = 5;
            this.btnSearch_1.Text = "定位";
            this.btnSearch_1.Click += new System.EventHandler(this.btnSearch_1_Click);
            // 
            // txtKey_1
            // 
            this.txtKey_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKey_1.EnterMoveNextControl = true;
            this.txtKey_1.InputString = "";
            this.txtKey_1.Location = new System.Drawing.Point(48, 7);
            this.txtKey_1.Name = "txtKey_1";
            this.txtKey_1.NoInputString = ",\'%&*></~";
            this.txtKey_1.Size = new System.Drawing.Size(130, 21);
            this.txtKey_1.TabIndex = 4;
            this.txtKey_1.EditValueChanged += new System.EventHandler(this.txtKey_1_EditValueChanged);
            // 
            // labKey
            // 
            this.labKey.Location = new System.Drawing.Point(6, 10);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(36, 14);
            this.labKey.TabIndex = 3;
            this.labKey.Text = "关键字";
            // 
            // xTabPageDprIncOrgn
            // 
            this.xTabPageDprIncOrgn.Controls.Add(this.treeDprIncOrgn);
            this.xTabPageDprIncOrgn.Controls.Add(this.panelControl2);
            this.xTabPageDprIncOrgn.Name = "xTabPageDprIncOrgn";
            this.xTabPageDprIncOrgn.Size = new System.Drawing.Size(236, 569);
            this.xTabPageDprIncOrgn.Text = "折旧承担机构";
            // 
            // treeDprIncOrgn
            // 
            this.treeDprIncOrgn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDprIncOrgn.Location = new System.Drawing.Point(0, 38);
            this.treeDprIncOrgn.Name = "treeDprIncOrgn";
            this.treeDprIncOrgn.OptionsBehavior.Editable = false;
            this.treeDprIncOrgn.Size = new System.Drawing.Size(236, 531);
            this.treeDprIncOrgn.TabIndex = 2;
            this.treeDprIncOrgn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeDprIncOrgn_KeyDown);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnSearch_2);
            this.panelControl2.Controls.Add(this.txtKey_2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(236, 38);
            this.panelControl2.TabIndex = 3;
            // 
            // btnSearch_2
            // 
            this.btnSearch_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch_2.Location = new System.Drawing.Point(184, 6);
            this.btnSearch_2.Name = "btnSearch_2";
            this.btnSearch_2.Size = new System.Drawing.Size(46, 23);
            this.btnSearch_2.TabIndex = 5;
            this.btnSearch_2.Text = "定位";
            this.btnSearch_2.Click += new System.EventHandler(this.btnSearch_2_Click);
            // 
            // txtKey_2
            // 
            this.txtKey_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKey_2.EnterMoveNextControl = true;
            this.txtKey_2.InputString = "";
            this.txtKey_2.Location = new System.Drawing.Point(48, 7);
            this.txtKey_2.Name = "txtKey_2";
            this.txtKey_2.NoInputString = ",\'%&*></~";
            this.txtKey_2.Size = new System.Drawing.Size(130, 21);
            this.txtKey_2.TabIndex = 4;
            this.txtKey_2.EditValueChanged += new System.EventHandler(this.txtKey_2_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "关键字";
            // 
            // treeList1
            // 
            this.treeList1.Location = new System.Drawing.Point(5, 3);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowIncrementalSearch = true;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.InvertSelection = true;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.Size = new System.Drawing.Size(218, 31);
            this.treeList1.TabIndex = 2;
            this.treeList1.Visible = false;
            // 
            // AssCardSortInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "AssCardSortInfo";
            this.Size = new System.Drawing.Size(249, 605);
            this.Load += new System.EventHandler(this.AssCardSortInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xTabPageAssSort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeAssSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSearch)).EndInit();
            this.panelControlSearch.ResumeLayout(false);
            this.panelControlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey_1.Properties)).EndInit();
            this.xTabPageDprIncOrgn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeDprIncOrgn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xTabPageAssSort;
        public DevExpress.XtraTreeList.TreeList treeAssSort;
        private DevExpress.XtraTab.XtraTabPage xTabPageDprIncOrgn;
        public DevExpress.XtraTreeList.TreeList treeDprIncOrgn;
        private DevExpress.XtraEditors.PanelControl panelControlSearch;
        public JalriMex.Common.UI.CYTextBoxEdit txtKey_1;
        private DevExpress.XtraEditors.LabelControl labKey;
        public DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public JalriMex.Common.UI.CYTextBoxEdit txtKey_2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch_1;
        private DevExpress.XtraEditors.SimpleButton btnSearch_2;
        
    }
}
