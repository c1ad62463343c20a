/*
 * Drives the client's assets page the way a person would and checks three things: the grid row,
 * the 净资产合计 label and the rows in selrovan_assets. Each test starts from the empty database that
 * TestDb.Fresh makes in the constructor. It seeds clients and assets through TestDb, then opens
 * MainForm and moves to the assets tab. Answers for the CapitalForm2 dialog and its message boxes
 * are queued with TestDb.WhenOpen before the button that opens them is clicked. The timer can then
 * fill the dialog in while the click is still running.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace evrito.Tests
{
    public class AssetsTests
    {
        public AssetsTests()
        {
            TestDb.Fresh();
        }

        // The assets page of the client at list position index, as a person gets there.
        private static MainForm OpenAssetsPage(int index)
        {
            MainForm form = TestDb.OpenMainForm();
            // Nodes[1] is the branch that lists stored clients, so index counts clients in list
            // order, not hmid.
            form.treeView1.SelectedNode = form.treeView1.Nodes[1].Nodes[index];
            form.tabControl1.SelectedIndex = 1;
            // Lets the selection and tab change handlers run, so the grid is filled before the
            // caller reads it.
            Application.DoEvents();
            return form;
        }

        private static string[] GridRow(MainForm form, int index)
        {
            return form.assetsDGV.Rows[index].Cells.Cast<DataGridViewCell>().Select(cell => cell.FormattedValue.ToString()).ToArray();
        }

        [Fact]
        public void AddingAnAssetStoresItShowsItAndUpdatesTheTotal()
        {
            int hmid = TestDb.AddClient("张三", new DateTime(1980, 5, 6));
            TestDb.AddAsset(hmid, 0, 500, 0);
            // With no client selected yet, adding an asset is not possible.
            using (MainForm form = TestDb.OpenMainForm())
            {
                Assert.False(form.btnAddAsset.Enabled);
            }
            using (MainForm form = OpenAssetsPage(0))
            {
                form.comSort.SelectedIndex = 1;
                form.comItem.SelectedIndex = 2;
                form.comDetail.SelectedIndex = 1;
                // Queued before the click, because the asserts just after the click already expect
                // the saved row, so the dialog must be filled while the click runs.
                TestDb.WhenOpen(open => open is CapitalForm2, dialog =>
                {
                    TestDb.Find<TextBox>(dialog, "txtValueNow").Text = "1200.5";
                    TestDb.Find<TextBox>(dialog, "txtDebt").Text = "200";
                    TestDb.Find<TextBox>(dialog, "txtMemo").Text = "A股";
                    TestDb.Find<Button>(dialog, "btnSave").PerformClick();
                });
                form.btnAddAsset.PerformClick();
                // Row 0 holds the seeded asset, so the new one is row 1, and 1,200.50 less 200.00
                // leaves a net of 1,000.50.
                Assert.Equal(new[] { "投资性资产", "股票投资", "权证", "1,200.50", "200.00", "1,000.50", "A股" }, GridRow(form, 1));
                // The seeded 500 with no debt, plus the new net 1,000.50, gives 1,500.50.
                Assert.Equal("净资产合计：1,500.50", form.lblTotal.Text);
            }
            // The combo box indices are stored as sortid, itemid and detailid, and the new asset
            // takes assetid 1 after the seeded 0.
            Assert.Equal(1L, TestDb.Scalar("select count(*) from selrovan_assets where hmid = ? and assetid = 1 and sortid = 1 and itemid = 2 and detailid = 1 and valuenow = 1200.5 and debt = 200 and memo = 'A股'", hmid));
        }

        [Fact]
        public void ChangingAnAssetUpdatesTheStoredRowTheGridAndTheTotal()
        {
            // The first client's 900 must stay out of the second client's total.
            TestDb.AddAsset(TestDb.AddClient("甲", new DateTime(1970, 1, 1)), 0, 900, 0);
            int hmid = TestDb.AddClient("乙", new DateTime(1971, 1, 1));
            TestDb.AddAsset(hmid, 0, 100, 0);
            TestDb.AddAsset(hmid, 1, 300, 50);
            using (MainForm form = OpenAssetsPage(1))
            {
                Assert.Equal(2, form.assetsDGV.Rows.Count);
                form.assetsDGV.CurrentCell = form.assetsDGV.Rows[1].Cells[0];
                TestDb.WhenOpen(open => open is CapitalForm2, dialog =>
                {
                    TestDb.Find<TextBox>(dialog, "txtValueNow").Text = "3000";
                    // Saving a change shows a message box, so its answer is queued before the save
                    // button is clicked.
                    TestDb.AnswerMessageBox(DialogResult.OK);
                    TestDb.Find<Button>(dialog, "btnSave_Modify").PerformClick();
                });
                form.btnModifyAsset.PerformClick();
                // The seeded row keeps its debt of 50, so 3,000.00 less 50.00 gives 2,950.00.
                Assert.Equal(new[] { "流动性资产", "现金", "现金", "3,000.00", "50.00", "2,950.00", "" }, GridRow(form, 1));
                // 100 from row 0 plus the new net 2,950 gives 3,050; the 900 of the other client
                // is not counted.
                Assert.Equal("净资产合计：3,050.00", form.lblTotal.Text);
            }
            Assert.Equal(3000.0, TestDb.Scalar("select valuenow from selrovan_assets where hmid = ? and assetid = 1", hmid));
        }

        [Fact]
        public void AWrongFieldInTheAssetDialogStoresNothing()
        {
            TestDb.AddClient("张三", new DateTime(1980, 5, 6));
            using (MainForm form = OpenAssetsPage(0))
            {
                TestDb.WhenOpen(open => open is CapitalForm2, dialog =>
                {
                    // The first save, with every field empty, is refused with a message box.
                    TestDb.AnswerMessageBox(DialogResult.OK);
                    TestDb.Find<Button>(dialog, "btnSave").PerformClick();
                    TestDb.Find<TextBox>(dialog, "txtValueNow").Text = "100";
                    TestDb.Find<TextBox>(dialog, "txtAmount").Text = "2.5";
                    TestDb.AnswerMessageBox(DialogResult.OK);
                    TestDb.Find<Button>(dialog, "btnSave").PerformClick();
                    // Closing the dialog lets the btnAddAsset click return.
                    dialog.Close();
                });
                form.btnAddAsset.PerformClick();
                Assert.Equal(0, form.assetsDGV.Rows.Count);
            }
            // Counts over the whole table, so no row was stored for any client.
            Assert.Equal(0L, TestDb.Scalar("select count(*) from selrovan_assets"));
        }
    }
}
