/*
 * Tests the attachment dialog FrmAttrEdit. The first test opens the dialog from a card view's
 * btnViewAttr button and adds two temporary files. It then saves the second file out and compares
 * its bytes, deletes the first, and checks the grid after each step. The second test builds the
 * dialog directly with IsAllowEdit false and expects add and delete to be disabled while save-as
 * stays enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalriMex.CYBELIX.UI.A4.Common;
using Xunit;

namespace Tests
{
    public class AttachmentTests
    {
        /// <summary>
        /// A null data argument creates only the unique folder and returns the path without writing
        /// a file, so the file can be created later, for example by save-as.
        /// </summary>
        private static string TempFile(string name, byte[] data)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            if (data != null) File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void CardViewButtonOpensAttachmentsToAddListSaveAndDelete()
        {
            string org = TestDb.NewUnit(new object[] { "s1", "01", "会计方案", 1 }, new object[] { "s2", "02", "税务方案", 1 }, new object[] { "s3", "03", "代用方案", 1 });
            string card = TestDb.NewCard(org, new[] { "s1" }, new[] { 12 });
            // b contains 0 and 255, so the byte-for-byte check after save-as covers both ends of
            // the byte range.
            byte[] a = { 1, 2, 3 }, b = { 9, 8, 7, 6, 0, 255 };
            string fileA = TempFile("说明书.txt", a), fileB = TempFile("b.bin", b), saved = TempFile("copy.bin", null);
            FrmAssCardView view = new FrmAssCardView(card, org);
            view.Show();
            bool opened = false;

            // The handler ignores any form that is not FrmAttrEdit; opened records that the dialog
            // was actually reached, and the test checks it after the handler returns.
            Ui.Answer(() => view.btnViewAttr.PerformClick(), f =>
            {
                FrmAttrEdit frm = f as FrmAttrEdit;
                if (frm == null) return;
                opened = true;
                Assert.Equal(card, frm.CardID);
                Assert.Equal(0, frm.gridViewAttr.RowCount);
                Ui.Answer(() => frm.btnAdd.PerformClick(), Ui.ChooseFile(fileA));
                Ui.Answer(() => frm.btnAdd.PerformClick(), Ui.ChooseFile(fileB));
                Assert.Equal(2, frm.gridViewAttr.RowCount);
                Assert.Equal("说明书.txt", frm.gridViewAttr.GetDataRow(0)["FileName"]);
                Assert.Equal("b.bin", frm.gridViewAttr.GetDataRow(1)["FileName"]);

                // Handle 1 is b.bin, the second file added, so the saved copy must equal b
                // exactly.
                frm.gridViewAttr.FocusedRowHandle = 1;
                Ui.Answer(() => frm.btnSaveAs.PerformClick(), Ui.ChooseFile(saved));
                Assert.Equal(b, File.ReadAllBytes(saved));

                // Deleting handle 0 removes 说明书.txt, leaving b.bin as the single row at handle 0.
                frm.gridViewAttr.FocusedRowHandle = 0;
                frm.btnDelete.PerformClick();
                Assert.Equal(1, frm.gridViewAttr.RowCount);
                Assert.Equal("b.bin", frm.gridViewAttr.GetDataRow(0)["FileName"]);
                frm.btnClose.PerformClick();
            });
            Assert.True(opened);
            view.Dispose();
        }

        [Fact]
        public void NotAllowEditLeavesAddAndDeleteOff()
        {
            FrmAttrEdit frm = new FrmAttrEdit { CardID = TestDb.NewId("C"), IsAllowEdit = false };
            frm.Show();
            Assert.False(frm.btnAdd.Enabled);
            Assert.False(frm.btnDelete.Enabled);
            Assert.True(frm.btnSaveAs.Enabled);
            frm.Dispose();
        }
    }
}
