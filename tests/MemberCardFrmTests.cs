/*
 * UI tests for the main member window: login at start-up, listing and searching, editing,
 * deleting, the fill and consumption tabs, CSV export, and how role rights and card state enable
 * controls. Tests seed the database directly through AddMember, Fcd and DBHelper.Execute. They
 * reach private controls and handlers through Field and Call, and answer each modal window with a
 * Dialogs callback. The private helpers at the end add consumption rows, raise key presses, read
 * grid names and walk a control tree.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using Xunit;

namespace CalmeVik.GBMMS.Windows.Member.Tests
{
    public class MemberCardFrmTests : FormTest
    {
        [Fact]
        public void LoginRefusesAWrongPasswordThenLogsTheUserIn()
        {
            // UserID -1 means no one is logged in. With no handler given to Dialogs, the window
            // must load no members and must leave UserID unchanged.
            UserLogin.UserID = -1;
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            using (new Dialogs())
            using (MemberCardFrm cancelled = new MemberCardFrm())
            {
                Assert.Equal(0, Field<DataGridView>(cancelled, "dgveMemberCard").Rows.Count);
            }
            Assert.Equal(-1, UserLogin.UserID);
            // Application.Exit leaves a quit message that would end the next modal dialog at once.
            Application.DoEvents();
            bool stayedOpen = false;
            using (Dialogs dialogs = new Dialogs(
                login =>
                {
                    Field<TextBox>(login, "txtUserName").Text = "admin";
                    Field<TextBox>(login, "txtPassword").Text = "wrong";
                    Field<Button>(login, "btnOK").PerformClick();
                    // Recorded between the two presses: a wrong password must keep the login
                    // window visible rather than closing it.
                    stayedOpen = login.Visible;
                    Field<TextBox>(login, "txtPassword").Text = "admin";
                    Field<Button>(login, "btnOK").PerformClick();
                },
                Dialogs.Press(DialogResult.OK)))
            using (new MemberCardFrm())
            {
                // The login window's title comes first, then the error for the wrong password; the
                // correct retry adds no box.
                Assert.Equal(new[] { "用户登陆", "用户名或密码错误！" }, dialogs.Texts);
            }
            Assert.True(stayedOpen);
            // The successful login fills UserLogin with the admin account's ID 1 and role 0 from
            // the test data.
            Assert.Equal(1, UserLogin.UserID);
            Assert.Equal("admin", UserLogin.UserName);
            Assert.Equal(0, UserLogin.RoleID);
        }

        [Fact]
        public void ListsAndSearchesMembersWithTheTotals()
        {
            // 100.5 + 20 gives the total of 120.50. One card is normal, and the one added with
            // state "1" is lost.
            AddMember("110101198001020011", "1001", "张三", 100.5f, 10);
            AddMember("110101198001020022", "1002", "李四", 20, 0, "1");
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                DataGridView grid = Field<DataGridView>(frm, "dgveMemberCard");
                Assert.Equal("会员数：2 人", Field<Label>(frm, "lblRecord").Text);
                Assert.Equal("总金额： 120.50 元", Field<Label>(frm, "lblCardCash").Text);
                Assert.Equal("  卡正常:1 张　  卡挂失:1 张　", Field<Label>(frm, "lblCardInfo").Text);

                Field<RadioButton>(frm, "rdoName").Checked = true;
                // A partial name matches: the one-character search finds only the second member,
                // whose row shows the lost state.
                Field<TextBox>(frm, "txtName").Text = "李";
                Call(frm, "btnFind_Click", null, EventArgs.Empty);
                Assert.Equal("会员数：1 人", Field<Label>(frm, "lblRecord").Text);
                Assert.Equal("挂失", grid.Rows[0].Cells["CardState"].Value);
                Assert.Equal("男", grid.Rows[0].Cells["Sex"].Value);

                Field<RadioButton>(frm, "rdoIdentityCard").Checked = true;
                Field<TextBox>(frm, "txtIdentityCard").Text = "110101198001020011";
                Call(frm, "btnFind_Click", null, EventArgs.Empty);
                Assert.Equal("张三", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);

                Field<RadioButton>(frm, "rdoID").Checked = true;
                Field<TextBox>(frm, "txtID").Text = "1002";
                Call(frm, "btnFind_Click", null, EventArgs.Empty);
                Assert.Equal("李四", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
            }
        }

        [Fact]
        public void EditingFromTheMenuSavesTheMemberAndUpdatesTheRow()
        {
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            // One fill record is stored under the old identity card. After the identity card is
            // changed, the record must be found under the new one, so editing carries the member's
            // records along.
            Fcd.InsertMemberFillCash(new MemberFillCash { CardID = "1001", IdentityCard = "110101198001020011", Cash = 100, Surplus = 100, Date = DateTime.Now, Worker = "C1" });
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                using (new Dialogs(edit =>
                {
                    Field<TextBox>(edit, "txtName").Text = "张三丰";
                    Field<TextBox>(edit, "txtIdentityCard").Text = "110101198001020099";
                    Field<Button>(edit, "btnSave").PerformClick();
                }))
                {
                    Call(frm, "mnuItemEdit_Click", null, EventArgs.Empty);
                }
                Assert.Equal("张三丰", Field<DataGridView>(frm, "dgveMemberCard").Rows[0].Cells["Name"].Value);
                Assert.Equal("110101198001020099", Field<DataGridView>(frm, "dgveMemberCard").Rows[0].Cells["IdentityCard"].Value);
            }
            Assert.Equal("张三丰", Fcd.GetMemberCard().Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal(1, Fcd.GetMemberFillCashByIdentity("110101198001020099").Rows.Count);
        }

        [Fact]
        public void DeleteKeyRemovesTheChosenMemberWithItsRecordsOnlyAfterYesAndWithTheRight()
        {
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            AddMember("110101198001020022", "1002", "李四", 20, 0);
            AddMember("110101198001020033", "1003", "王五", 30, 0);
            Fcd.InsertMemberFillCash(new MemberFillCash { CardID = "1002", IdentityCard = "110101198001020022", Cash = 20, Surplus = 20, Date = DateTime.Now, Worker = "C1" });
            AddConsumption("1002", "110101198001020022", "R1", 50, 5, DateTime.Now);
            // Three members are added so deletion can be seen to remove only the middle one, which
            // has its own fill and consumption records.
            using (MemberCardFrm frm = ShowMemberWindow(1))
            {
                DataGridView grid = Field<DataGridView>(frm, "dgveMemberCard");
                using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.No)))
                {
                    // The confirmation must name the chosen member. Answering No must leave all
                    // three rows and the stored card.
                    PressKey(grid, Keys.Delete);
                    Assert.Equal("确定删除［李四］吗？", dialogs.Texts.Single());
                }
                Assert.Equal(new[] { "张三", "李四", "王五" }, Names(grid));
                Assert.True(Fcd.IsMemberCardExistIdentity("110101198001020022"));
                using (new Dialogs(Dialogs.Press(DialogResult.Yes)))
                {
                    PressKey(grid, Keys.Delete);
                }
                // After Yes, the row disappears from the grid at once.
                Assert.Equal(new[] { "张三", "王五" }, Names(grid));
            }
            Assert.False(Fcd.IsMemberCardExistIdentity("110101198001020022"));
            // The member's fill and consumption records are removed together with the card.
            Assert.Equal(0, Fcd.GetMemberFillCashByIdentity("110101198001020022").Rows.Count);
            Assert.Equal(0, Fcd.GetMemberConsumption("1002", "110101198001020022", DateTime.Today, DateTime.Today).Rows.Count);
            Assert.Equal(2, Fcd.GetMemberCard().Rows.Count);

            // Role 5 has only the edit right here, so Delete must show no box and remove nothing.
            UserLogin.RoleID = 5;
            DBHelper.Execute("INSERT INTO RolePermission (RoleID, Code) VALUES (5, ?)", PermissionConst.Member_Edit);
            using (MemberCardFrm frm = ShowMemberWindow(1))
            {
                DataGridView grid = Field<DataGridView>(frm, "dgveMemberCard");
                using (Dialogs dialogs = new Dialogs())
                {
                    PressKey(grid, Keys.Delete);
                    Assert.Empty(dialogs.Texts);
                }
                Assert.Equal(new[] { "张三", "王五" }, Names(grid));
            }
        }

        [Fact]
        public void FillTabShowsTheSelectedMembersFillsWithCountAndSum()
        {
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            AddMember("110101198001020022", "1002", "李四", 20, 0);
            // The first member has fills of 10.5 and 20, and the second one fill of 99. The tab
            // must show only the selected member's two fills, summed to 30.5.
            foreach (float cash in new[] { 10.5f, 20f })
                Fcd.InsertMemberFillCash(new MemberFillCash { CardID = "1001", IdentityCard = "110101198001020011", Cash = cash, Surplus = cash, Date = DateTime.Now, Worker = "C1" });
            Fcd.InsertMemberFillCash(new MemberFillCash { CardID = "1002", IdentityCard = "110101198001020022", Cash = 99, Surplus = 99, Date = DateTime.Now, Worker = "C1" });
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                Field<TabControl>(frm, "tabMember").SelectedIndex = 1;
                Assert.Equal(2, Field<DataGridView>(frm, "dgvMemberFillCash").Rows.Count);
                Assert.Equal("充值次数：2　次", Field<Label>(frm, "lblFillTimes").Text);
                Assert.Equal("充值总额：30.5 元", Field<Label>(frm, "lblFillSum").Text);
            }
        }

        [Fact]
        public void ConsumptionTabCountsTheRangeWithItsEndDayAndShowsASalesLines()
        {
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            // At 23:30 today this row lies late on the end day, so it counts only if the range
            // includes the whole last day.
            AddConsumption("1001", "110101198001020011", "R1", 50, 5, DateTime.Today.AddHours(23.5));
            // 200 days back is inside the range, two years back is outside, and R4 belongs to
            // another member. That leaves R2 then R1, oldest first, with points 3 + 5 = 8 and
            // amounts 30 + 50 = 80.
            AddConsumption("1001", "110101198001020011", "R2", 30, 3, DateTime.Today.AddDays(-200));
            AddConsumption("1001", "110101198001020011", "R3", 99, 9, DateTime.Today.AddYears(-2));
            AddConsumption("1002", "110101198001020022", "R4", 77, 7, DateTime.Today);
            // R1 has two goods lines of 6 and 44, so its detail must show 2 items and 50.00; R2's
            // line must not be counted.
            DBHelper.Execute("INSERT INTO RetailList (RetailID, GoodsName, Price, Quantity, Amount) VALUES ('R1', '可乐', 3, 2, 6), ('R1', '面包', 5.5, 8, 44), ('R2', '牛奶', 30, 1, 30)");
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                Field<TabControl>(frm, "tabMember").SelectedIndex = 2;
                DataGridView grid = Field<DataGridView>(frm, "dgvMemberConsumption");
                Assert.Equal(new[] { "R2", "R1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ConsumptionID"].Value));
                Assert.Equal("消费次数：2次", Field<Label>(frm, "lblConsumptionTimes").Text);
                Assert.Equal("总积分：8分", Field<Label>(frm, "lblFraction").Text);
                Assert.Equal("消费总额：80元", Field<Label>(frm, "lblConsumption").Text);

                // The current cell picks R1, the second row, as the consumption whose detail the
                // menu opens.
                grid.CurrentCell = grid.Rows[1].Cells["ConsumptionID"];
                string sum = null;
                using (new Dialogs(detail =>
                {
                    sum = Field<Label>(detail, "lblSum").Text;
                    detail.Close();
                }))
                {
                    Call(frm, "mnuItemDetail_Click", null, EventArgs.Empty);
                }
                Assert.Equal("商品数：2　合计：50.00 元", sum);
            }
        }

        [Fact]
        public void ExportWritesTheShownMemberGridToACsvFile()
        {
            AddMember("110101198001020011", "1001", "张三", 100.5f, 10);
            string file = Path.Combine(Folder, "members.csv");
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                int progress = 0;
                frm.Completed += percent => progress = percent;
                using (Dialogs dialogs = new Dialogs(save =>
                {
                    Control[] controls = All(save).ToArray();
                    // The file dialog is filled by finding, among all nested controls, its
                    // editable combo box for the file name and its Save button.
                    controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    controls.OfType<Button>().Single(b => b.Text.Contains("Save")).PerformClick();
                }))
                {
                    Call(frm, "mnuExcel_Click", null, EventArgs.Empty);
                }
                Assert.Equal(100, progress);
            }
            byte[] bytes = File.ReadAllBytes(file);
            // The file must start with the UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            Assert.Equal("是否启用,状态,余额,积分,会员折扣,姓名,性别,出生日期,电话,手机,地址,会员号,身份证号,申请时间,修改时间,备注,操作员", lines[0]);
            // The row is matched only up to the identity card. The fields after it are the time
            // columns, whose values depend on when the test ran.
            Assert.StartsWith("True,正常,100.50,10,100,张三,男,1980-01-02,010-1234,1391001,,1001,110101198001020011,", lines[1]);
            // The file must hold the header plus one member row and nothing else.
            Assert.Equal(2, lines.Length);
        }

        [Fact]
        public void RightsOfARoleAndTheSelectedCardsStateDriveButtonsMenusAndColumns()
        {
            UserLogin.RoleID = 5;
            AddMember("110101198001020011", "1001", "张三", 100, 10);
            AddMember("110101198001020022", "1002", "李四", 20, 0, "1");
            // Role 5 gets login, fill and edit, plus code '0302'. The lost right goes to role 6
            // only, so for role 5 it must stay off.
            DBHelper.Execute("INSERT INTO RolePermission (RoleID, Code) VALUES (5, ?), (5, ?), (5, ?), (5, '0302'), (6, ?)",
                PermissionConst.Member_Login, PermissionConst.Member_Fill, PermissionConst.Member_Edit, PermissionConst.Member_Lost);
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                Assert.True(Field<Button>(frm, "btnLogin").Enabled);
                Assert.True(Field<Button>(frm, "btnFill").Enabled);
                Assert.False(Field<Button>(frm, "btnLost").Enabled);
                Assert.False(Field<Button>(frm, "btnEffective").Enabled);
                DataGridView grid = Field<DataGridView>(frm, "dgveMemberCard");
                Assert.True(grid.Columns["Edit"].Visible);
                Assert.False(grid.Columns["Delete"].Visible);

                // With no row selected, the item menus that need a member are disabled.
                grid.ClearSelection();
                Call(frm, "CheckMnuPermission");
                Assert.False(Field<ToolStripMenuItem>(frm, "mnuItemEdit").Enabled);
                grid.Rows[0].Selected = true;
                Call(frm, "CheckMnuPermission");
                Assert.True(Field<ToolStripMenuItem>(frm, "mnuItemFill").Enabled);
                Assert.True(Field<ToolStripMenuItem>(frm, "mnuItemEdit").Enabled);
                Assert.False(Field<ToolStripMenuItem>(frm, "mnuItemDelete").Enabled);
                Assert.False(Field<ToolStripMenuItem>(frm, "mnuExcel").Enabled);

                // Moving to the lost card turns fill off while login stays on, so the menus follow
                // the selected card's state as well as the rights.
                grid.CurrentCell = grid.Rows[1].Cells["Name"];
                Call(frm, "CheckMnuPermission");
                Assert.False(Field<ToolStripMenuItem>(frm, "mnuItemFill").Enabled);
                Assert.True(Field<ToolStripMenuItem>(frm, "mnuItemLogin").Enabled);
            }
        }

        private static void AddConsumption(string cardID, string identityCard, string consumptionID, float consumption, float fraction, DateTime payDate)
        {
            // The parameters are positional '?' markers, so the argument order must follow the
            // column list, with fraction before the consumption ID.
            DBHelper.Execute("INSERT INTO MemberConsumption (CardID, IdentityCard, Fraction, ConsumptionID, Consumption, PayDate) VALUES (?, ?, ?, ?, ?, ?)",
                cardID, identityCard, fraction, consumptionID, consumption, payDate);
        }

        /// <summary>
        /// Sends a key the way a key press reaches the control: through its own OnKeyDown.
        /// </summary>
        private static void PressKey(Control control, Keys key)
        {
            // Invoking the base class's MethodInfo still calls the most derived override, so
            // DataGridView's own key handling runs.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        private static string[] Names(DataGridView grid)
        {
            // The cast yields null for an empty Name cell and throws if the cell holds a
            // non-string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).ToArray();
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth-first, each control before its children; the parent itself is not included.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
