/*
 * Tests the card-state dialog in its lost, re-enable and cancel modes, checking the stored card
 * after each step and whether OK is offered. Run shows a dialog, presses OK and returns the first
 * message box text, disposing the dialog afterwards. OkEnabled only builds the dialog and reads
 * whether OK is enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace CalmeVik.GBMMS.Windows.Member.Tests
{
    public class MemberCardLogTests : FormTest
    {
        private const string IDENTITY = "110101198001020011";

        [Fact]
        public void LossReEnableAndCancelSetTheCardsStateAndCancelRefundsTheBalance()
        {
            // The same card is reported lost, re-enabled, then cancelled, so each step starts from
            // the state the previous one left.
            AddMember(IDENTITY, "1001", "张三", 88.5f, 10);
            Run(new MemberCardLog(MemberCardLog.FormType.Lost, IDENTITY));
            DataRow card = Fcd.GetMemberCardByIdentity(IDENTITY).Rows[0];
            Assert.Equal("挂失", card["CardState"]);
            Assert.Equal(false, card["IsEffective"]);
            Assert.Equal(DateTime.Today, ((DateTime)card["StateChangeDate"]).Date);

            using (MemberCardLog log = new MemberCardLog(MemberCardLog.FormType.Enable))
            {
                log.Show();
                // The member is found by phone rather than identity card, and the found member's
                // sex radio button must be set.
                Field<RadioButton>(log, "rdoPhone").Checked = true;
                Field<TextBox>(log, "txtPhone").Text = "1391001";
                Call(log, "btnFind_Click", null, EventArgs.Empty);
                Assert.True(Field<RadioButton>(log, "rdoMan").Checked);
                Run(log);
            }
            card = Fcd.GetMemberCardByIdentity(IDENTITY).Rows[0];
            Assert.Equal("正常", card["CardState"]);
            Assert.Equal(true, card["IsEffective"]);

            // Cancelling refunds the whole balance of 88.50, sets Cash to 0 and records the
            // logged-in worker.
            Assert.Equal(IDENTITY + "\n注销成功 ！\n退款金额：88.50", Run(new MemberCardLog(MemberCardLog.FormType.Logout, IDENTITY)));
            card = Fcd.GetMemberCardByIdentity(IDENTITY).Rows[0];
            Assert.Equal("注销", card["CardState"]);
            Assert.Equal(0f, card["Cash"]);
            Assert.Equal("admin", card["Worker"]);
        }

        [Fact]
        public void OkIsOfferedOnlyWhenTheModeCanChangeTheCard()
        {
            AddMember(IDENTITY, "1001", "张三", 0, 0);
            AddMember("110101198001020022", "1002", "李四", 0, 0, "1");
            AddMember("110101198001020033", "1003", "王五", 0, 0, "2");
            // A normal card can be reported lost but not re-enabled, and a lost card can be
            // re-enabled or cancelled. The card added with state "2" cannot be cancelled.
            Assert.False(OkEnabled(MemberCardLog.FormType.Enable, IDENTITY));
            Assert.True(OkEnabled(MemberCardLog.FormType.Lost, IDENTITY));
            Assert.False(OkEnabled(MemberCardLog.FormType.Lost, "110101198001020022"));
            Assert.True(OkEnabled(MemberCardLog.FormType.Enable, "110101198001020022"));
            Assert.True(OkEnabled(MemberCardLog.FormType.Logout, "110101198001020022"));
            Assert.False(OkEnabled(MemberCardLog.FormType.Logout, "110101198001020033"));
        }

        /// <summary>
        /// Presses OK on the shown dialog and returns the message it answers with.
        /// </summary>
        private static string Run(MemberCardLog log)
        {
            // Run owns the dialog and disposes it even when an assertion fails.
            using (log)
            using (Dialogs dialogs = new Dialogs(Dialogs.Press(DialogResult.OK)))
            {
                log.Show();
                Assert.True(Field<Button>(log, "btnOK").Enabled);
                Call(log, "btnOK_Click", null, EventArgs.Empty);
                return dialogs.Texts[0];
            }
        }

        private static bool OkEnabled(MemberCardLog.FormType formType, string identityCard)
        {
            using (MemberCardLog log = new MemberCardLog(formType, identityCard))
            {
                return Field<Button>(log, "btnOK").Enabled;
            }
        }
    }
}
