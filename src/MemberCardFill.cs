/*
 * Tops up a member card. A lookup by identity card number fills read-only fields from the first
 * matching row. Saving inserts a top-up record and then writes the new balance through
 * MemberCardFCD. Only ShowData sets the identityCard field, so a save acts on the record last
 * shown and not on the text in the search box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员充值，只有正常状态的卡可以充值
    /// </summary>
    public partial class MemberCardFill : Form
    {
        private MemberCardFCD memberCardFCD = new MemberCardFCD();
        /// <summary>
        /// 找到的会员的身份证号
        /// </summary>
        private string identityCard;

        public MemberCardFill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开时显示该身份证号的会员
        /// </summary>
        public MemberCardFill(string identityCard)
        {
            InitializeComponent();
            txtFindIdentityCard.Text = identityCard;
            // This call is not wrapped in try/catch, so a lookup failure propagates to the code
            // that creates the form.
            ShowData(memberCardFCD.GetMemberCardByIdentity(identityCard));
        }

        private void ShowData(DataTable memberCard)
        {
            // An empty result changes nothing, so the previous member, its identity number and the
            // save button state all remain.
            if (memberCard.Rows.Count > 0)
            {
                DataRow dr = memberCard.Rows[0];
                identityCard = dr["IdentityCard"].ToString();
                txtName.Text = dr["Name"].ToString();
                txtID.Text = dr["ID"].ToString();
                txtCardState.Text = dr["CardState"].ToString();
                txtCash.Text = dr["Cash"].ToString();
                btnSave.Enabled = txtCardState.Text == "正常";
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
                    txtFillCash.Focus();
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
                // float.Parse throws on empty or non-numeric text, and the catch below reports
                // that in an error dialog.
                float fillCash = float.Parse(txtFillCash.Text);
                if (fillCash <= 0)
                {
                    MessageBox.Show("充值金额必须大于0！", "提示：");
                    txtFillCash.Focus();
                    return;
                }
                MemberFillCash mfillitem = new MemberFillCash();
                mfillitem.CardID = txtID.Text;
                mfillitem.IdentityCard = identityCard;
                mfillitem.Cash = fillCash;
                mfillitem.Date = DateTime.Now;
                // The new balance is the shown balance plus the amount, e.g. 50.5 + 20 = 70.5. It
                // is stored on the record and also passed to Update.
                mfillitem.Surplus = float.Parse(txtCash.Text) + fillCash;
                mfillitem.Worker = "C" + UserLogin.UserID.ToString();
                // The && short-circuits, so Update runs only after the insert reports a row, and
                // the form closes only if both calls return more than zero.
                if (memberCardFCD.InsertMemberFillCash(mfillitem) > 0 && memberCardFCD.Update(identityCard, mfillitem.Surplus) > 0)
                {
                    MessageBox.Show(string.Format("充值成功！\n余额：{0:0.00} 元", mfillitem.Surplus), "提示：");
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
            // Enter runs the same lookup as the find button, and the null arguments do no harm
            // because btnFind_Click never reads them.
            if (e.KeyCode == Keys.Return)
                btnFind_Click(null, null);
        }
    }
}
