/*
 * Rebates a member's points into cash: a member is looked up by identity card and shown, and on
 * save the used points are subtracted and the rebate amount is added to the balance in one Update
 * call. ShowData copies the first row of a lookup into the text boxes and records identityCard,
 * which btnSave_Click then uses as the key, so a lookup has to succeed before saving. Both buttons
 * catch any exception, including bad number input, and show its message in a box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 积分返利：使用会员的积分，把返利金额加到余额
    /// </summary>
    public partial class ReturnMoneyFrm : Form
    {
        private MemberCardFCD memberCardFCD = new MemberCardFCD();
        /// <summary>
        /// 找到的会员的身份证号
        /// </summary>
        private string identityCard;

        public ReturnMoneyFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开时显示该身份证号的会员
        /// </summary>
        public ReturnMoneyFrm(string identityCard)
        {
            InitializeComponent();
            txtFindIdentityCard.Text = identityCard;
            // Runs outside any try, so a failing lookup here throws to whoever opens the form; an
            // empty result shows nothing.
            ShowData(memberCardFCD.GetMemberCardByIdentity(identityCard));
        }

        private void ShowData(DataTable memberCard)
        {
            // Only the first row is used. On an empty table nothing changes: a member shown
            // earlier and its identityCard stay in place, and this call does not enable btnSave.
            if (memberCard.Rows.Count > 0)
            {
                DataRow dr = memberCard.Rows[0];
                identityCard = dr["IdentityCard"].ToString();
                txtName.Text = dr["Name"].ToString();
                txtID.Text = dr["ID"].ToString();
                txtFraction.Text = dr["Fraction"].ToString();
                txtCash.Text = dr["Cash"].ToString();
                btnSave.Enabled = true;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable memberCard = memberCardFCD.GetMemberCardByIdentity(txtFindIdentityCard.Text);
                if (memberCard.Rows.Count > 0)
                {
                    ShowData(memberCard);
                    txtUseFraction.Focus();
                }
                else
                {
                    MessageBox.Show("未找到任何记录！", "提示：");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The values are read back from the displayed text. Any non-number, including an
                // empty box, throws FormatException, which the catch below reports.
                float fraction = float.Parse(txtFraction.Text);
                float useFraction = float.Parse(txtUseFraction.Text);
                float returnCash = float.Parse(txtReturnCash.Text);
                // Example: with 100 points held, 0 and 101 are refused and 100 is accepted.
                if (useFraction <= 0 || useFraction > fraction)
                {
                    MessageBox.Show(string.Format("使用的积分必须大于0，且不能超过{0}分！", fraction), "提示：");
                    txtUseFraction.Focus();
                    return;
                }
                if (returnCash <= 0)
                {
                    MessageBox.Show("返利金额必须大于0！", "提示：");
                    txtReturnCash.Focus();
                    return;
                }
                // Example: a balance of 10 and a rebate of 6 give cash 16; with 100 points and 60
                // used, Update stores 40 points.
                float cash = float.Parse(txtCash.Text) + returnCash;
                // If Update reports no rows changed, no message is shown and the form stays open.
                if (memberCardFCD.Update(identityCard, fraction - useFraction, cash) > 0)
                {
                    MessageBox.Show(string.Format("返利成功！\n剩余积分：{0} 分\n余额：{1:0.00} 元", fraction - useFraction, cash), "提示：");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtFindIdentityCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same lookup as the Find button. The handler ignores
            // its sender and event arguments, so nulls are passed.
            if (e.KeyCode == Keys.Return)
                btnFind_Click(null, null);
        }
    }
}
