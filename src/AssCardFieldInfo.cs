/*
 * Builds a panel of six caption-and-editor pairs for custom field names, placed in two columns of
 * three rows: odd-numbered pairs sit at x 26/104, even-numbered at x 345/423, and the rows are at
 * y 70, 118 and 166. Every editor starts read-only, is capped at 32 characters and is tagged
 * StrField1 to StrField6. The IsReadOnly setter switches all six together.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    public class AssCardFieldInfo : UserControl
    {
        public AssCardFieldInfo()
        {
            // Creates every child control; the public fields stay null until this runs.
            InitializeComponent();
            
        }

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

        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labFieldName6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName6 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labFieldName4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName4 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labFieldName2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName2 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labFieldName5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName5 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labFieldName3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName3 = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labFieldName1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFieldName1 = new JalriMex.Common.UI.CYTextBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labFieldName6
            // 
            this.labFieldName6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName6.Appearance.Options.UseTextOptions = true;
            this.labFieldName6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName6.Location = new System.Drawing.Point(345, 169);
            this.labFieldName6.Name = "labFieldName6";
            this.labFieldName6.Size = new System.Drawing.Size(72, 14);
            this.labFieldName6.TabIndex = 143;
            this.labFieldName6.Text = "自定义字段名";
            // 
            // txtFieldName6
            // 
            this.txtFieldName6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName6.EnterMoveNextControl = true;
            this.txtFieldName6.InputString = "";
            this.txtFieldName6.Location = new System.Drawing.Point(423, 166);
            this.txtFieldName6.Name = "txtFieldName6";
            this.txtFieldName6.NoInputString = ",\'%&*></~";
            this.txtFieldName6.Properties.MaxLength = 32;
            this.txtFieldName6.Properties.ReadOnly = true;
            this.txtFieldName6.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName6.TabIndex = 142;
            this.txtFieldName6.Tag = "StrField6";
            // 
            // labFieldName4
            // 
            this.labFieldName4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName4.Appearance.Options.UseTextOptions = true;
            this.labFieldName4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName4.Location = new System.Drawing.Point(345, 121);
            this.labFieldName4.Name = "labFieldName4";
            this.labFieldName4.Size = new System.Drawing.Size(72, 14);
            this.labFieldName4.TabIndex = 141;
            this.labFieldName4.Text = "自定义字段名";
            // 
            // txtFieldName4
            // 
            this.txtFieldName4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName4.EnterMoveNextControl = true;
            this.txtFieldName4.InputString = "";
            this.txtFieldName4.Location = new System.Drawing.Point(423, 118);
            this.txtFieldName4.Name = "txtFieldName4";
            this.txtFieldName4.NoInputString = ",\'%&*></~";
            this.txtFieldName4.Properties.MaxLength = 32;
            this.txtFieldName4.Properties.ReadOnly = true;
            this.txtFieldName4.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName4.TabIndex = 140;
            this.txtFieldName4.Tag = "StrField4";
            // 
            // labFieldName2
            // 
            this.labFieldName2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName2.Appearance.Options.UseTextOptions = true;
            this.labFieldName2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName2.Location = new System.Drawing.Point(345, 73);
            this.labFieldName2.Name = "labFieldName2";
            this.labFieldName2.Size = new System.Drawing.Size(72, 14);
            this.labFieldName2.TabIndex = 139;
            this.labFieldName2.Text = "自定义字段名";
            // 
            // txtFieldName2
            // 
            this.txtFieldName2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName2.EnterMoveNextControl = true;
            this.txtFieldName2.InputString = "";
            this.txtFieldName2.Location = new System.Drawing.Point(423, 70);
            this.txtFieldName2.Name = "txtFieldName2";
            this.txtFieldName2.NoInputString = ",\'%&*></~";
            this.txtFieldName2.Properties.MaxLength = 32;
            this.txtFieldName2.Properties.ReadOnly = true;
            this.txtFieldName2.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName2.TabIndex = 138;
            this.txtFieldName2.Tag = "StrField2";
            // 
            // labFieldName5
            // 
            this.labFieldName5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName5.Appearance.Options.UseTextOptions = true;
            this.labFieldName5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName5.Location = new System.Drawing.Point(26, 169);
            this.labFieldName5.Name = "labFieldName5";
            this.labFieldName5.Size = new System.Drawing.Size(72, 14);
            this.labFieldName5.TabIndex = 137;
            this.labFieldName5.Text = "自定义字段名";
            // 
            // txtFieldName5
            // 
            this.txtFieldName5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName5.EnterMoveNextControl = true;
            this.txtFieldName5.InputString = "";
            this.txtFieldName5.Location = new System.Drawing.Point(104, 166);
            this.txtFieldName5.Name = "txtFieldName5";
            this.txtFieldName5.NoInputString = ",\'%&*></~";
            this.txtFieldName5.Properties.MaxLength = 32;
            this.txtFieldName5.Properties.ReadOnly = true;
            this.txtFieldName5.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName5.TabIndex = 136;
            this.txtFieldName5.Tag = "StrField5";
            // 
            // labFieldName3
            // 
            this.labFieldName3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName3.Appearance.Options.UseTextOptions = true;
            this.labFieldName3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName3.Location = new System.Drawing.Point(26, 121);
            this.labFieldName3.Name = "labFieldName3";
            this.labFieldName3.Size = new System.Drawing.Size(72, 14);
            this.labFieldName3.TabIndex = 135;
            this.labFieldName3.Text = "自定义字段名";
            // 
            // txtFieldName3
            // 
            this.txtFieldName3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName3.EnterMoveNextControl = true;
            this.txtFieldName3.InputString = "";
            this.txtFieldName3.Location = new System.Drawing.Point(104, 118);
            this.txtFieldName3.Name = "txtFieldName3";
            this.txtFieldName3.NoInputString = ",\'%&*></~";
            this.txtFieldName3.Properties.MaxLength = 32;
            this.txtFieldName3.Properties.ReadOnly = true;
            this.txtFieldName3.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName3.TabIndex = 134;
            this.txtFieldName3.Tag = "StrField3";
            // 
            // labFieldName1
            // 
            this.labFieldName1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.labFieldName1.Appearance.Options.UseTextOptions = true;
            this.labFieldName1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labFieldName1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labFieldName1.Location = new System.Drawing.Point(26, 73);
            this.labFieldName1.Name = "labFieldName1";
            this.labFieldName1.Size = new System.Drawing.Size(72, 14);
            this.labFieldName1.TabIndex = 133;
            this.labFieldName1.Text = "自定义字段名";
            // 
            // txtFieldName1
            // 
            this.txtFieldName1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtFieldName1.EnterMoveNextControl = true;
            this.txtFieldName1.InputString = "";
            this.txtFieldName1.Location = new System.Drawing.Point(104, 70);
            this.txtFieldName1.Name = "txtFieldName1";
            this.txtFieldName1.NoInputString = ",\'%&*></~";
            this.txtFieldName1.Properties.MaxLength = 32;
            this.txtFieldName1.Properties.ReadOnly = true;
            this.txtFieldName1.Size = new System.Drawing.Size(235, 21);
            this.txtFieldName1.TabIndex = 132;
            this.txtFieldName1.Tag = "StrField1";
            // 
            // AssCardFieldInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labFieldName6);
            this.Controls.Add(this.txtFieldName6);
            this.Controls.Add(this.labFieldName4);
            this.Controls.Add(this.txtFieldName4);
            this.Controls.Add(this.labFieldName2);
            this.Controls.Add(this.txtFieldName2);
            this.Controls.Add(this.labFieldName5);
            this.Controls.Add(this.txtFieldName5);
            this.Controls.Add(this.labFieldName3);
            this.Controls.Add(this.txtFieldName3);
            this.Controls.Add(this.labFieldName1);
            this.Controls.Add(this.txtFieldName1);
            this.Name = "AssCardFieldInfo";
            this.Size = new System.Drawing.Size(684, 256);
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 设置是否可编辑
        /// </summary>
        public bool IsReadOnly
        {
            // Write-only: there is no getter, so callers must track the state themselves; passing
            // false lifts the designer's read-only default on all six editors.
            set
            {
                this.txtFieldName1.Properties.ReadOnly = value;
                this.txtFieldName2.Properties.ReadOnly = value;
                this.txtFieldName3.Properties.ReadOnly = value;
                this.txtFieldName4.Properties.ReadOnly = value;
                this.txtFieldName5.Properties.ReadOnly = value;
                this.txtFieldName6.Properties.ReadOnly = value;
               
            }
        }

        /// <summary>
        /// Public so the hosting form can read and set captions and editor text directly.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labFieldName6;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName6;
        public DevExpress.XtraEditors.LabelControl labFieldName4;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName4;
        public DevExpress.XtraEditors.LabelControl labFieldName2;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName2;
        public DevExpress.XtraEditors.LabelControl labFieldName5;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName5;
        public DevExpress.XtraEditors.LabelControl labFieldName3;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName3;
        public DevExpress.XtraEditors.LabelControl labFieldName1;
        public JalriMex.Common.UI.CYTextBoxEdit txtFieldName1;
    }
}
