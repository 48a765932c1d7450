/*
 * UI tests that drive the member window's top-up, rebate and report dialogs end to end against the
 * test database. Each test seeds members with AddMember and opens the window or dialog. It passes
 * Dialogs one callback for each modal window it expects, in the order the windows appear;
 * Dialogs.Press answers a message box, and Texts holds what the boxes said. Results are checked
 * both on the window's grid and by reading back through Fcd, so a wrong display and wrong stored
 * data both fail the test.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Windows.Report;
using Xunit;

namespace CalmeVik.GBMMS.Windows.Member.Tests
{
    public class DialogTests : FormTest
    {
        private const string IDENTITY = "110101198001020011";

        [Fact]
        public void TopUpFromTheMenuWritesAFillRecordAndRaisesTheBalance()
        {
            // The balance starts at 50, so a top-up of 30 must leave 80 both in the grid and as
            // the fill record's Surplus.
            AddMember(IDENTITY, "1001", "张三", 50, 10);
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                using (new Dialogs(topUp =>
                {
                    Field<TextBox>(topUp, "txtFillCash").Text = "30";
                    Field<Button>(topUp, "btnSave").PerformClick();
                }, Dialogs.Press(DialogResult.OK)))
                {
                    Call(frm, "mnuItemFill_Click", null, EventArgs.Empty);
                }
                Assert.Equal(80f, Field<DataGridView>(frm, "dgveMemberCard").Rows[0].Cells["Cash"].Value);
            }
            DataRow fill = Fcd.GetMemberFillCashByIdentity(IDENTITY).Rows[0];
            Assert.Equal(30f, fill["Cash"]);
            Assert.Equal(80f, fill["Surplus"]);
            Assert.Equal("C1", fill["Worker"]);
        }

        [Fact]
        public void TopUpRefusesNoAmountAndACardThatIsNotNormal()
        {
            AddMember(IDENTITY, "1001", "张三", 50, 10);
            // The second member is added with card state "1", which the member grid shows as a
            // lost card; top-up must be unavailable for it.
            AddMember("110101198001020022", "1002", "李四", 20, 0, "1");
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK)))
            using (MemberCardFill fill = new MemberCardFill(IDENTITY))
            {
                // Saving with an empty amount must stop at the message and write no fill record,
                // which the final count of zero checks.
                Call(fill, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("充值金额必须大于0！", dialogs.Texts.Single());
            }
            using (MemberCardFill fill = new MemberCardFill("110101198001020022"))
            {
                Assert.False(Field<Button>(fill, "btnSave").Enabled);
            }
            Assert.Equal(0, Fcd.GetMemberFillCashByIdentity(IDENTITY).Rows.Count);
        }

        [Fact]
        public void RebateFromTheMenuUsesPointsAndAddsTheAmountToTheBalance()
        {
            // Balance 10 and 100 points: using 60 points for a rebate of 6 must leave 40 points
            // and a balance of 16.
            AddMember(IDENTITY, "1001", "张三", 10, 100);
            using (MemberCardFrm frm = ShowMemberWindow())
            using (new Dialogs(rebate =>
            {
                Field<TextBox>(rebate, "txtUseFraction").Text = "60";
                Field<TextBox>(rebate, "txtReturnCash").Text = "6";
                Field<Button>(rebate, "btnSave").PerformClick();
            }, Dialogs.Press(DialogResult.OK)))
            {
                Call(frm, "mnuReturnMoney_Click", null, EventArgs.Empty);
            }
            DataRow member = Fcd.GetMemberCardByIdentity(IDENTITY).Rows[0];
            Assert.Equal(40f, member["Fraction"]);
            Assert.Equal(16f, member["Cash"]);
        }

        [Fact]
        public void RebateRefusesMorePointsThanHeldAndNoAmount()
        {
            AddMember(IDENTITY, "1001", "张三", 10, 100);
            // There are two presses because each of the two refused saves raises one message box.
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK), Dialogs.Press(DialogResult.OK)))
            using (ReturnMoneyFrm rebate = new ReturnMoneyFrm(IDENTITY))
            {
                // 101 exceeds the 100 points held, so the first save is refused on points. The
                // second save passes the points check and is refused on the zero amount.
                Field<TextBox>(rebate, "txtUseFraction").Text = "101";
                Field<TextBox>(rebate, "txtReturnCash").Text = "6";
                Call(rebate, "btnSave_Click", null, EventArgs.Empty);
                Field<TextBox>(rebate, "txtUseFraction").Text = "100";
                Field<TextBox>(rebate, "txtReturnCash").Text = "0";
                Call(rebate, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "使用的积分必须大于0，且不能超过100分！", "返利金额必须大于0！" }, dialogs.Texts);
            }
            Assert.Equal(100f, Fcd.GetMemberCardByIdentity(IDENTITY).Rows[0]["Fraction"]);
        }

        [Fact]
        public void ReportPreviewsTheMembersConsumptionWithTotals()
        {
            AddMember(IDENTITY, "1001", "张三", 10, 100);
            // Rows are written 0, 3 and 400 days back, with points of day + 1 (that is 1, 4 and
            // 401) and 20.5 each. Only the first two fall in the range the report covers, giving 2
            // purchases, 5 points and 41 in total, as the last line asserts.
            foreach (int day in new[] { 0, 3, 400 })
                DBHelper.Execute("INSERT INTO MemberConsumption (CardID, IdentityCard, Fraction, ConsumptionID, Consumption, PayDate) VALUES ('1001', ?, ?, ?, 20.5, ?)",
                    IDENTITY, day + 1, "R" + day, DateTime.Today.AddDays(-day));
            string[] lines = null;
            int pages = 0;
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                int progress = 0;
                frm.Completed += percent => progress = percent;
                Field<TabControl>(frm, "tabMember").SelectedIndex = 2;
                using (Dialogs dialogs = new Dialogs(preview =>
                {
                    // The document is captured and a PrintPage counter is attached before
                    // printing, so the page count reflects the real print run.
                    ReportDocument document = (ReportDocument)((PrintPreviewDialog)preview).Document;
                    lines = document.Lines.ToArray();
                    document.PrintPage += delegate { pages++; };
                    ToolBar toolBar = preview.Controls.OfType<ToolBar>().Single();
                    // The print button is the one whose Tag is 0. OnButtonClick is protected, so
                    // it is invoked by reflection to trigger printing.
                    ToolBarButton print = toolBar.Buttons.Cast<ToolBarButton>().Single(b => 0.Equals(b.Tag));
                    Call(toolBar, "OnButtonClick", new ToolBarButtonClickEventArgs(print));
                    preview.Close();
                }))
                {
                    Call(frm, "btnReport_Click", null, EventArgs.Empty);
                    Assert.Single(dialogs.Texts);
                }
                // Completed must reach 100, showing the report job ran to its end.
                Assert.Equal(100, progress);
            }
            Assert.Equal("姓名：张三\t身份证号：" + IDENTITY + "\t会员号：1001", lines[0]);
            Assert.Equal(3 + 2 + 1, lines.Length);
            Assert.Equal("消费次数：2次\t总积分：5分\t消费总额：41元", lines.Last());
            Assert.Equal(1, pages);
        }
    }
}
