/*
 * Checks the client form inside MainForm: saving, showing, changing and deleting a client, plus
 * the input helpers it uses. Each test builds a fresh database in the constructor and seeds
 * clients through TestDb or GMM. It then drives the form through the tree: Nodes[0] opens an empty
 * form and Nodes[1] lists stored clients with their hmid in Tag. Results are read back both from
 * the controls and with SQL through TestDb.Scalar. Confirmations are answered ahead of time with
 * TestDb.AnswerMessageBox.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace evrito.Tests
{
    public class BasicInfoTests
    {
        public BasicInfoTests()
        {
            TestDb.Fresh();
        }

        [Fact]
        public void SavingANewClientStaysBehindTheLicenceAndStoresTheValuesGiven()
        {
            // The mate birthday is kept as the text that DateTime.ToString gives, and it comes
            // back as that same string.
            string mateBirthday = new DateTime(1982, 7, 8).ToString();
            using (MainForm form = TestDb.OpenMainForm())
            {
                form.basicInfo.txtName.Text = "张三";
                TestDb.Find<AdionCalendar>(form.basicInfo, "birthday").SetCalendar(new DateTime(1980, 5, 6));
                form.basicInfo.btnSave.PerformClick();
                // -1 means no client was created for the form.
                Assert.Equal(-1, form.basicInfo.CurrentHmid);
                Assert.Equal(0L, TestDb.Scalar("select count(*) from selrovan_basicInfo"));

                // Married, the check refuses the same way: no exception, nothing stored.
                TestDb.Find<CheckBox>(form.basicInfo, "checkMarried").Checked = true;
                TestDb.Find<TextBox>(form.basicInfo, "txtName_mate").Text = "李四";
                TestDb.Find<AdionCalendar>(form.basicInfo, "birthday_mate").SetCalendar(new DateTime(1982, 7, 8));
                form.basicInfo.btnSave.PerformClick();
                Assert.Equal(-1, form.basicInfo.CurrentHmid);
                Assert.Equal(0L, TestDb.Scalar("select count(*) from selrovan_basicInfo"));

                // Behind the check, as btnSave_Click stores a married client.
                form.basicInfo.CurrentHmid = GMM.InsertNewClientInfo("张三", false, new DateTime(1980, 5, 6).ToString(), "医生", "医院", "主任", "010-1", "139", "a@b.c", true, false,
                    "李四", mateBirthday, "教师", "学校", "组长", "010-2", "138", "d@e.f", "北京");
                // Setting CurrentHmid is enough for the main form to list the client and enable
                // adding assets. The first client gets hmid 0.
                Assert.Equal(new object[] { 0 }, form.treeView1.Nodes[1].Nodes.Cast<TreeNode>().Select(node => node.Tag));
                Assert.True(form.btnAddAsset.Enabled);

                // 新建客户 opens an empty form again.
                form.treeView1.SelectedNode = form.treeView1.Nodes[0];
                Assert.Equal("", form.basicInfo.txtName.Text);
            }

            string name, occupation, workingat, headship, phone, mobile, email, mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address;
            bool gender, married, offspring;
            DateTime birthday;
            // Reads back hmid 0 field by field. The birthday returns as a DateTime, but the mate
            // birthday stays a string.
            Assert.True(GMM.GetClientInfo(0, out name, out gender, out birthday, out occupation, out workingat, out headship, out phone, out mobile, out email,
                out married, out offspring, out mate_name, out mate_birthday, out mate_occupation, out mate_workingat, out mate_headship, out mate_phone, out mate_mobile, out mate_email, out address));
            Assert.Equal(new object[] { "张三", false, new DateTime(1980, 5, 6), "医生", "医院", "主任", "010-1", "139", "a@b.c", true, false, "李四", mateBirthday, "教师", "学校", "组长", "010-2", "138", "d@e.f", "北京" },
                new object[] { name, gender, birthday, occupation, workingat, headship, phone, mobile, email, married, offspring, mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address });
        }

        [Fact]
        public void SelectingAStoredClientShowsItInBasicInfoAndTheStatusLabel()
        {
            // The fortieth birthday falls tomorrow, so only 39 full years have passed and the age
            // box must show 39.
            int hmid = TestDb.AddClient("王五", DateTime.Today.AddYears(-40).AddDays(1));
            using (MainForm form = TestDb.OpenMainForm())
            {
                TreeNode node = form.treeView1.Nodes[1].Nodes[0];
                // The tree node carries the client's hmid in Tag.
                Assert.Equal(hmid, node.Tag);
                form.treeView1.SelectedNode = node;
                Assert.Equal("王五", form.basicInfo.txtName.Text);
                Assert.Equal("39", form.basicInfo.txtAge.Text);
                Assert.Equal("王五", form.statusLabel.Text);
            }
        }

        [Fact]
        public void ModifyThenSaveUpdatesTheClientAndClearsAnUnmarriedMatesIncome()
        {
            // The client is stored as unmarried, with gender false.
            int hmid = TestDb.AddClient("赵六", new DateTime(1975, 1, 2), false);
            // Mate income rows for an unmarried client are seeded so the test can show that saving
            // removes them.
            TestDb.Scalar("insert into selrovan_mateIncome (hmid) values (?)", hmid);
            TestDb.Scalar("insert into selrovan_mateIncomeRangeAge (hmid) values (?)", hmid);
            using (MainForm form = TestDb.OpenMainForm())
            {
                form.treeView1.SelectedNode = form.treeView1.Nodes[1].Nodes[0];
                // The form is read-only until Modify is pressed.
                TestDb.Find<Button>(form.basicInfo, "btnModify").PerformClick();
                form.basicInfo.txtName.Text = "赵七";
                // Enter in 姓名 moves on to 性别 and leaves the stored 女 as it is.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.basicInfo.txtName, new object[] { new KeyPressEventArgs('\r') });
                TestDb.Find<TextBox>(form.basicInfo, "txtOccupation").Text = "律师";
                form.basicInfo.btnSave.PerformClick();
                // A successful save disables btnSave again, unlike the refused save in the
                // empty-name test.
                Assert.False(form.basicInfo.btnSave.Enabled);
                Assert.Equal("赵七", form.treeView1.Nodes[1].Nodes[0].Text);
                Assert.Equal("赵七", form.statusLabel.Text);
            }
            // gender = 0 shows the stored value survived the Enter key press.
            Assert.Equal(1L, TestDb.Scalar("select count(*) from selrovan_basicInfo where hmid = ? and name = '赵七' and gender = 0 and occupation = '律师'", hmid));
            Assert.Equal(0L, TestDb.Scalar("select count(*) from selrovan_mateIncome where hmid = ?", hmid));
            Assert.Equal(0L, TestDb.Scalar("select count(*) from selrovan_mateIncomeRangeAge where hmid = ?", hmid));
        }

        [Fact]
        public void DeleteRemovesTheClientItsRowsAndItsEntryInTheList()
        {
            int first = TestDb.AddClient("甲", new DateTime(1970, 1, 1));
            int second = TestDb.AddClient("乙", new DateTime(1971, 1, 1));
            // Both clients get a row in every table, so the test can show that deleting the first
            // leaves the second untouched.
            foreach (int hmid in new[] { first, second })
            {
                TestDb.AddAsset(hmid, 0, 100, 0);
                TestDb.Scalar("insert into selrovan_mateIncome (hmid) values (?)", hmid);
                TestDb.Scalar("insert into selrovan_mateIncomeRangeAge (hmid) values (?)", hmid);
            }
            using (MainForm form = TestDb.OpenMainForm())
            {
                form.treeView1.SelectedNode = form.treeView1.Nodes[1].Nodes[0];
                // Deleting asks for confirmation, and Yes lets it go ahead.
                TestDb.AnswerMessageBox(DialogResult.Yes);
                TestDb.Find<Button>(form.basicInfo, "btnDelete").PerformClick();
                // After the delete, the selection falls back to the client list branch.
                Assert.Same(form.treeView1.Nodes[1], form.treeView1.SelectedNode);
                Assert.Equal(new[] { "乙" }, form.treeView1.Nodes[1].Nodes.Cast<TreeNode>().Select(node => node.Text));
            }
            foreach (string table in new[] { "selrovan_basicInfo", "selrovan_assets", "selrovan_mateIncome", "selrovan_mateIncomeRangeAge" })
            {
                Assert.Equal(0L, TestDb.Scalar("select count(*) from " + table + " where hmid = ?", first));
                Assert.Equal(1L, TestDb.Scalar("select count(*) from " + table + " where hmid = ?", second));
            }
        }

        [Fact]
        public void SaveWithAnEmptyNameSetsTheErrorAndStoresNothing()
        {
            int hmid = TestDb.AddClient("钱七", new DateTime(1990, 2, 3));
            using (MainForm form = TestDb.OpenMainForm())
            {
                form.treeView1.SelectedNode = form.treeView1.Nodes[1].Nodes[0];
                TestDb.Find<Button>(form.basicInfo, "btnModify").PerformClick();
                // A single space counts as an empty name.
                form.basicInfo.txtName.Text = " ";
                form.basicInfo.btnSave.PerformClick();
                // The ErrorProvider is a private field, so it is read through reflection.
                ErrorProvider errors = (ErrorProvider)typeof(BasicInfo).GetField("errorProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form.basicInfo);
                Assert.Equal("请输入姓名", errors.GetError(TestDb.Find<Label>(form.basicInfo, "lblName")));
                // After a refused save, btnSave stays enabled so the user can correct the name and
                // try again.
                Assert.True(form.basicInfo.btnSave.Enabled);
            }
            // The stored name is unchanged.
            Assert.Equal("钱七", TestDb.Scalar("select name from selrovan_basicInfo where hmid = ?", hmid));
        }

        [Fact]
        public void NumericBoxesLetOnlyDigitsEditingAndArrowKeysThrough()
        {
            // Keys are passed as their integer key codes, and key.ToString() names the failing key
            // in the assert message.
            foreach (Keys key in new[] { Keys.D0, Keys.D9, Keys.NumPad0, Keys.NumPad9, Keys.Back, Keys.Enter, Keys.Left, Keys.Down, Keys.Delete })
                Assert.False(GMM.IsSuppressedKey((int)key), key.ToString());
            // Both period keys are suppressed, so numeric boxes take no decimal point.
            foreach (Keys key in new[] { Keys.A, Keys.Space, Keys.OemPeriod, Keys.Decimal })
                Assert.True(GMM.IsSuppressedKey((int)key), key.ToString());
        }

        [Fact]
        public void CalendarDateStringFollowsTheFilledBoxes()
        {
            AdionCalendar calendar = new AdionCalendar();
            calendar.SetCalendar(new DateTime(2024, 3, 5));
            Assert.Equal("2024年3月5日", calendar.DateString);
            calendar.textBoxDay.Text = "";
            // Emptying the day box drops the day from DateString and keeps the year and month.
            Assert.Equal("2024年3月", calendar.DateString);
            calendar.Clear();
            Assert.Equal("", calendar.DateString);
        }
    }
}
