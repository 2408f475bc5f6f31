/*
 * A read-only WinForms user control that shows an asset card's depreciation figures in captioned
 * DevExpress editors, each carrying a Tag string. EditValueChanged handlers blank zero values in
 * most numeric boxes unless IsDisplayZero is true. The total-workload box is blanked at zero
 * whatever the flag, and the depreciation-rate box shows "0" instead. Setting DprFormula changes
 * the rate caption, and each change to the total period updates the years label beside it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalriMex.Common.UI;
using JalriMex.CYBELIX.Common;
using JalriMex.CYBELIX.IC.A4BasicDictionary;
using JalriMex.CYBELIX.UI.Common;
namespace JalriMex.CYBELIX.UI.A4.Common
{
	/// <summary>
	/// AssCardDprInfo 的摘要说明。
	/// </summary>
	public class AssCardDprInfo : System.Windows.Forms.UserControl
	{
		#region 设计器生成的控件

		#region 设计器生成的变量

		public DevExpress.XtraEditors.LabelControl labelControl49;
		public DevExpress.XtraEditors.LabelControl labYear;
		public DevExpress.XtraEditors.LabelControl labDprNate;
		public DevExpress.XtraEditors.LabelControl labelControl4;
		public JalriMex.Common.UI.CYTextBoxEdit txtOrgMoney;
		public JalriMex.Common.UI.CYTextBoxEdit txtAccsDate;
		public JalriMex.Common.UI.CYTextBoxEdit txtLaterDprMthd;
		public JalriMex.Common.UI.CYTextBoxEdit txtIsDpr;
		public JalriMex.Common.UI.CYTextBoxEdit txtDprMthd;
		public JalriMex.Common.UI.CYTextBoxEdit txtLaterDprPeriod;
		public DevExpress.XtraEditors.LabelControl labelControl31;
		public JalriMex.Common.UI.CYTextBoxEdit txtACDevalue;
		public DevExpress.XtraEditors.LabelControl labelControl30;
		public JalriMex.Common.UI.CYTextBoxEdit txtCumuDrpMoney;
		public DevExpress.XtraEditors.LabelControl labelControl23;
		public DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.LabelControl labelControl18;
		public DevExpress.XtraEditors.LabelControl labelControl19;
		public JalriMex.Common.UI.CYTextBoxEdit txtAssMoney;
		public JalriMex.Common.UI.CYTextBoxEdit txtUsedPeriod;
		public JalriMex.Common.UI.CYTextBoxEdit txtUsedWorkload;
		public DevExpress.XtraEditors.LabelControl labelControl20;
		public DevExpress.XtraEditors.LabelControl labelControl21;
		public DevExpress.XtraEditors.LabelControl labelControl22;
		public DevExpress.XtraEditors.LabelControl labelControl24;
		public DevExpress.XtraEditors.LabelControl labelControl25;
		public DevExpress.XtraEditors.LabelControl labelControl26;
		public JalriMex.Common.UI.CYTextBoxEdit txtWorkloadUnit;
		public JalriMex.Common.UI.CYTextBoxEdit txtCanUsePeriod;
		public DevExpress.XtraEditors.LabelControl labelControl27;
		public DevExpress.XtraEditors.LabelControl labelControl28;
		public DevExpress.XtraEditors.LabelControl labelControl29;
		public JalriMex.Common.UI.CYTextBoxEdit txtPeriod;
		public JalriMex.Common.UI.CYTextBoxEdit txtTotalWorkload;
		public DevExpress.XtraEditors.ButtonEdit txtNetRate;
		public JalriMex.Common.UI.CYTextBoxEdit txtDprRate;

		#endregion

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on explicit disposal; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.labDprNate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrgMoney = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtAccsDate = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtLaterDprMthd = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtIsDpr = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtDprMthd = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtLaterDprPeriod = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtACDevalue = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtCumuDrpMoney = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtAssMoney = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtUsedPeriod = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtUsedWorkload = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkloadUnit = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtCanUsePeriod = new JalriMex.Common.UI.CYTextBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtTotalWorkload = new JalriMex.Common.UI.CYTextBoxEdit();
            this.txtNetRate = new DevExpress.XtraEditors.ButtonEdit();
            this.txtDprRate = new JalriMex.Common.UI.CYTextBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaterDprMthd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDpr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprMthd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaterDprPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACDevalue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumuDrpMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedWorkload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkloadUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanUsePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWorkload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl49
            // 
            this.labelControl49.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl49.Location = new System.Drawing.Point(144, 104);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(12, 14);
            this.labelControl49.TabIndex = 278;
            this.labelControl49.Text = "月";
            // 
            // labYear
            // 
            this.labYear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labYear.Appearance.Options.UseTextOptions = true;
            this.labYear.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labYear.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labYear.Location = new System.Drawing.Point(170, 104);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(53, 14);
            this.labYear.TabIndex = 277;
            this.labYear.Text = "0 年";
            // 
            // labDprNate
            // 
            this.labDprNate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labDprNate.Location = new System.Drawing.Point(-3, 203);
            this.labDprNate.Name = "labDprNate";
            this.labDprNate.Size = new System.Drawing.Size(60, 14);
            this.labDprNate.TabIndex = 276;
            this.labDprNate.Text = "　月折旧率";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Location = new System.Drawing.Point(253, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 274;
            this.labelControl4.Text = "重估价值";
            // 
            // txtOrgMoney
            // 
            this.txtOrgMoney.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOrgMoney.EnterMoveNextControl = true;
            this.txtOrgMoney.InputString = "";
            this.txtOrgMoney.Location = new System.Drawing.Point(307, 35);
            this.txtOrgMoney.Name = "txtOrgMoney";
            this.txtOrgMoney.NoInputString = ",\'%&*></~";
            this.txtOrgMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOrgMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOrgMoney.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtOrgMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOrgMoney.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtOrgMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOrgMoney.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtOrgMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOrgMoney.Properties.ReadOnly = true;
            this.txtOrgMoney.Size = new System.Drawing.Size(160, 21);
            this.txtOrgMoney.TabIndex = 273;
            this.txtOrgMoney.Tag = "OrgMoney";
            this.txtOrgMoney.EditValueChanged += new System.EventHandler(this.txtOrgMoney_EditValueChanged);
            // 
            // txtAccsDate
            // 
            this.txtAccsDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAccsDate.EnterMoveNextControl = true;
            this.txtAccsDate.InputString = "";
            this.txtAccsDate.Location = new System.Drawing.Point(550, 35);
            this.txtAccsDate.Name = "txtAccsDate";
            this.txtAccsDate.NoInputString = ",\'%&*></~";
            this.txtAccsDate.Properties.ReadOnly = true;
            this.txtAccsDate.Size = new System.Drawing.Size(160, 21);
            this.txtAccsDate.TabIndex = 272;
            this.txtAccsDate.Tag = "AccrualsDateName";
            // 
            // txtLaterDprMthd
            // 
            this.txtLaterDprMthd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLaterDprMthd.EditValue = "";
            this.txtLaterDprMthd.EnterMoveNextControl = true;
            this.txtLaterDprMthd.InputString = "";
            this.txtLaterDprMthd.Location = new System.Drawing.Point(307, 68);
            this.txtLaterDprMthd.Name = "txtLaterDprMthd";
            this.txtLaterDprMthd.NoInputString = ",\'%&*></~";
            this.txtLaterDprMthd.Properties.MaxLength = 64;
            this.txtLaterDprMthd.Properties.ReadOnly = true;
            this.txtLaterDprMthd.Size = new System.Drawing.Size(160, 21);
            this.txtLaterDprMthd.TabIndex = 271;
            this.txtLaterDprMthd.Tag = "LaterDprMthdName";
            // 
            // txtIsDpr
            // 
            this.txtIsDpr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtIsDpr.EditValue = "";
            this.txtIsDpr.EnterMoveNextControl = true;
            this.txtIsDpr.InputString = "";
            this.txtIsDpr.Location = new System.Drawing.Point(307, 200);
            this.txtIsDpr.Name = "txtIsDpr";
            this.txtIsDpr.NoInputString = ",\'%&*></~";
            this.txtIsDpr.Properties.ReadOnly = true;
            this.txtIsDpr.Size = new System.Drawing.Size(160, 21);
            this.txtIsDpr.TabIndex = 270;
            this.txtIsDpr.Tag = "IsDprName";
            // 
            // txtDprMthd
            // 
            this.txtDprMthd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDprMthd.EnterMoveNextControl = true;
            this.txtDprMthd.InputString = "";
            this.txtDprMthd.Location = new System.Drawing.Point(63, 68);
            this.txtDprMthd.Name = "txtDprMthd";
            this.txtDprMthd.NoInputString = ",\'%&*></~";
            this.txtDprMthd.Properties.ReadOnly = true;
            this.txtDprMthd.Size = new System.Drawing.Size(160, 21);
            this.txtDprMthd.TabIndex = 269;
            this.txtDprMthd.Tag = "DprMthdName";
            // 
            // txtLaterDprPeriod
            // 
            this.txtLaterDprPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLaterDprPeriod.EnterMoveNextControl = true;
            this.txtLaterDprPeriod.InputString = "";
            this.txtLaterDprPeriod.Location = new System.Drawing.Point(550, 68);
            this.txtLaterDprPeriod.Name = "txtLaterDprPeriod";
            this.txtLaterDprPeriod.NoInputString = ",\'%&*></~";
            this.txtLaterDprPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLaterDprPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLaterDprPeriod.Properties.ReadOnly = true;
            this.txtLaterDprPeriod.Size = new System.Drawing.Size(160, 21);
            this.txtLaterDprPeriod.TabIndex = 268;
            this.txtLaterDprPeriod.Tag = "LaterDprPeriod";
            this.txtLaterDprPeriod.EditValueChanged += new System.EventHandler(this.txtLaterDprPeriod_EditValueChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl31.Location = new System.Drawing.Point(497, 170);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 267;
            this.labelControl31.Text = "已提减值";
            // 
            // txtACDevalue
            // 
            this.txtACDevalue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtACDevalue.EnterMoveNextControl = true;
            this.txtACDevalue.InputString = "";
            this.txtACDevalue.Location = new System.Drawing.Point(550, 167);
            this.txtACDevalue.Name = "txtACDevalue";
            this.txtACDevalue.NoInputString = ",\'%&*></~";
            this.txtACDevalue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtACDevalue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtACDevalue.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtACDevalue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtACDevalue.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtACDevalue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtACDevalue.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtACDevalue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtACDevalue.Properties.ReadOnly = true;
            this.txtACDevalue.Size = new System.Drawing.Size(160, 21);
            this.txtACDevalue.TabIndex = 266;
            this.txtACDevalue.Tag = "ACDevalue";
            this.txtACDevalue.EditValueChanged += new System.EventHandler(this.txtACDevalue_EditValueChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl30.Location = new System.Drawing.Point(241, 170);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 265;
            this.labelControl30.Text = "累计折旧额";
            // 
            // txtCumuDrpMoney
            // 
            this.txtCumuDrpMoney.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCumuDrpMoney.EnterMoveNextControl = true;
            this.txtCumuDrpMoney.InputString = "";
            this.txtCumuDrpMoney.Location = new System.Drawing.Point(307, 167);
            this.txtCumuDrpMoney.Name = "txtCumuDrpMoney";
            this.txtCumuDrpMoney.NoInputString = ",\'%&*></~";
            this.txtCumuDrpMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCumuDrpMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCumuDrpMoney.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtCumuDrpMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCumuDrpMoney.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtCumuDrpMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCumuDrpMoney.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtCumuDrpMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCumuDrpMoney.Properties.ReadOnly = true;
            this.txtCumuDrpMoney.Size = new System.Drawing.Size(160, 21);
            this.txtCumuDrpMoney.TabIndex = 264;
            this.txtCumuDrpMoney.Tag = "CumuDrpMoney";
            this.txtCumuDrpMoney.EditValueChanged += new System.EventHandler(this.txtCumuDrpMoney_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl23.Location = new System.Drawing.Point(-3, 170);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 263;
            this.labelControl23.Text = "　净残值率";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Location = new System.Drawing.Point(-3, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 260;
            this.labelControl3.Text = "　使用期数";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl18.Location = new System.Drawing.Point(485, 137);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 259;
            this.labelControl18.Text = "工作量单位";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl19.Location = new System.Drawing.Point(-3, 38);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 251;
            this.labelControl19.Text = "　资产原值";
            // 
            // txtAssMoney
            // 
            this.txtAssMoney.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAssMoney.EnterMoveNextControl = true;
            this.txtAssMoney.InputString = "";
            this.txtAssMoney.Location = new System.Drawing.Point(63, 35);
            this.txtAssMoney.Name = "txtAssMoney";
            this.txtAssMoney.NoInputString = ",\'%&*></~";
            this.txtAssMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAssMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAssMoney.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtAssMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAssMoney.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtAssMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAssMoney.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtAssMoney.Properties.Mask.IgnoreMaskBlank = false;
            this.txtAssMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAssMoney.Properties.ReadOnly = true;
            this.txtAssMoney.Size = new System.Drawing.Size(160, 21);
            this.txtAssMoney.TabIndex = 242;
            this.txtAssMoney.Tag = "AcOrgMoney";
            this.txtAssMoney.EditValueChanged += new System.EventHandler(this.txtAssMoney_EditValueChanged);
            // 
            // txtUsedPeriod
            // 
            this.txtUsedPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUsedPeriod.EditValue = "";
            this.txtUsedPeriod.EnterMoveNextControl = true;
            this.txtUsedPeriod.InputString = "";
            this.txtUsedPeriod.Location = new System.Drawing.Point(307, 101);
            this.txtUsedPeriod.Name = "txtUsedPeriod";
            this.txtUsedPeriod.NoInputString = ",\'%&*></~";
            this.txtUsedPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUsedPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUsedPeriod.Properties.DisplayFormat.FormatString = "#############0";
            this.txtUsedPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUsedPeriod.Properties.EditFormat.FormatString = "#############0";
            this.txtUsedPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUsedPeriod.Properties.Mask.EditMask = "#############0";
            this.txtUsedPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUsedPeriod.Properties.ReadOnly = true;
            this.txtUsedPeriod.Size = new System.Drawing.Size(160, 21);
            this.txtUsedPeriod.TabIndex = 247;
            this.txtUsedPeriod.Tag = "UsedPeriod";
            this.txtUsedPeriod.EditValueChanged += new System.EventHandler(this.txtUsedPeriod_EditValueChanged);
            // 
            // txtUsedWorkload
            // 
            this.txtUsedWorkload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUsedWorkload.EditValue = "";
            this.txtUsedWorkload.EnterMoveNextControl = true;
            this.txtUsedWorkload.InputString = "";
            this.txtUsedWorkload.Location = new System.Drawing.Point(307, 134);
            this.txtUsedWorkload.Name = "txtUsedWorkload";
            this.txtUsedWorkload.NoInputString = ",\'%&*></~";
            this.txtUsedWorkload.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUsedWorkload.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUsedWorkload.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtUsedWorkload.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUsedWorkload.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtUsedWorkload.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUsedWorkload.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtUsedWorkload.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUsedWorkload.Properties.ReadOnly = true;
            this.txtUsedWorkload.Size = new System.Drawing.Size(160, 21);
            this.txtUsedWorkload.TabIndex = 246;
            this.txtUsedWorkload.Tag = "UsedWorkload";
            this.txtUsedWorkload.EditValueChanged += new System.EventHandler(this.txtUsedWorkload_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl20.Location = new System.Drawing.Point(241, 137);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 257;
            this.labelControl20.Text = "已用工作量";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl21.Location = new System.Drawing.Point(-3, 71);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 253;
            this.labelControl21.Text = "　折旧方法";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl22.Location = new System.Drawing.Point(497, 38);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 254;
            this.labelControl22.Text = "计提时间";
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl24.Location = new System.Drawing.Point(497, 104);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 258;
            this.labelControl24.Text = "可用期数";
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl25.Location = new System.Drawing.Point(229, 71);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(72, 14);
            this.labelControl25.TabIndex = 255;
            this.labelControl25.Text = "后期折旧方法";
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl26.Location = new System.Drawing.Point(253, 203);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(48, 14);
            this.labelControl26.TabIndex = 250;
            this.labelControl26.Text = "是否折旧";
            // 
            // txtWorkloadUnit
            // 
            this.txtWorkloadUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtWorkloadUnit.EnterMoveNextControl = true;
            this.txtWorkloadUnit.InputString = "";
            this.txtWorkloadUnit.Location = new System.Drawing.Point(550, 134);
            this.txtWorkloadUnit.Name = "txtWorkloadUnit";
            this.txtWorkloadUnit.NoInputString = ",\'%&*></~";
            this.txtWorkloadUnit.Properties.ReadOnly = true;
            this.txtWorkloadUnit.Size = new System.Drawing.Size(160, 21);
            this.txtWorkloadUnit.TabIndex = 248;
            this.txtWorkloadUnit.Tag = "WorkloadUnit";
            // 
            // txtCanUsePeriod
            // 
            this.txtCanUsePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCanUsePeriod.EnterMoveNextControl = true;
            this.txtCanUsePeriod.InputString = "";
            this.txtCanUsePeriod.Location = new System.Drawing.Point(550, 101);
            this.txtCanUsePeriod.Name = "txtCanUsePeriod";
            this.txtCanUsePeriod.NoInputString = ",\'%&*></~";
            this.txtCanUsePeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCanUsePeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCanUsePeriod.Properties.DisplayFormat.FormatString = "#############0";
            this.txtCanUsePeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCanUsePeriod.Properties.EditFormat.FormatString = "#############0";
            this.txtCanUsePeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCanUsePeriod.Properties.Mask.EditMask = "#############0";
            this.txtCanUsePeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCanUsePeriod.Properties.ReadOnly = true;
            this.txtCanUsePeriod.Size = new System.Drawing.Size(160, 21);
            this.txtCanUsePeriod.TabIndex = 243;
            this.txtCanUsePeriod.Tag = "CanUsePeriod";
            this.txtCanUsePeriod.EditValueChanged += new System.EventHandler(this.txtCanUsePeriod_EditValueChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl27.Location = new System.Drawing.Point(473, 71);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 14);
            this.labelControl27.TabIndex = 249;
            this.labelControl27.Text = "后期折旧期数";
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl28.Location = new System.Drawing.Point(-3, 137);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(60, 14);
            this.labelControl28.TabIndex = 252;
            this.labelControl28.Text = "　总工作量";
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl29.Location = new System.Drawing.Point(253, 104);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 256;
            this.labelControl29.Text = "已用期数";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.InputString = "";
            this.txtPeriod.Location = new System.Drawing.Point(63, 101);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.NoInputString = ",\'%&*></~";
            this.txtPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPeriod.Properties.DisplayFormat.FormatString = "#############0";
            this.txtPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPeriod.Properties.EditFormat.FormatString = "#############0";
            this.txtPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPeriod.Properties.Mask.EditMask = "#############0";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPeriod.Properties.ReadOnly = true;
            this.txtPeriod.Size = new System.Drawing.Size(78, 21);
            this.txtPeriod.TabIndex = 245;
            this.txtPeriod.Tag = "TotalPeriod";
            this.txtPeriod.EditValueChanged += new System.EventHandler(this.txtPeriod_EditValueChanged);
            // 
            // txtTotalWorkload
            // 
            this.txtTotalWorkload.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtTotalWorkload.EnterMoveNextControl = true;
            this.txtTotalWorkload.InputString = "";
            this.txtTotalWorkload.Location = new System.Drawing.Point(63, 134);
            this.txtTotalWorkload.Name = "txtTotalWorkload";
            this.txtTotalWorkload.NoInputString = ",\'%&*></~";
            this.txtTotalWorkload.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalWorkload.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalWorkload.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtTotalWorkload.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalWorkload.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtTotalWorkload.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalWorkload.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtTotalWorkload.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalWorkload.Properties.ReadOnly = true;
            this.txtTotalWorkload.Size = new System.Drawing.Size(160, 21);
            this.txtTotalWorkload.TabIndex = 244;
            this.txtTotalWorkload.Tag = "TotalWorkload";
            this.txtTotalWorkload.EditValueChanged += new System.EventHandler(this.txtTotalWorkload_EditValueChanged);
            // 
            // txtNetRate
            // 
            this.txtNetRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNetRate.Location = new System.Drawing.Point(63, 167);
            this.txtNetRate.Name = "txtNetRate";
            this.txtNetRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNetRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "%", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.txtNetRate.Properties.DisplayFormat.FormatString = "##0.00";
            this.txtNetRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNetRate.Properties.EditFormat.FormatString = "##0.00";
            this.txtNetRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNetRate.Properties.Mask.EditMask = "##0.00";
            this.txtNetRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNetRate.Properties.ReadOnly = true;
            this.txtNetRate.Size = new System.Drawing.Size(160, 21);
            this.txtNetRate.TabIndex = 279;
            this.txtNetRate.Tag = "NetRate";
            // 
            // txtDprRate
            // 
            this.txtDprRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDprRate.EnterMoveNextControl = true;
            this.txtDprRate.InputString = "";
            this.txtDprRate.Location = new System.Drawing.Point(63, 200);
            this.txtDprRate.Name = "txtDprRate";
            this.txtDprRate.NoInputString = ",\'%&*></~";
            this.txtDprRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDprRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDprRate.Properties.ReadOnly = true;
            this.txtDprRate.Size = new System.Drawing.Size(160, 21);
            this.txtDprRate.TabIndex = 280;
            this.txtDprRate.Tag = "DprRate";
            this.txtDprRate.EditValueChanged += new System.EventHandler(this.txtDprRate_EditValueChanged);
            // 
            // AssCardDprInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDprRate);
            this.Controls.Add(this.txtNetRate);
            this.Controls.Add(this.labelControl49);
            this.Controls.Add(this.labYear);
            this.Controls.Add(this.labDprNate);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtOrgMoney);
            this.Controls.Add(this.txtAccsDate);
            this.Controls.Add(this.txtLaterDprMthd);
            this.Controls.Add(this.txtIsDpr);
            this.Controls.Add(this.txtDprMthd);
            this.Controls.Add(this.txtLaterDprPeriod);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.txtACDevalue);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.txtCumuDrpMoney);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.txtAssMoney);
            this.Controls.Add(this.txtUsedPeriod);
            this.Controls.Add(this.txtUsedWorkload);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.txtWorkloadUnit);
            this.Controls.Add(this.txtCanUsePeriod);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.txtPeriod);
            this.Controls.Add(this.txtTotalWorkload);
            this.Name = "AssCardDprInfo";
            this.Size = new System.Drawing.Size(718, 256);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaterDprMthd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsDpr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprMthd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaterDprPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtACDevalue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumuDrpMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsedWorkload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkloadUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanUsePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWorkload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprRate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		private System.ComponentModel.IContainer components = null;
		#region 定义变量
		/// <summary>
		/// 是否显示为0
		/// </summary>
		private bool m_IsDisplayZero = false;
		/// <summary>
		/// 折旧公式
		/// </summary>
		private string m_DprFormula = null;
		#endregion

		#region 属性
		/// <summary>
		/// 是否显示为 0.00
		/// </summary>
		public bool IsDisplayZero
		{
			// Write-only flag, read by the handlers on the next value change of each box; setting
			// it does not restore a box that was already blanked.
			set { m_IsDisplayZero = value; }
		}
		/// <summary>
		/// 折旧公式
		/// </summary>
		public string DprFormula
		{
			get { return m_DprFormula; }
			set
			{
				m_DprFormula = value;
				// "03" or "04" switches the caption to the per-unit depreciation amount wording;
				// any other value, including null, restores the monthly-rate caption.
				if( (value == "03") || (value == "04") )
				{
					labDprNate.Text = "单位折旧额";
				}
				else
					labDprNate.Text = "　月折旧率";
			}

		}
		#endregion
		/// <summary>
		/// InitializeComponent wires every EditValueChanged handler below, so they are live from
		/// construction.
		/// </summary>
		public AssCardDprInfo()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 控件事件

		private void txtPeriod_EditValueChanged(object sender, System.EventArgs e)
		{
			//转换为年
			labYear.Text = this.GetYearStr( txtPeriod.Text );
		}
		/// <summary>
		/// Converts a month count to years rounded to one decimal: "18" gives 1.5 and "7" gives
		/// 0.583… rounded to 0.6, so "0.6 年". Blank, zero or negative input gives "0 年". Math.Round
		/// uses banker's rounding, and non-numeric text makes Convert.ToDecimal throw.
		/// </summary>
		private string GetYearStr( string periodStr )
		{
			decimal period;
			decimal year;
			if( periodStr.Trim().Length > 0 )
			{
				period = Convert.ToDecimal( periodStr );
				if( period > 0 )
				{
					year = period / 12;
					year = Math.Round(year, 1);//截取一位小数
					return year.ToString() + " 年";
				}
			}
			//返回 "0 年"
			return "0 年";
		}

		/// <summary>
		/// Turns a zero value into an empty box. Text is checked first so that an empty box is left
		/// alone and never reaches Convert.ToDecimal, which would throw on "".
		/// </summary>
		private void SetDisplayZero( CYTextBoxEdit ctrl )
		{
			if( ctrl.Text.Trim().Length > 0 )
			{
				if( Convert.ToDecimal( ctrl.EditValue ) == 0 )
				{
					ctrl.EditValue = "";
				}
			}
		}

		private void txtTotalWorkload_EditValueChanged(object sender, System.EventArgs e)
		{
			// Unlike the other money and count boxes, this one ignores IsDisplayZero and always
			// hides zero.
			SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtUsedWorkload_EditValueChanged(object sender, System.EventArgs e)
		{
			// With IsDisplayZero true, a zero stays visible in its format, e.g. "0.00".
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtCumuDrpMoney_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtACDevalue_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtLaterDprPeriod_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtAssMoney_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtOrgMoney_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtUsedPeriod_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtCanUsePeriod_EditValueChanged(object sender, System.EventArgs e)
		{
			if( !m_IsDisplayZero )
				SetDisplayZero( (CYTextBoxEdit)sender );
		}

		private void txtDprRate_EditValueChanged(object sender, System.EventArgs e)
		{
			// This box ignores IsDisplayZero and rewrites zero as "0" instead of blanking it, so a
			// zero rate still shows something. An empty box is left empty.
			if( ((CYTextBoxEdit)sender).Text.Trim().Length > 0 )
			{
				if( Convert.ToDecimal( ((CYTextBoxEdit)sender).EditValue ) == 0 )
				{
					((CYTextBoxEdit)sender).EditValue = "0";
				}
			}
		}
		#endregion
	}
}
