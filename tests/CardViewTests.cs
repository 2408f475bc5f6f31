/*
 * Exercises the read-only asset card view and its panels, using rows written to the database by
 * TestDb. The two view tests each create a unit with field settings and depreciation schemes, plus
 * a card, under fresh IDs. They set the global OrgID, open FrmAssCardView, and check the texts,
 * tab captions and visibility it shows. The panel tests build AssCardDprInfo, AssCardFieldInfo and
 * a CYTextBoxEdit on their own. They drive these through properties, and key input goes through
 * the protected OnKeyPress, reached by reflection.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalriMex.CYBELIX.UI.A4.Common;
using JalriMex.Common.UI;
using Xunit;

namespace Tests
{
    public class CardViewTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the date format is reset before each one;
        /// the purchase date expected below as 2025-03-15 depends on this pattern.
        /// </summary>
        public CardViewTests()
        {
            JalriMex.CYBELIX.Common.Variable.DateFormatString = "yyyy-MM-dd";
        }

        [Fact]
        public void CardViewShowsCardCaptionsAndSchemeTabs()
        {
            // Each scheme is given as ID, NO, name and used flag; the second scheme has used flag
            // 0, and the test expects its tab to be hidden.
            string org = TestDb.NewUnit(new object[] { "s1", "01", "会计方案", 1 }, new object[] { "s2", "02", "税务方案", 0 }, new object[] { "s3", "03", "代用方案", 1 });
            // One depreciation row per scheme, with total periods 120, 60 and 30 in the same order
            // as the scheme IDs.
            string card = TestDb.NewCard(org, new[] { "s1", "s2", "s3" }, new[] { 120, 60, 30 });
            // The view is built from the card ID alone here, so the global is set to the card's
            // own unit first.
            JalriMex.CYBELIX.Common.Variable.OrgID = org;

            FrmAssCardView frm = new FrmAssCardView(card);
            frm.Show();
            Assert.Equal("KP-T1", frm.assCardInfo1.txtNo.Text);
            Assert.Equal("2025-03-15", frm.assCardInfo1.txtPurDate.Text);
            Assert.Equal("125,000.50", frm.assCardInfo1.txtOMoney.Text);

            // The custom field tab is selected before its panel is checked.
            frm.xtraTabControl2.SelectedTabPage = frm.xTabPageField;
            AssCardFieldInfo field = frm.assCardFieldInfo1;
            Assert.Equal("资产用途", field.labFieldName1.Text);
            Assert.Equal("生产", field.txtFieldName1.Text);
            Assert.Equal("华东机床", field.txtFieldName2.Text);
            Assert.True(field.txtFieldName2.Visible);
            // Fields 3 and 5 are the settings NewUnit stores as unused, so both the label and the
            // box are expected hidden.
            Assert.False(field.labFieldName3.Visible || field.txtFieldName3.Visible);
            Assert.False(field.labFieldName5.Visible || field.txtFieldName5.Visible);

            Assert.True(frm.xTabPageDprSchm1.PageVisible);
            Assert.False(frm.xTabPageDprSchm2.PageVisible);
            Assert.True(frm.xTabPageDprSchm3.PageVisible);
            Assert.Equal("会计方案", frm.xTabPageDprSchm1.Text);
            Assert.Equal("代用方案", frm.xTabPageDprSchm3.Text);
            // The captions of the tab control's child pages are expected in this order, with the
            // unused second scheme absent.
            Assert.Equal(new[] { "卡片信息", "自定义信息", "会计方案", "代用方案" },
                frm.xtraTabControl2.Controls.Cast<TabPage>().Select(p => p.Text).ToArray());
            // 120 periods are expected to show as 10 years (120 / 12); the third scheme panel
            // carries the third card row, which has 30 periods.
            Assert.Equal("120", frm.assCardDprInfo1.txtPeriod.Text);
            Assert.Equal("10 年", frm.assCardDprInfo1.labYear.Text);
            Assert.Equal("30", frm.assCardDprInfo3.txtPeriod.Text);
            Assert.Equal("125,000.50", frm.assCardDprInfo3.txtAssMoney.Text);

            ((Button)frm.Controls["simpleButton1"]).PerformClick();
            // The button named simpleButton1 is expected to close the form so that it is no longer
            // visible.
            Assert.False(frm.Visible);
        }

        [Fact]
        public void UnitWithoutThreeSchemesGetsMessageAndNoSchemeTab()
        {
            // Only two schemes exist for this unit, and the view is expected to report a scheme
            // data error instead of showing any scheme tab.
            string org = TestDb.NewUnit(new object[] { "s1", "01", "会计方案", 1 }, new object[] { "s2", "02", "税务方案", 1 });
            string card = TestDb.NewCard(org, new[] { "s1" }, new[] { 12 });
            // OrgID is set to a fresh, unrelated ID, and the unit is passed to the constructor
            // instead.
            JalriMex.CYBELIX.Common.Variable.OrgID = TestDb.NewId("O");
            FrmAssCardView frm = null;
            // frm is assigned inside the lambda so that the form can still be inspected after the
            // message.
            var texts = Ui.Answer(() => frm = new FrmAssCardView(card, org));
            Assert.Equal(new[] { "折旧方案数据错误！" }, texts);
            // The field panel is still expected to be filled even though the scheme data failed.
            Assert.Equal("资产用途", frm.assCardFieldInfo1.labFieldName1.Text);
            Assert.False(frm.xTabPageDprSchm1.PageVisible || frm.xTabPageDprSchm2.PageVisible || frm.xTabPageDprSchm3.PageVisible);
            frm.Dispose();
        }

        [Fact]
        public void DprPanelLabelsAndZeroBlanking()
        {
            // Codes 03 and 04 both switch the label to the per-unit amount caption; null gives the
            // monthly rate caption, which is padded with an ideographic space.
            AssCardDprInfo dpr = new AssCardDprInfo();
            dpr.DprFormula = "03";
            Assert.Equal("单位折旧额", dpr.labDprNate.Text);
            dpr.DprFormula = "04";
            Assert.Equal("单位折旧额", dpr.labDprNate.Text);
            dpr.DprFormula = null;
            Assert.Equal("　月折旧率", dpr.labDprNate.Text);

            // Years are periods divided by 12, shown with one decimal unless whole: 30 gives 2.5,
            // 25 gives 2.083 shown as 2.1, and 0 gives 0.
            dpr.txtPeriod.EditValue = 30;
            Assert.Equal("2.5 年", dpr.labYear.Text);
            dpr.txtPeriod.EditValue = 25;
            Assert.Equal("2.1 年", dpr.labYear.Text);
            dpr.txtPeriod.EditValue = 0;
            Assert.Equal("0 年", dpr.labYear.Text);

            // With IsDisplayZero left false, a zero accumulated depreciation shows as empty, while
            // the rate box still shows 0.
            dpr.txtCumuDrpMoney.EditValue = 0m;
            Assert.Equal("", dpr.txtCumuDrpMoney.Text);
            dpr.txtDprRate.EditValue = 0m;
            Assert.Equal("0", dpr.txtDprRate.Text);

            // Once IsDisplayZero is set, the money box shows 0.00 but the workload box stays
            // blank. Amounts use thousands separators and two decimals.
            dpr.IsDisplayZero = true;
            dpr.txtCumuDrpMoney.EditValue = 0m;
            Assert.Equal("0.00", dpr.txtCumuDrpMoney.Text);
            dpr.txtTotalWorkload.EditValue = 0m;
            Assert.Equal("", dpr.txtTotalWorkload.Text);
            dpr.txtAssMoney.EditValue = 1234.5m;
            Assert.Equal("1,234.50", dpr.txtAssMoney.Text);
        }

        [Fact]
        public void FieldPanelIsReadOnlySetsAllSixBoxes()
        {
            // All six boxes are expected read-only by default; setting IsReadOnly to false must
            // clear both Properties.ReadOnly and ReadOnly.
            AssCardFieldInfo field = new AssCardFieldInfo();
            CYTextBoxEdit[] boxes = { field.txtFieldName1, field.txtFieldName2, field.txtFieldName3, field.txtFieldName4, field.txtFieldName5, field.txtFieldName6 };
            Assert.All(boxes, b => Assert.True(b.ReadOnly));
            field.IsReadOnly = false;
            Assert.All(boxes, b => Assert.False(b.Properties.ReadOnly || b.ReadOnly));
        }

        /// <summary>
        /// Raises the box's protected OnKeyPress through reflection and returns true when the key
        /// got through, meaning the handler left Handled false.
        /// </summary>
        private static bool Typed(CYTextBoxEdit box, char ch)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(ch);
            typeof(CYTextBoxEdit).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return !e.Handled;
        }

        [Fact]
        public void TextBoxInputStringAndNoInputString()
        {
            // With no InputString set, % and ' are expected blocked while letters and backspace
            // pass. A set InputString accepts only its own characters, and an empty one lifts the
            // limit again.
            CYTextBoxEdit box = new AssCardFieldInfo().txtFieldName1;
            Assert.False(Typed(box, '%'));
            Assert.False(Typed(box, '\''));
            Assert.True(Typed(box, 'a'));
            Assert.True(Typed(box, '\b'));
            box.InputString = "0123456789";
            Assert.True(Typed(box, '7'));
            Assert.False(Typed(box, 'a'));
            box.InputString = "";
            Assert.True(Typed(box, 'a'));
        }
    }
}
