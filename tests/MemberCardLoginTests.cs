/*
 * Tests the member application dialog: applying from the main window's toolbar, the identity card
 * and card number checks on save, loading an already registered member, and reading a birthday
 * from an identity card. Checks are made on the dialog's ErrorProvider messages and on the stored
 * member and fill records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CalmeVik.CSharp.Ctrl;
using CalmeVik.GBMMS.Common;
using Xunit;

namespace CalmeVik.GBMMS.Windows.Member.Tests
{
    public class MemberCardLoginTests : FormTest
    {
        [Fact]
        public void ApplyingFromTheToolbarSavesTheMemberWithTheBirthdayOfAFifteenDigitCardAndTheOpeningBalance()
        {
            string birthday = null;
            using (MemberCardFrm frm = ShowMemberWindow())
            {
                using (Dialogs dialogs = new Dialogs(login =>
                {
                    // For a 15-digit card, validating must fill the birthday as 1985-03-07 before
                    // the member is saved.
                    Field<TextBox>(login, "txtIdentityCard").Text = "110101850307123";
                    Call(login, "txtIdentityCard_Validating", null, new CancelEventArgs());
                    birthday = Field<DateEdit>(login, "dtpBirthday").Value;
                    Field<TextBox>(login, "txtName").Text = "王五";
                    Field<TextBox>(login, "txtID").Text = "2001";
                    // An opening balance of 100 must also be written as a fill record, as checked
                    // below.
                    Field<TextBox>(login, "txtCash").Text = "100";
                    Field<Button>(login, "btnSave").PerformClick();
                }, Dialogs.Press(DialogResult.OK)))
                {
                    Call(frm, "btnLogin_Click", null, EventArgs.Empty);
                    // The success message is the second text recorded while the dialog runs.
                    Assert.Equal("申请会员成功！", dialogs.Texts[1]);
                }
                // The main window must be enabled again once the dialog closes.
                Assert.True(frm.Enabled);
                Assert.Equal("王五", Field<DataGridView>(frm, "dgveMemberCard").Rows[0].Cells["Name"].Value);
            }
            Assert.Equal("1985-03-07", birthday);
            DataRow member = Fcd.GetMemberCardByID("2001").Rows[0];
            Assert.Equal("正常", member["CardState"]);
            Assert.Equal(true, member["IsEffective"]);
            Assert.Equal(100f, member["Cash"]);
            DataRow fill = Fcd.GetMemberFillCashByIdentity("110101850307123").Rows[0];
            Assert.Equal(100f, fill["Cash"]);
            Assert.Equal("C1", fill["Worker"]);
        }

        [Fact]
        public void SavingRefusesAnIdentityCardThatIsNot15Or18Long()
        {
            using (MemberCardLogin login = new MemberCardLogin())
            {
                TextBox identityCard = Field<TextBox>(login, "txtIdentityCard");
                ErrorProvider error = Field<ErrorProvider>(login, "error");
                // An empty card is tried first, then 16 digits. Each save must stop with its own
                // error and store nothing.
                Call(login, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("身份证号码不能为空！", error.GetError(identityCard));
                identityCard.Text = "1101011985030712";
                Call(login, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("输入的身份证位数不正确，只有16位！", error.GetError(identityCard));
            }
            Assert.False(Fcd.IsMemberCardExistIdentity("1101011985030712"));
        }

        [Fact]
        public void SavingRefusesACardNumberThatAnotherMemberHas()
        {
            AddMember("110101198001020011", "1001", "张三", 0, 0);
            using (MemberCardLogin login = new MemberCardLogin())
            {
                Field<TextBox>(login, "txtIdentityCard").Text = "110101198001020022";
                // The card number 1001 already belongs to the first member, so the new identity
                // card must not be saved.
                Field<TextBox>(login, "txtID").Text = "1001";
                Call(login, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal("该卡号已有会员使用！", Field<ErrorProvider>(login, "error").GetError(Field<TextBox>(login, "txtID")));
            }
            Assert.False(Fcd.IsMemberCardExistIdentity("110101198001020022"));
        }

        [Fact]
        public void ApplyingWithARegisteredIdentityCardLoadsThatMember()
        {
            AddMember("110101198001020011", "1001", "张三", 0, 0);
            using (MemberCardLogin login = new MemberCardLogin())
            {
                TextBox identityCard = Field<TextBox>(login, "txtIdentityCard");
                identityCard.Text = "110101198001020011";
                // Validating an identity card already on file fills the dialog from that member
                // and still flags the field.
                Call(login, "txtIdentityCard_Validating", null, new CancelEventArgs());
                Assert.Equal("张三", Field<TextBox>(login, "txtName").Text);
                Assert.Equal("1001", Field<TextBox>(login, "txtID").Text);
                Assert.Equal("已经存在该会员！", Field<ErrorProvider>(login, "error").GetError(identityCard));
            }
        }

        [Fact]
        public void BirthdayIsReadFromBothCardLengthsOrIsTheDefaultDate()
        {
            // An 18-digit card may end in X, and a 15-digit card's two-digit year is read as 19xx.
            // A month of 13 falls back to 1753-01-01.
            Assert.Equal(new DateTime(1990, 3, 7), Tool.GetBirthday("11010119900307123X"));
            Assert.Equal(new DateTime(1985, 12, 31), Tool.GetBirthday("110101851231123"));
            Assert.Equal(new DateTime(1753, 1, 1), Tool.GetBirthday("110101199013071234"));
        }
    }
}
