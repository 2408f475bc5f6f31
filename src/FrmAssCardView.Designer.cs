namespace JalriMex.CYBELIX.UI.A4.Common
{
    partial class FrmAssCardView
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPageAssCard = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlAssCard = new DevExpress.XtraEditors.PanelControl();
            this.assCardInfo1 = new AssCardInfo();
            this.xTabPageField = new DevExpress.XtraTab.XtraTabPage();
            this.assCardFieldInfo1 = new AssCardFieldInfo();
            this.xTabPageDprSchm1 = new DevExpress.XtraTab.XtraTabPage();
            this.assCardDprInfo1 = new AssCardDprInfo();
            this.xTabPageDprSchm2 = new DevExpress.XtraTab.XtraTabPage();
            this.assCardDprInfo2 = new AssCardDprInfo();
            this.xTabPageDprSchm3 = new DevExpress.XtraTab.XtraTabPage();
            this.assCardDprInfo3 = new AssCardDprInfo();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewAttr = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xTabPageAssCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssCard)).BeginInit();
            this.panelControlAssCard.SuspendLayout();
            this.xTabPageField.SuspendLayout();
            this.xTabPageDprSchm1.SuspendLayout();
            this.xTabPageDprSchm2.SuspendLayout();
            this.xTabPageDprSchm3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xtraTabControl2.Location = new System.Drawing.Point(9, 7);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xTabPageAssCard;
            this.xtraTabControl2.Size = new System.Drawing.Size(743, 287);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPageAssCard,
            this.xTabPageField,
            this.xTabPageDprSchm1,
            this.xTabPageDprSchm2,
            this.xTabPageDprSchm3});
            this.xtraTabControl2.Tag = "DprRate";
            this.xtraTabControl2.Text = "xtraTabControl2";
            // 
            // xTabPageAssCard
            // 
            this.xTabPageAssCard.Controls.Add(this.panelControlAssCard);
            this.xTabPageAssCard.Name = "xTabPageAssCard";
            this.xTabPageAssCard.Size = new System.Drawing.Size(734, 255);
            this.xTabPageAssCard.Text = "卡片信息";
            // 
            // panelControlAssCard
            // 
            this.panelControlAssCard.Controls.Add(this.assCardInfo1);
            this.panelControlAssCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlAssCard.Location = new System.Drawing.Point(0, 0);
            this.panelControlAssCard.Name = "panelControlAssCard";
            this.panelControlAssCard.Size = new System.Drawing.Size(734, 255);
            this.panelControlAssCard.TabIndex = 0;
            // 
            // assCardInfo1
            // 
            this.assCardInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assCardInfo1.Location = new System.Drawing.Point(2, 2);
            this.assCardInfo1.Name = "assCardInfo1";
            this.assCardInfo1.Size = new System.Drawing.Size(730, 251);
            this.assCardInfo1.TabIndex = 0;
            // 
            // xTabPageField
            // 
            this.xTabPageField.Controls.Add(this.assCardFieldInfo1);
            this.xTabPageField.Name = "xTabPageField";
            this.xTabPageField.Size = new System.Drawing.Size(734, 255);
            this.xTabPageField.Text = "自定义信息";
            // 
            // assCardFieldInfo1
            // 
            this.assCardFieldInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assCardFieldInfo1.Location = new System.Drawing.Point(0, 0);
            this.assCardFieldInfo1.Name = "assCardFieldInfo1";
            this.assCardFieldInfo1.Size = new System.Drawing.Size(734, 255);
            this.assCardFieldInfo1.TabIndex = 0;
            // 
            // xTabPageDprSchm1
            // 
            this.xTabPageDprSchm1.Controls.Add(this.assCardDprInfo1);
            this.xTabPageDprSchm1.Name = "xTabPageDprSchm1";
            this.xTabPageDprSchm1.PageVisible = false;
            this.xTabPageDprSchm1.Size = new System.Drawing.Size(734, 255);
            this.xTabPageDprSchm1.Text = "会计折旧方案";
            // 
            // assCardDprInfo1
            // 
            this.assCardDprInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assCardDprInfo1.DprFormula = null;
            this.assCardDprInfo1.Location = new System.Drawing.Point(0, 0);
            this.assCardDprInfo1.Name = "assCardDprInfo1";
            this.assCardDprInfo1.Size = new System.Drawing.Size(734, 255);
            this.assCardDprInfo1.TabIndex = 0;
            // 
            // xTabPageDprSchm2
            // 
            this.xTabPageDprSchm2.Controls.Add(this.assCardDprInfo2);
            this.xTabPageDprSchm2.Name = "xTabPageDprSchm2";
            this.xTabPageDprSchm2.PageVisible = false;
            this.xTabPageDprSchm2.Size = new System.Drawing.Size(734, 255);
            this.xTabPageDprSchm2.Text = "税务折旧方案";
            // 
            // assCardDprInfo2
            // 
            this.assCardDprInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assCardDprInfo2.DprFormula = null;
            this.assCardDprInfo2.Location = new System.Drawing.Point(0, 0);
            this.assCardDprInfo2.Name = "assCardDprInfo2";
            this.assCardDprInfo2.Size = new System.Drawing.Size(734, 255);
            this.assCardDprInfo2.TabIndex = 1;
            // 
            // xTabPageDprSchm3
            // 
            this.xTabPageDprSchm3.Controls.Add(this.assCardDprInfo3);
            this.xTabPageDprSchm3.Name = "xTabPageDprSchm3";
            this.xTabPageDprSchm3.PageVisible = false;
            this.xTabPageDprSchm3.Size = new System.Drawing.Size(734, 255);
            this.xTabPageDprSchm3.Text = "代用折旧方案";
            // 
            // assCardDprInfo3
            // 
            this.assCardDprInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.assCardDprInfo3.DprFormula = null;
            this.assCardDprInfo3.Location = new System.Drawing.Point(0, 0);
            this.assCardDprInfo3.Name = "assCardDprInfo3";
            this.assCardDprInfo3.Size = new System.Drawing.Size(734, 255);
            this.assCardDprInfo3.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButton1.Location = new System.Drawing.Point(408, 308);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "关闭(&C)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnViewAttr
            // 
            this.btnViewAttr.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnViewAttr.Location = new System.Drawing.Point(277, 308);
            this.btnViewAttr.Name = "btnViewAttr";
            this.btnViewAttr.Size = new System.Drawing.Size(75, 23);
            this.btnViewAttr.TabIndex = 3;
            this.btnViewAttr.Text = "查看附件";
            this.btnViewAttr.Click += new System.EventHandler(this.btnViewAttr_Click);
            // 
            // FrmAssCardView
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 343);
            this.Controls.Add(this.btnViewAttr);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.xtraTabControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAssCardView";
            this.Text = "卡片信息";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xTabPageAssCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssCard)).EndInit();
            this.panelControlAssCard.ResumeLayout(false);
            this.xTabPageField.ResumeLayout(false);
            this.xTabPageDprSchm1.ResumeLayout(false);
            this.xTabPageDprSchm2.ResumeLayout(false);
            this.xTabPageDprSchm3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        public DevExpress.XtraTab.XtraTabPage xTabPageAssCard;
        public DevExpress.XtraEditors.PanelControl panelControlAssCard;
        public AssCardInfo assCardInfo1;
        public DevExpress.XtraTab.XtraTabPage xTabPageField;
        public AssCardFieldInfo assCardFieldInfo1;
        public DevExpress.XtraTab.XtraTabPage xTabPageDprSchm1;
        public AssCardDprInfo assCardDprInfo1;
        public DevExpress.XtraTab.XtraTabPage xTabPageDprSchm2;
        public AssCardDprInfo assCardDprInfo2;
        public DevExpress.XtraTab.XtraTabPage xTabPageDprSchm3;
        public AssCardDprInfo assCardDprInfo3;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        public DevExpress.XtraEditors.SimpleButton btnViewAttr;
    }
}
