/*
 * Shows one asset card's details as a fixed panel of labelled text boxes, all set read-only, with
 * each box's Tag holding a field-name string. The constructor first builds and places every
 * control, then InitCtrl applies the date and money formats. This order matters because InitCtrl
 * changes properties of controls that InitializeComponent creates, and it overwrites some of the
 * designer's format settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalriMex.CYBELIX.UI.Common;
using JalriMex.Common;
using JalriMex.CYBELIX.Common;
using JalriMex.Common.UI;
using JalriMex.Grid.Control;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    /// <summary>
    /// UserControl whose editor fields are public, so a hosting form can read or set their values
    /// directly.
    /// </summary>
    public class AssCardInfo : System.Windows.Forms.UserControl
    {
        public CYTextBoxEdit txtMangeState;
        public DevExpress.XtraEditors.LabelControl labelControl75;
        public CYTextBoxEdit txtSupplier;
        public DevExpress.XtraEditors.LabelControl labelControl74;
        public CYTextBoxEdit txtDprIncOrgn;
        public DevExpress.XtraEditors.LabelControl labelControl73;
        public DevExpress.XtraEditors.LabelControl labelControl72;
        public CYTextBoxEdit txtManageNo;
        public CYTextBoxEdit txtPurDate;
        public DevExpress.XtraEditors.LabelControl labelControl71;
        public CYTextBoxEdit txtRgulaMode;
        public CYTextBoxEdit txtAssState;//资产状态
        public CYTextBoxEdit txtAddDate;
        public CYTextBoxEdit txtAssSort;
        public CYTextBoxEdit txtBusOrgn;
        public CYTextBoxEdit txtUseOrgn;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public CYTextBoxEdit txtNo;
        public CYTextBoxEdit txtAddress;
        public CYTextBoxEdit txtName;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public CYTextBoxEdit txtBarCode;
        public CYTextBoxEdit txtPrincipal;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public CYTextBoxEdit txtRemark;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public CYTextBoxEdit txtStandardMod;
        public CYTextBoxEdit txtMOrgnName;
        public DevExpress.XtraEditors.LabelControl labelControl76;
        public CYTextBoxEdit txtProRightNo;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public CYTextBoxEdit tbxProRigLimitName;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public CYTextBoxEdit tbxIsFinTenName;
        public CYTextBoxEdit txtCuryName;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        public CYTextBoxEdit txtOMoney;

        #region 设计器生成代码 方法 -----------------

        /// <summary>
        /// Disposes the component container only on an explicit dispose; child controls are in
        /// Controls and are released by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent does not assign it, so this check
            // guards the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor's Properties is set up between BeginInit and EndInit so its settings are
        /// applied together. SuspendLayout holds layout until all positions are set. Every text box
        /// rejects the characters in NoInputString and has Enter move focus to the next control.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMangeState = new CYTextBoxEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier = new CYTextBoxEdit();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.txtDprIncOrgn = new CYTextBoxEdit();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.txtManageNo = new CYTextBoxEdit();
            this.txtPurDate = new CYTextBoxEdit();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.txtRgulaMode = new CYTextBoxEdit();
            this.txtAssState = new CYTextBoxEdit();
            this.txtAddDate = new CYTextBoxEdit();
            this.txtAssSort = new CYTextBoxEdit();
            this.txtBusOrgn = new CYTextBoxEdit();
            this.txtUseOrgn = new CYTextBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new CYTextBoxEdit();
            this.txtAddress = new CYTextBoxEdit();
            this.txtName = new CYTextBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtBarCode = new CYTextBoxEdit();
            this.txtPrincipal = new CYTextBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new CYTextBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtStandardMod = new CYTextBoxEdit();
            this.txtMOrgnName = new CYTextBoxEdit();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.txtProRightNo = new CYTextBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbxProRigLimitName = new CYTextBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tbxIsFinTenName = new CYTextBoxEdit();
            this.txtCuryName = new CYTextBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtOMoney = new CYTextBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMangeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprIncOrgn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgulaMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusOrgn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseOrgn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardMod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOrgnName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProRightNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProRigLimitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsFinTenName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOMoney.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMangeState
            // 
            this.txtMangeState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMangeState.EnterMoveNextControl = true;
            this.txtMangeState.InputString = "";
            this.txtMangeState.Location = new System.Drawing.Point(66, 91);
            this.txtMangeState.Name = "txtMangeState";
            this.txtMangeState.NoInputString = ",\'%&*></~";
            this.txtMangeState.Properties.ReadOnly = true;
            this.txtMangeState.Size = new System.Drawing.Size(163, 21);
            this.txtMangeState.TabIndex = 171;
            this.txtMangeState.Tag = "StateName";
            // 
            // labelControl75
            // 
            this.labelControl75.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl75.Location = new System.Drawing.Point(12, 121);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(48, 14);
            this.labelControl75.TabIndex = 170;
            this.labelControl75.Text = "资产状态";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSupplier.EnterMoveNextControl = true;
            this.txtSupplier.InputString = "";
            this.txtSupplier.Location = new System.Drawing.Point(313, 145);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.NoInputString = ",\'%&*></~";
            this.txtSupplier.Properties.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(197, 21);
            this.txtSupplier.TabIndex = 169;
            this.txtSupplier.Tag = "Supplier";
            // 
            // labelControl74
            // 
            this.labelControl74.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl74.Location = new System.Drawing.Point(247, 94);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(60, 14);
            this.labelControl74.TabIndex = 168;
            this.labelControl74.Text = "租 赁 机 构";
            // 
            // txtDprIncOrgn
            // 
            this.txtDprIncOrgn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDprIncOrgn.EnterMoveNextControl = true;
            this.txtDprIncOrgn.InputString = "";
            this.txtDprIncOrgn.Location = new System.Drawing.Point(313, 37);
            this.txtDprIncOrgn.Name = "txtDprIncOrgn";
            this.txtDprIncOrgn.NoInputString = ",\'%&*></~";
            this.txtDprIncOrgn.Properties.ReadOnly = true;
            this.txtDprIncOrgn.Size = new System.Drawing.Size(197, 21);
            this.txtDprIncOrgn.TabIndex = 167;
            this.txtDprIncOrgn.Tag = "DprIncOrgnName";
            // 
            // labelControl73
            // 
            this.labelControl73.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl73.Location = new System.Drawing.Point(235, 40);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(72, 14);
            this.labelControl73.TabIndex = 166;
            this.labelControl73.Text = "折旧承担机构";
            // 
            // labelControl72
            // 
            this.labelControl72.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl72.Location = new System.Drawing.Point(521, 13);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(60, 14);
            this.labelControl72.TabIndex = 165;
            this.labelControl72.Text = "管 理 编 号";
            // 
            // txtManageNo
            // 
            this.txtManageNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtManageNo.EnterMoveNextControl = true;
            this.txtManageNo.InputString = "";
            this.txtManageNo.Location = new System.Drawing.Point(588, 10);
            this.txtManageNo.Name = "txtManageNo";
            this.txtManageNo.NoInputString = ",\'%&*></~";
            this.txtManageNo.Properties.ReadOnly = true;
            this.txtManageNo.Size = new System.Drawing.Size(121, 21);
            this.txtManageNo.TabIndex = 164;
            this.txtManageNo.Tag = "ManageNO";
            // 
            // txtPurDate
            // 
            this.txtPurDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPurDate.EditValue = "";
            this.txtPurDate.EnterMoveNextControl = true;
            this.txtPurDate.InputString = "";
            this.txtPurDate.Location = new System.Drawing.Point(588, 37);
            this.txtPurDate.Name = "txtPurDate";
            this.txtPurDate.NoInputString = ",\'%&*></~";
            this.txtPurDate.Properties.ReadOnly = true;
            this.txtPurDate.Size = new System.Drawing.Size(121, 21);
            this.txtPurDate.TabIndex = 163;
            this.txtPurDate.Tag = "PurDate";
            // 
            // labelControl71
            // 
            this.labelControl71.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl71.Location = new System.Drawing.Point(521, 40);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Size = new System.Drawing.Size(60, 14);
            this.labelControl71.TabIndex = 162;
            this.labelControl71.Text = "购 置 日 期";
            // 
            // txtRgulaMode
            // 
            this.txtRgulaMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRgulaMode.EnterMoveNextControl = true;
            this.txtRgulaMode.InputString = "";
            this.txtRgulaMode.Location = new System.Drawing.Point(66, 64);
            this.txtRgulaMode.Name = "txtRgulaMode";
            this.txtRgulaMode.NoInputString = ",\'%&*></~";
            this.txtRgulaMode.Properties.ReadOnly = true;
            this.txtRgulaMode.Size = new System.Drawing.Size(163, 21);
            this.txtRgulaMode.TabIndex = 161;
            this.txtRgulaMode.Tag = "RgulaModeName";
            // 
            // txtAssState
            // 
            this.txtAssState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAssState.EnterMoveNextControl = true;
            this.txtAssState.InputString = "";
            this.txtAssState.Location = new System.Drawing.Point(66, 118);
            this.txtAssState.Name = "txtAssState";
            this.txtAssState.NoInputString = ",\'%&*></~";
            this.txtAssState.Properties.ReadOnly = true;
            this.txtAssState.Size = new System.Drawing.Size(163, 21);
            this.txtAssState.TabIndex = 160;
            this.txtAssState.Tag = "AssStateName";
            // 
            // txtAddDate
            // 
            this.txtAddDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAddDate.EnterMoveNextControl = true;
            this.txtAddDate.InputString = "";
            this.txtAddDate.Location = new System.Drawing.Point(588, 64);
            this.txtAddDate.Name = "txtAddDate";
            this.txtAddDate.NoInputString = ",\'%&*></~";
            this.txtAddDate.Properties.ReadOnly = true;
            this.txtAddDate.Size = new System.Drawing.Size(121, 21);
            this.txtAddDate.TabIndex = 159;
            this.txtAddDate.Tag = "AccDate";
            // 
            // txtAssSort
            // 
            this.txtAssSort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAssSort.EnterMoveNextControl = true;
            this.txtAssSort.InputString = "";
            this.txtAssSort.Location = new System.Drawing.Point(66, 37);
            this.txtAssSort.Name = "txtAssSort";
            this.txtAssSort.NoInputString = ",\'%&*></~";
            this.txtAssSort.Properties.ReadOnly = true;
            this.txtAssSort.Size = new System.Drawing.Size(163, 21);
            this.txtAssSort.TabIndex = 158;
            this.txtAssSort.Tag = "AssSortName";
            // 
            // txtBusOrgn
            // 
            this.txtBusOrgn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBusOrgn.EnterMoveNextControl = true;
            this.txtBusOrgn.InputString = "";
            this.txtBusOrgn.Location = new System.Drawing.Point(313, 91);
            this.txtBusOrgn.Name = "txtBusOrgn";
            this.txtBusOrgn.NoInputString = ",\'%&*></~";
            this.txtBusOrgn.Properties.ReadOnly = true;
            this.txtBusOrgn.Size = new System.Drawing.Size(197, 21);
            this.txtBusOrgn.TabIndex = 157;
            this.txtBusOrgn.Tag = "BusOrgnName";
            // 
            // txtUseOrgn
            // 
            this.txtUseOrgn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUseOrgn.EnterMoveNextControl = true;
            this.txtUseOrgn.InputString = "";
            this.txtUseOrgn.Location = new System.Drawing.Point(313, 118);
            this.txtUseOrgn.Name = "txtUseOrgn";
            this.txtUseOrgn.NoInputString = ",\'%&*></~";
            this.txtUseOrgn.Properties.ReadOnly = true;
            this.txtUseOrgn.Size = new System.Drawing.Size(197, 21);
            this.txtUseOrgn.TabIndex = 156;
            this.txtUseOrgn.Tag = "UseOrgnName";
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl17.Location = new System.Drawing.Point(12, 94);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 155;
            this.labelControl17.Text = "管理状态";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl12.Location = new System.Drawing.Point(16, 148);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(44, 14);
            this.labelControl12.TabIndex = 154;
            this.labelControl12.Text = "条 形 码";
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl14.Location = new System.Drawing.Point(12, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 140;
            this.labelControl14.Text = "卡片编号";
            // 
            // txtNo
            // 
            this.txtNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.InputString = "";
            this.txtNo.Location = new System.Drawing.Point(66, 10);
            this.txtNo.Name = "txtNo";
            this.txtNo.NoInputString = ",\'%&*></~";
            this.txtNo.Properties.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size(163, 21);
            this.txtNo.TabIndex = 139;
            this.txtNo.Tag = "CardNO";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAddress.EditValue = "";
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.InputString = "";
            this.txtAddress.Location = new System.Drawing.Point(313, 199);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NoInputString = ",\'%&*></~";
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(396, 21);
            this.txtAddress.TabIndex = 153;
            this.txtAddress.Tag = "Address";
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtName.EnterMoveNextControl = true;
            this.txtName.InputString = "";
            this.txtName.Location = new System.Drawing.Point(313, 10);
            this.txtName.Name = "txtName";
            this.txtName.NoInputString = ",\'%&*></~";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(197, 21);
            this.txtName.TabIndex = 136;
            this.txtName.Tag = "CardName";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl11.Location = new System.Drawing.Point(247, 202);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 151;
            this.labelControl11.Text = "存 放 地 点";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl5.Location = new System.Drawing.Point(12, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 145;
            this.labelControl5.Text = "资产类别";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl6.Location = new System.Drawing.Point(521, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 146;
            this.labelControl6.Text = "组 资 日 期";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl8.Location = new System.Drawing.Point(12, 229);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 144;
            this.labelControl8.Text = "备      注";
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl10.Location = new System.Drawing.Point(521, 94);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 152;
            this.labelControl10.Text = "责   任   人";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl7.Location = new System.Drawing.Point(247, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 147;
            this.labelControl7.Text = "供 应 单 位";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl16.Location = new System.Drawing.Point(247, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 138;
            this.labelControl16.Text = "卡 片 名 称";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBarCode.EnterMoveNextControl = true;
            this.txtBarCode.InputString = "";
            this.txtBarCode.Location = new System.Drawing.Point(66, 145);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.NoInputString = ",\'%&*></~";
            this.txtBarCode.Properties.ReadOnly = true;
            this.txtBarCode.Size = new System.Drawing.Size(163, 21);
            this.txtBarCode.TabIndex = 143;
            this.txtBarCode.Tag = "BarCode";
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPrincipal.EnterMoveNextControl = true;
            this.txtPrincipal.InputString = "";
            this.txtPrincipal.Location = new System.Drawing.Point(588, 91);
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.NoInputString = ",\'%&*></~";
            this.txtPrincipal.Properties.ReadOnly = true;
            this.txtPrincipal.Size = new System.Drawing.Size(121, 21);
            this.txtPrincipal.TabIndex = 149;
            this.txtPrincipal.Tag = "Principal";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl15.Location = new System.Drawing.Point(12, 67);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 137;
            this.labelControl15.Text = "增加方式";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl13.Location = new System.Drawing.Point(521, 121);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 142;
            this.labelControl13.Text = "规 格 型 号";
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.InputString = "";
            this.txtRemark.Location = new System.Drawing.Point(66, 226);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.NoInputString = ",\'%&*></~";
            this.txtRemark.Properties.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(643, 21);
            this.txtRemark.TabIndex = 150;
            this.txtRemark.Tag = "Remark";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl9.Location = new System.Drawing.Point(247, 121);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 148;
            this.labelControl9.Text = "使 用 机 构";
            // 
            // txtStandardMod
            // 
            this.txtStandardMod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStandardMod.EnterMoveNextControl = true;
            this.txtStandardMod.InputString = "";
            this.txtStandardMod.Location = new System.Drawing.Point(588, 118);
            this.txtStandardMod.Name = "txtStandardMod";
            this.txtStandardMod.NoInputString = ",\'%&*></~";
            this.txtStandardMod.Properties.ReadOnly = true;
            this.txtStandardMod.Size = new System.Drawing.Size(121, 21);
            this.txtStandardMod.TabIndex = 141;
            this.txtStandardMod.Tag = "StandardMod";
            // 
            // txtMOrgnName
            // 
            this.txtMOrgnName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMOrgnName.EnterMoveNextControl = true;
            this.txtMOrgnName.InputString = "";
            this.txtMOrgnName.Location = new System.Drawing.Point(313, 64);
            this.txtMOrgnName.Name = "txtMOrgnName";
            this.txtMOrgnName.NoInputString = ",\'%&*></~";
            this.txtMOrgnName.Properties.MaxLength = 64;
            this.txtMOrgnName.Properties.ReadOnly = true;
            this.txtMOrgnName.Size = new System.Drawing.Size(197, 21);
            this.txtMOrgnName.TabIndex = 173;
            this.txtMOrgnName.Tag = "MOrgnName";
            // 
            // labelControl76
            // 
            this.labelControl76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl76.Location = new System.Drawing.Point(247, 67);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(60, 14);
            this.labelControl76.TabIndex = 172;
            this.labelControl76.Text = "管 理 机 构";
            // 
            // txtProRightNo
            // 
            this.txtProRightNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtProRightNo.EnterMoveNextControl = true;
            this.txtProRightNo.InputString = "";
            this.txtProRightNo.Location = new System.Drawing.Point(588, 145);
            this.txtProRightNo.Name = "txtProRightNo";
            this.txtProRightNo.NoInputString = ",\'%&*></~";
            this.txtProRightNo.Properties.ReadOnly = true;
            this.txtProRightNo.Size = new System.Drawing.Size(121, 21);
            this.txtProRightNo.TabIndex = 141;
            this.txtProRightNo.Tag = "ProRightNO";
            this.txtProRightNo.EditValueChanged += new System.EventHandler(this.txtProRightNo_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Location = new System.Drawing.Point(516, 148);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 14);
            this.labelControl1.TabIndex = 142;
            this.labelControl1.Text = "产权/车牌号";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Location = new System.Drawing.Point(12, 175);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 175;
            this.labelControl2.Text = "抵押方式";
            // 
            // tbxProRigLimitName
            // 
            this.tbxProRigLimitName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxProRigLimitName.EnterMoveNextControl = true;
            this.tbxProRigLimitName.InputString = "";
            this.tbxProRigLimitName.Location = new System.Drawing.Point(66, 172);
            this.tbxProRigLimitName.Name = "tbxProRigLimitName";
            this.tbxProRigLimitName.NoInputString = ",\'%&*></~";
            this.tbxProRigLimitName.Properties.ReadOnly = true;
            this.tbxProRigLimitName.Size = new System.Drawing.Size(163, 21);
            this.tbxProRigLimitName.TabIndex = 174;
            this.tbxProRigLimitName.Tag = "ProRigLimitName";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Location = new System.Drawing.Point(12, 202);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 177;
            this.labelControl3.Text = "融资租赁";
            // 
            // tbxIsFinTenName
            // 
            this.tbxIsFinTenName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxIsFinTenName.EnterMoveNextControl = true;
            this.tbxIsFinTenName.InputString = "";
            this.tbxIsFinTenName.Location = new System.Drawing.Point(66, 199);
            this.tbxIsFinTenName.Name = "tbxIsFinTenName";
            this.tbxIsFinTenName.NoInputString = ",\'%&*></~";
            this.tbxIsFinTenName.Properties.ReadOnly = true;
            this.tbxIsFinTenName.Size = new System.Drawing.Size(163, 21);
            this.tbxIsFinTenName.TabIndex = 176;
            this.tbxIsFinTenName.Tag = "IsFinTenName";
            // 
            // txtCuryName
            // 
            this.txtCuryName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCuryName.EnterMoveNextControl = true;
            this.txtCuryName.InputString = "";
            this.txtCuryName.Location = new System.Drawing.Point(313, 172);
            this.txtCuryName.Name = "txtCuryName";
            this.txtCuryName.NoInputString = ",\'%&*></~";
            this.txtCuryName.Properties.ReadOnly = true;
            this.txtCuryName.Size = new System.Drawing.Size(197, 21);
            this.txtCuryName.TabIndex = 179;
            this.txtCuryName.Tag = "CurrencyName";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Location = new System.Drawing.Point(247, 175);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 178;
            this.labelControl4.Text = "货 币 名 称";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl18.Location = new System.Drawing.Point(521, 175);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 181;
            this.labelControl18.Text = "原 币 金 额";
            // 
            // txtOMoney
            // 
            this.txtOMoney.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOMoney.EditValue = "";
            this.txtOMoney.EnterMoveNextControl = true;
            this.txtOMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOMoney.InputString = "";
            this.txtOMoney.Location = new System.Drawing.Point(588, 172);
            this.txtOMoney.Name = "txtOMoney";
            this.txtOMoney.NoInputString = ",\'%&*></~";
            this.txtOMoney.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOMoney.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOMoney.Properties.DisplayFormat.FormatString = "##,###,###,###,##0.00";
            this.txtOMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOMoney.Properties.EditFormat.FormatString = "##,###,###,###,##0.00";
            this.txtOMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOMoney.Properties.Mask.EditMask = "##,###,###,###,##0.00";
            this.txtOMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOMoney.Properties.MaxLength = 21;
            this.txtOMoney.Properties.ReadOnly = true;
            this.txtOMoney.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOMoney.Size = new System.Drawing.Size(121, 21);
            this.txtOMoney.TabIndex = 182;
            this.txtOMoney.Tag = "OMoney";
            this.txtOMoney.EditValueChanged += new System.EventHandler(this.txtOMoney_EditValueChanged);
            // 
            // AssCardInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtOMoney);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.txtCuryName);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tbxIsFinTenName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.tbxProRigLimitName);
            this.Controls.Add(this.txtMangeState);
            this.Controls.Add(this.labelControl75);
            this.Controls.Add(this.txtSupplier);
            this.Controls.Add(this.labelControl74);
            this.Controls.Add(this.txtDprIncOrgn);
            this.Controls.Add(this.labelControl73);
            this.Controls.Add(this.labelControl72);
            this.Controls.Add(this.txtManageNo);
            this.Controls.Add(this.txtPurDate);
            this.Controls.Add(this.labelControl71);
            this.Controls.Add(this.txtRgulaMode);
            this.Controls.Add(this.txtAssState);
            this.Controls.Add(this.txtAddDate);
            this.Controls.Add(this.txtAssSort);
            this.Controls.Add(this.txtBusOrgn);
            this.Controls.Add(this.txtUseOrgn);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.txtPrincipal);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtProRightNo);
            this.Controls.Add(this.txtStandardMod);
            this.Controls.Add(this.txtMOrgnName);
            this.Controls.Add(this.labelControl76);
            this.Name = "AssCardInfo";
            this.Size = new System.Drawing.Size(721, 256);
            ((System.ComponentModel.ISupportInitialize)(this.txtMangeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDprIncOrgn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgulaMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusOrgn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseOrgn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardMod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOrgnName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProRightNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxProRigLimitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIsFinTenName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCuryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOMoney.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Variables 变量 -------------------

        /// <summary>
        /// Container for non-visual components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors 构造函数 ------------

        public AssCardInfo()
        {
            // Must run first: InitCtrl dereferences txtPurDate, txtAddDate and txtOMoney, which
            // are null until here.
            InitializeComponent();
            // Runs after the designer settings, so its formats replace any that
            // InitializeComponent set on the same properties.
            InitCtrl();
        }
        #endregion

        #region Methods 方法 ---------------------
        #region Private 私有 ---------------------
        /// <summary>
        /// 添加格式化Format数据
        /// </summary>
        private void InitCtrl()
        {
            //购置日期
            this.txtPurDate.Properties.DisplayFormat.FormatString = JalriMex.CYBELIX.UI.A4.Common.Function.FormatDateString();
            // Custom type makes the editor apply the string from FormatDateString as a pattern.
            // Display and edit use the same pattern, so a date reads the same with or without
            // focus.
            this.txtPurDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPurDate.Properties.EditFormat.FormatString = JalriMex.CYBELIX.UI.A4.Common.Function.FormatDateString();
            this.txtPurDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;

            //组资日期
            this.txtAddDate.Properties.DisplayFormat.FormatString = JalriMex.CYBELIX.UI.A4.Common.Function.FormatDateString();
            // Same pattern as the purchase date, so both date boxes show dates alike.
            this.txtAddDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtAddDate.Properties.EditFormat.FormatString = JalriMex.CYBELIX.UI.A4.Common.Function.FormatDateString();
            this.txtAddDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;

            //原币金额
            this.txtOMoney.Properties.EditFormat.FormatString = "###,###,###,###.##";
            // Replaces the designer's edit format "##,###,###,###,##0.00". The display format
            // keeps two fixed decimals. For 1234.5 the box shows "1,234.50" when not being edited
            // and "1,234.5" while being edited, because '#' drops trailing zeros.
            this.txtOMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
        #endregion

        #region Event Methods 控件事件方法 ---------

        private void txtOMoney_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtProRightNo_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
    }
}
