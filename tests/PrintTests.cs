/*
 * Drives Function.BillPrint through PrintData and PrintAssCardData. It inspects the layout by
 * reading the private m_Grid field by reflection and joining each printed line's cells with a
 * pipe. Bill builds a Head table with one header row and a Detail table whose last column is
 * DprSchmName; the integer passed to PrintData picks the bill kind, and with it the title and
 * columns. One test waits for a PDF under $HOME/PDF and reads its text with pdftotext. The card
 * test takes its data from the DataSet of a FrmAssCardView built on rows written by TestDb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using JalriMex.CYBELIX.UI.A4.Common;
using JalriMex.Grid.Control;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Falls back to /root when HOME is unset; PdfCount treats a missing folder as zero files.
        /// </summary>
        private static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        private static CYGridCtl Grid(Function.BillPrint print)
        {
            // m_Grid stays null when nothing is laid out, which the no-data test checks.
            return (CYGridCtl)typeof(Function.BillPrint).GetField("m_Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
        }

        private static List<string> Lines(Function.BillPrint print)
        {
            // Each printed line becomes one string with its cells joined by a pipe, so empty cells
            // show as adjacent pipes.
            return Grid(print).EditGrid.PrintLines().Select(l => string.Join("|", l)).ToList();
        }

        private static DataSet Bill(params string[] detailColumns)
        {
            DataSet ds = new DataSet();
            DataTable head = ds.Tables.Add("Head");
            foreach (string c in new[] { "BillDate", "UserName", "Tallier", "Summary", "RgulaModeName", "AccpName", "DictItemName" })
                head.Columns.Add(c);
            head.Rows.Add("2026-05-06", "王五", "赵六", "年中处置", "出售", "2026-05", "市价下跌");
            DataTable detail = ds.Tables.Add("Detail");
            // DprSchmName is appended after the given columns, so each detail row takes its scheme
            // name as its last value.
            foreach (string c in detailColumns.Concat(new[] { "DprSchmName" }))
                detail.Columns.Add(c);
            return ds;
        }

        private static int PdfCount()
        {
            return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0;
        }

        [Fact]
        public void ListBillPrintsHeaderAndDetailLines()
        {
            DataSet ds = Bill("CardNO", "CardName", "AcOrgMoney", "CumuDrpMoney", "DisposeMoney");
            ds.Tables[1].Rows.Add("KP-1", "车床", "1000", "200", "900", "会计");
            ds.Tables[1].Rows.Add("KP-2", "电脑", "500", "100", "300", "会计");
            Function.BillPrint print = new Function.BillPrint { StrHeader = "资产处置单" };
            // The count is taken before printing so that the PDF from this call can be told apart
            // from older files.
            int before = PdfCount();
            print.PrintData(ds, 2, true);

            List<string> lines = Lines(print);
            // The title is expected in the middle of five cells; the date line is checked only at
            // its two ends.
            Assert.Equal("||资产处置单||", lines[1]);
            Assert.StartsWith("日    期：", lines[2]);
            Assert.EndsWith("|填 制 人：王五||账务处理人：赵六", lines[2]);
            Assert.Equal("摘    要：年中处置||||处置方式：出售", lines[3]);
            Assert.Equal("卡片编号|卡片名称|资产原值|累计折旧|处置收入", lines[5]);
            Assert.Equal(new[] { "KP-1|车床|1000|200|900", "KP-2|电脑|500|100|300" }, lines.Skip(6));
            // Polls up to 300 times at 100 ms, about 30 seconds, and then requires exactly one new
            // file.
            for (int i = 0; i < 300 && PdfCount() == before; i++)
                Thread.Sleep(100);
            Assert.Equal(before + 1, PdfCount());
            string pdf = Directory.GetFiles(PdfDir, "*.pdf").OrderBy(File.GetLastWriteTime).Last(), text = "";
            // The newest PDF is read back with pdftotext up to 50 times, 100 ms apart, until the
            // disposal amount 900 appears in its text.
            for (int i = 0; i < 50 && !text.Contains("900"); i++, Thread.Sleep(100))
            {
                Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
                text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            Assert.Contains("900", text);
        }
    
        [Fact]
        public void NoDataShowsMessageAndPrintsNothing()
        {
            Function.BillPrint print = new Function.BillPrint();
            // An empty DataSet is expected to give the no-data message and leave m_Grid null.
            Assert.Equal(new[] { "没有数据，请保存数据后操作！" }, Ui.Answer(() => print.PrintData(new DataSet(), 2, false)));
            Assert.Null(Grid(print));
        }

        [Fact]
        public void SharedFillersGiveTheSameHeaders()
        {
            // Kind 8 is expected to reuse the disposal bill's header lines, such as the summary
            // and disposal mode, under its own title.
            DataSet ds = Bill("CardNO", "CardName", "AcOrgMoney", "EvalMoney", "DiffMoney");
            ds.Tables[1].Rows.Add("KP-1", "车床", "1000", "1100", "100", "会计");
            Function.BillPrint print = new Function.BillPrint();
            Ui.Answer(() => print.PrintData(ds, 8, false));
            List<string> lines = Lines(print);
            Assert.Equal("资产评估单||||", lines[0]);
            Assert.Equal("摘    要：年中处置||||处置方式：出售", lines[3]);
            Assert.Equal("KP-1|车床|1000|1100|100", lines[6]);

            ds = Bill("CardNO", "CardName", "Workload", "WorkloadUnit");
            ds.Tables[1].Rows.Add("KP-1", "车床", "50", "小时", "会计");
            ds.Tables[1].Rows.Add("KP-1", "车床", "60", "小时", "税务");
            // With DprSchmName set, only that scheme's detail row is expected. The scheme name
            // moves into the third column, and a scheme line appears above the table.
            print = new Function.BillPrint { DprSchmName = "税务" };
            Ui.Answer(() => print.PrintData(ds, 9, false));
            lines = Lines(print);
            Assert.Equal("资产工作量清单||||", lines[0]);
            Assert.EndsWith("|| ||填 制 人：王五", lines[2]);
            Assert.Equal("税务||||", lines[4]);
            Assert.Equal(new[] { "KP-1|车床|税务|60|小时" }, lines.Skip(6));
        }

        /// <summary>
        /// A one-row head with the bill number, one card row with six string fields, and two scheme
        /// rows; AcOrgMoney is decimal, so it prints as 2,000.00.
        /// </summary>
        private static DataSet NewBill()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("Head").Columns.Add("BillNO");
            ds.Tables[0].Rows.Add("XZ-001");
            DataTable card = ds.Tables.Add("Card");
            foreach (string c in new[] { "CardNO", "StrField1", "StrField2", "StrField3", "StrField4", "StrField5", "StrField6" })
                card.Columns.Add(c);
            card.Rows.Add("KP-9", "v1", "v2", "v3", "v4", "v5", "v6");
            DataTable dpr = ds.Tables.Add("Dpr");
            dpr.Columns.Add("DprSchmName"); dpr.Columns.Add("AcOrgMoney", typeof(decimal));
            dpr.Rows.Add("会计", 1000m);
            dpr.Rows.Add("税务", 2000m);
            return ds;
        }

        [Fact]
        public void NewBillClearsUnusedFieldsAndHidesSchemeWithoutName()
        {
            JalriMex.CYBELIX.Common.Variable.OrgName = "测试单位";
            DataSet field = new DataSet();
            DataTable f = field.Tables.Add();
            // StrField2 and StrField3 are marked unused. The expected lines keep each field in its
            // position and blank the unused ones, so field 1 stands alone and fields 4 to 6 fill
            // the next line.
            f.Columns.Add("TableColName"); f.Columns.Add("UserFieldName"); f.Columns.Add("UsedStatus", typeof(int));
            for (int i = 1; i <= 6; i++)
                f.Rows.Add("StrField" + i, "字段" + i, i == 2 || i == 3 ? 0 : 1);

            Function.BillPrint print = new Function.BillPrint { m_DsField = field };
            Ui.Answer(() => print.PrintData(NewBill(), 0, false));
            List<string> lines = Lines(print);
            Assert.Equal(15, lines.Count);
            Assert.Equal("单据编号|XZ-001||单位名称|测试单位|", lines[1]);
            Assert.Equal("字段1|v1||||", lines[13]);
            Assert.Equal("字段4|v4|字段5|v5|字段6|v6", lines[14]);

            print = new Function.BillPrint { m_DsField = field, DprSchmName = "税务" };
            Ui.Answer(() => print.PrintData(NewBill(), 0, false));
            lines = Lines(print);
            Assert.Equal(22, lines.Count);
            Assert.Equal("税务|||||", lines[15]);
            Assert.StartsWith("资产原值|2,000.00|", lines[16]);
        }

        private static List<string> PrintCard(string card, DataSet ds, params string[] schemes)
        {
            // An empty scheme list is passed as null rather than as an empty list.
            Function.BillPrint print = new Function.BillPrint { DprSchmNames = schemes.Length > 0 ? schemes.ToList() : null };
            Ui.Answer(() => print.PrintAssCardData(card, ds, false));
            return Lines(print);
        }

        [Fact]
        public void AssetCardPrintsValuesFieldsAndSchemeBlocks()
        {
            string org = TestDb.NewUnit(new object[] { "s1", "01", "会计方案", 1 }, new object[] { "s2", "02", "税务方案", 1 }, new object[] { "s3", "03", "代用方案", 1 });
            string card = TestDb.NewCard(org, new[] { "s1" }, new[] { 120 });
            JalriMex.CYBELIX.Common.Variable.OrgID = org;
            FrmAssCardView frm = new FrmAssCardView(card);
            // The view's main DataSet is read from the private _DSMain field declared on
            // CYFormEditorNew, so the print gets the tables the view loaded.
            DataSet ds = (DataSet)typeof(JalriMex.Common.UI.CYFormEditorNew).GetField("_DSMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

            // Each named scheme adds a 7-line block after the 15 card lines: 15 + 2 × 7 = 29, one
            // scheme gives 22, three give 36 and none gives 15.
            List<string> lines = PrintCard(card, ds, "会计方案", "税务方案");
            Assert.Equal(29, lines.Count);
            Assert.Equal("卡片编号|KP-T1|卡片名称|数控车床|管理编号|", lines[1]);
            // The four used field settings are expected in order, with the unused third and fifth
            // left out; only the first two carry card values.
            Assert.Equal(new[] { "资产用途||生产|||", "生产厂家||华东机床|||", "保修期限|||||", "维护单位|||||" }, lines.Skip(11).Take(4));
            Assert.Equal("会计方案|||||", lines[15]);
            Assert.Equal("资产原值|125,000.50|重估价值||累计折旧额|0.00", lines[16]);
            Assert.EndsWith("|月折旧率|0.026944", lines[17]);
            Assert.Equal("使用期数|120|已用期数||可用期数|", lines[19]);
            Assert.Equal("税务方案|||||", lines[22]);
            Assert.Equal("资产原值|125,000.50|重估价值||累计折旧额|0.00", lines[23]);

            Assert.Equal(22, PrintCard(card, ds, "会计方案").Count);
            lines = PrintCard(card, ds, "会计方案", "税务方案", "代用方案");
            Assert.Equal(36, lines.Count);
            Assert.Equal("代用方案|||||", lines[29]);
            Assert.Equal(15, PrintCard(card, ds).Count);

            // Removing A4AssCardDpr1 from a copy is expected to blank only the first scheme
            // block's values, while the second block keeps its own.
            ds = ds.Copy();
            ds.Tables.Remove("A4AssCardDpr1");
            lines = PrintCard(card, ds, "会计方案", "税务方案");
            Assert.Equal("资产原值||重估价值||累计折旧额|", lines[16]);
            Assert.Equal("资产原值|125,000.50|重估价值||累计折旧额|0.00", lines[23]);
            frm.Dispose();
        }
    }
}
