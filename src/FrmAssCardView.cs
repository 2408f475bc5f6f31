/*
 * Shows one asset card in tabs: the card details, up to six custom fields, and three
 * depreciation-scheme tabs that start hidden. Each constructor stores the card and business-unit
 * IDs, then calls FormLoad. ICDataGet merges the card, its depreciation rows, the unit's custom
 * field names and its schemes into _DSMain under fixed table names. MainDataBinding binds the tabs
 * to those tables, and CtrlInit labels and shows fields and tabs from them. CtrlInit needs
 * MainDataBinding to have run first, because SetDprSchm sets filters on the binding sources that
 * MainDataBinding creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalriMex.CYBELIX.Common;
using JalriMex.CYBELIX.IC.A4BasicDictionary;
using JalriMex.CYBELIX.IC.A4AssetCard;

namespace JalriMex.CYBELIX.UI.A4.Common
{
    public partial class FrmAssCardView : A4FrmBase
    {
        /// <summary>
        /// There is one binding source per depreciation-scheme tab, created in MainDataBinding.
        /// Each is later filtered to a single scheme ID, so the three tabs show different rows.
        /// </summary>
        private BindingSource bindDpr1 = null;
        private BindingSource bindDpr2 = null;
        private BindingSource bindDpr3 = null;
        //卡片ID
        private string m_CardId = null;
        //资产卡片业务单元
        private string m_AssOrgnId = null;

        /// <summary>
        /// Uses the current OrgID from Variable as the business unit and otherwise matches the
        /// two-argument constructor.
        /// </summary>
        public FrmAssCardView(string cardId)
        {
            InitializeComponent();
            m_CardId = cardId;
            m_AssOrgnId = JalriMex.CYBELIX.Common.Variable.OrgID;
            FormLoad();
        }

        public FrmAssCardView(string cardId, string assOrgnId)
        {
            InitializeComponent();
            m_CardId = cardId;
            m_AssOrgnId = assOrgnId;
            FormLoad();
        }

        #region 初始化数据

        /// <summary>
        /// Reads tables that ICDataGet merged into _DSMain. If A4FieldName or A4DprSchm is missing,
        /// the table passed is null and the call fails.
        /// </summary>
        public override void CtrlInit()
        {
            //设置自定义字段名
            SetCardFieldName(_DSMain.Tables["A4FieldName"]);
            //设置折旧方案
            SetDprSchm(_DSMain.Tables["A4DprSchm"]);
        }

        /// <summary>
        /// Table 0 of the card lookup holds the card and table 1 its depreciation rows. Table 1 is
        /// copied three times, so each scheme tab gets a table of its own for its binding source.
        /// The field-name and scheme tables come from lookups keyed by m_AssOrgnId.
        /// </summary>
        public override DataSet ICDataGet()
        {
            //主表
            DataSet ds = new AssetCard().CardByIDGet(m_CardId);
            ds.Tables[0].TableName = "A4AssCard";
            MergeDT(this._DSMain, ds.Tables[0]);

            //对表1
            DataTable dt1 = ds.Tables[1].Copy();
            dt1.TableName = "A4AssCardDpr1";
            MergeDT(this._DSMain, dt1);

            //对表2
            DataTable dt2 = ds.Tables[1].Copy();
            dt2.TableName = "A4AssCardDpr2";
            MergeDT(this._DSMain, dt2);

            //对表3
            DataTable dt3 = ds.Tables[1].Copy();
            dt3.TableName = "A4AssCardDpr3";
            MergeDT(this._DSMain, dt3);


            //取自定义信息设置名
            DataSet dsField = OrgnFieldNameGet();
            dsField.Tables[0].TableName = "A4FieldName";
            MergeDT(this._DSMain, dsField.Tables[0]);

            //取折旧方案设置名
            DataSet dsDprSchm = GetDprSchm();
            dsDprSchm.Tables[0].TableName = "A4DprSchm";
            MergeDT(this._DSMain, dsDprSchm.Tables[0]);

            return _DSMain;
        }
        /// <summary>
        /// When ds is null or has no tables, no binding happens and bindDpr1–3 stay null, so
        /// SetDprSchm then fails on its first used scheme. The details and custom-field tabs share
        /// one binding source, so they stay on the same card record.
        /// </summary>
        public override void MainDataBinding(DataSet ds)
        {
            if (ds != null && ds.Tables.Count > 0)
            {
                BindingSource bind = SetDataBind(ds, "A4AssCard");
                SetCtrlBind(assCardInfo1, bind);
                SetCtrlBind(assCardFieldInfo1, bind);
                bindDpr1 = SetDataBind(ds, "A4AssCardDpr1");
                SetCtrlBind(assCardDprInfo1, bindDpr1);
                bindDpr2 = SetDataBind(ds, "A4AssCardDpr2");
                SetCtrlBind(assCardDprInfo2, bindDpr2);
                bindDpr3 = SetDataBind(ds, "A4AssCardDpr3");
                SetCtrlBind(assCardDprInfo3, bindDpr3);
            }
        }

        #endregion

        #region ##逻辑方法

        /// <summary>
        /// 设置"控件绑定"
        /// 字段名＝EditValue
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bind"></param>
        private void SetCtrlBind(Control ctrl, BindingSource bind)
        {
            // Only direct children of ctrl are visited, so a control nested inside one of its
            // panels is not bound. A child with Tag "X" gets EditValue bound to column X of the
            // source, and children without a Tag are skipped.
            foreach (Control tempctrl in ctrl.Controls)
            {
                if (tempctrl != null && tempctrl.Tag != null)
                {
                    SetControlBinding(tempctrl, "EditValue", bind, tempctrl.Tag.ToString());
                }
            }
        }

        /// <summary>
        /// 业务单元获取自定义字段名
        /// </summary>
        /// <returns></returns>
        public DataSet OrgnFieldNameGet()
        {
            return new AssetCard().OrgnFieldNameGet(m_AssOrgnId);
        }

        /// <summary>
        /// 自定义字段名
        /// </summary>
        /// <param name="dt"></param>
        public void SetCardFieldName(DataTable dt)
        {
            DataRow[] gRows = dt.Select("1=1", "ListOrder");
            foreach (DataRow r in gRows)
            {
                // Each row is handled by its own ListOrder value, so rows outside 1–6 are ignored.
                // UserFieldName becomes the label text, and UsedStatus "0" hides both the label
                // and its text box. Nothing here makes them visible again.
                switch (r["ListOrder"].ToString())
                {
                    case "1":
                        {
                            assCardFieldInfo1.labFieldName1.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName1.Visible = false;
                                assCardFieldInfo1.txtFieldName1.Visible = false;
                            }
                        }
                        break;
                    case "2":
                        {
                            assCardFieldInfo1.labFieldName2.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName2.Visible = false;
                                assCardFieldInfo1.txtFieldName2.Visible = false;
                            }
                        }
                        break;
                    case "3":
                        {
                            assCardFieldInfo1.labFieldName3.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName3.Visible = false;
                                assCardFieldInfo1.txtFieldName3.Visible = false;
                            }
                        }
                        break;
                    case "4":
                        {
                            assCardFieldInfo1.labFieldName4.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName4.Visible = false;
                                assCardFieldInfo1.txtFieldName4.Visible = false;
                            }
                        }
                        break;
                    case "5":
                        {
                            assCardFieldInfo1.labFieldName5.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName5.Visible = false;
                                assCardFieldInfo1.txtFieldName5.Visible = false;
                            }
                        }
                        break;
                    case "6":
                        {
                            assCardFieldInfo1.labFieldName6.Text = r["UserFieldName"].ToString();
                            if (r["UsedStatus"].ToString() == "0")
                            {
                                assCardFieldInfo1.labFieldName6.Visible = false;
                                assCardFieldInfo1.txtFieldName6.Visible = false;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 业务单元获取折旧方案信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetDprSchm()
        {
            return new BasicDictionary().DprSchmGet(m_AssOrgnId);
        }

        /// <summary>
        /// 设置启用的折旧方案
        /// </summary>
        public void SetDprSchm(DataTable dtDprSchm)
        {
            // Expects exactly three scheme rows. Sorted by DprSchmNO, the first maps to tab 1 and
            // bindDpr1, the second to tab 2, the third to tab 3. Any other count only shows an
            // error message and leaves all three tabs as the designer set them, hidden.
            DataRow[] drs = dtDprSchm.Select("1=1", "DprSchmNO");
            if (drs.Length == 3)
            {
                string dprtag;
                // A used scheme shows its tab, stores the scheme ID in Tag, takes the scheme name
                // as the tab title and filters the tab's rows to that ID. For example, ID "S1"
                // gives the filter DprSchmID='S1', so rows of other schemes stay out of this tab.
                if (drs[0]["UsedStatus"].ToString() == "1")
                {
                    dprtag = drs[0]["DprSchmID"].ToString();
                    xTabPageDprSchm1.PageVisible = true;
                    xTabPageDprSchm1.Tag = dprtag;
                    //卡片的折旧方案单元的名称
                    xTabPageDprSchm1.Text = drs[0]["DprSchmName"].ToString();
                    bindDpr1.Filter = "DprSchmID='" + dprtag + "'";
                }
                else
                {
                    xTabPageDprSchm1.PageVisible = false;
                }

                // The second and third rows follow the same rule for their own tab and binding
                // source.
                if (drs[1]["UsedStatus"].ToString() == "1")
                {
                    dprtag = drs[1]["DprSchmID"].ToString();
                    xTabPageDprSchm2.PageVisible = true;
                    xTabPageDprSchm2.Tag = dprtag;
                    xTabPageDprSchm2.Text = drs[1]["DprSchmName"].ToString();
                    bindDpr2.Filter = "DprSchmID='" + dprtag + "'";
                }
                else
                {
                    xTabPageDprSchm2.PageVisible = false;
                }

                if (drs[2]["UsedStatus"].ToString() == "1")
                {
                    dprtag = drs[2]["DprSchmID"].ToString();
                    xTabPageDprSchm3.PageVisible = true;
                    xTabPageDprSchm3.Tag = dprtag;
                    xTabPageDprSchm3.Text = drs[2]["DprSchmName"].ToString();
                    bindDpr3.Filter = "DprSchmID='" + dprtag + "'";
                }
                else
                {
                    xTabPageDprSchm3.PageVisible = false;
                }
            }
            else
            {
                Func.ShowMessage("折旧方案数据错误！");
            }
        }
        #endregion

        #region ##Event

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnViewAttr_Click(object sender, EventArgs e)
        {
            // Opens the attachment form modally for this card, with an empty bill ID, Kind 0 and
            // editing allowed, and disposes it once the dialog closes.
            FrmAttrEdit frmEdit = new FrmAttrEdit();
            frmEdit.BillID = string.Empty;
            frmEdit.CardID = m_CardId;
            frmEdit.Kind = 0;
            frmEdit.IsAllowEdit = true;
            frmEdit.ShowDialog();
            frmEdit.Dispose();
        }
        #endregion
    }
}
