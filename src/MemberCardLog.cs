/*
 * Looks up one member card by card number, identity number or phone, shows its personal and card
 * data in the disabled group boxes, and then applies one action chosen when the form is built:
 * enable, report lost or cancel. The FormType passed to a constructor is stored in CurType. It
 * later decides both whether the OK button is enabled in ShowData and which Update call
 * btnOK_Click makes. Each search clears the fields, queries MemberCardFCD, fills the fields from
 * the first row and moves focus to OK. Confirming writes the change for the identity number
 * currently shown and closes the form on success. Arrow keys in the search boxes cycle the search
 * mode, and Return runs the search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalmeVik.GBMMS.Ctrl;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Member
{
    public partial class MemberCardLog : Form
    {
        /// <summary>
        /// Message templates for btnOK_Click: {0} receives the identity number shown, and in LOGOUT
        /// {1} receives the balance text from txtCash.
        /// </summary>
        private const string ENABLE  = "{0}\n启用成功！";
        private const string LOST    = "{0}\n挂失成功 ！";
        private const string LOGOUT  = "{0}\n注销成功 ！\n退款金额：{1}";
        public enum FormType {Logout, Lost, Enable}
        /// <summary>
        /// Set once in the constructor and read by ShowData and btnOK_Click; it selects the title,
        /// the button caption, the rule for enabling the button and the Update arguments.
        /// </summary>
        FormType CurType;
        //memberCardFCD
        MemberCardFCD memberCardFCD = new MemberCardFCD();

        /// <summary>
        /// Opens with empty fields, so the user searches first; btnOK starts disabled in the
        /// designer and stays that way until ShowData or the checkbox handler enables it.
        /// </summary>
        public MemberCardLog( FormType formType)
        {
            InitializeComponent();
            CurType = formType;
            switch( formType)
            {
                case FormType.Enable:
                    this.Text      = "启用会员卡";
                    btnOK.Text     = "启用";
                    break;
                case FormType.Logout:
                    this.Text      = "注销会员卡";
                    btnOK.Text     = "注销";
                    break;
                case FormType.Lost:
                    btnOK.Text     = "挂失";
                    this.Text      = "挂失会员卡";
                    break;
            }
            // Chained assignment: the label and the box share the IsFillCash setting, so both are
            // hidden together when it is false.
            this.lblCash.Visible = 
                this.txtCash.Visible = SysDispositionFCD.IsFillCash;
        }
        /// <summary>
        /// Preloads the card for the given identity number. CurType must be assigned before
        /// ShowData, because the button rule in ShowData switches on it. An exception from the
        /// lookup or from parsing in ShowData is not caught here and leaves the constructor.
        /// </summary>
        public MemberCardLog(FormType formType, string identity)
        {
            InitializeComponent();
            CurType = formType;
            switch (formType)
            {
                case FormType.Enable:
                    this.Text = "启用会员卡";
                    btnOK.Text = "启用";
                    break;
                case FormType.Logout:
                    this.Text = "注销会员卡";
                    btnOK.Text = "注销";
                    break;
                case FormType.Lost:
                    btnOK.Text = "挂失";
                    this.Text = "挂失会员卡";
                    break;
            }
            ShowData(this.memberCardFCD.GetMemberCardByIdentity(identity));
            this.lblCash.Visible =
                this.txtCash.Visible = SysDispositionFCD.IsFillCash;
        }

        //显示数据
        private void ShowData(DataTable memberCard)
        {
            // An empty table returns without touching any control, so the earlier or cleared
            // values stay on screen. When several rows match, only the first is read.
            if (memberCard.Rows.Count > 0)
            {
                //姓名
                txtName.Text         = memberCard.Rows[0]["Name"].ToString();
                //出生日期
                if (memberCard.Rows[0]["Birthday"].ToString() != "")
                {
                    // An empty value leaves the date box unchanged. Any other text must parse as a
                    // date or DateTime.Parse throws; the date is then shown as yyyy-MM-dd, so a
                    // stored 1985/3/7 becomes 1985-03-07.
                    dtpBirthday.Value = DateTime.Parse(memberCard.Rows[0]["Birthday"].ToString()).ToString("yyyy-MM-dd");
                }
                //性别
                rdoWoman.Checked     = memberCard.Rows[0]["Sex"].ToString() == "女";
                // Any Sex value other than 女, including an empty one, shows as 男.
                rdoMan.Checked       = !rdoWoman.Checked;
                //地址
                txtAddress.Text      = memberCard.Rows[0]["Address"].ToString();
                txtID.Text           = memberCard.Rows[0]["ID"].ToString();
                txtCardState.Text    = memberCard.Rows[0]["CardState"].ToString();
                txtCash.Text         = memberCard.Rows[0]["Cash"].ToString();
                txtDiscount.Text     = memberCard.Rows[0]["Discount"].ToString();
                txtFraction.Text     = memberCard.Rows[0]["Fraction"].ToString();
                txtRemarks.Text      = memberCard.Rows[0]["Remarks"].ToString();
                //登陆时间
                if (memberCard.Rows[0]["LoginDate"].ToString() != "")
                {
                    dptLoginDate.Value   = DateTime.Parse(memberCard.Rows[0]["LoginDate"].ToString()).ToString("yyyy-MM-dd");
                }
                // bool.Parse accepts only True or False text in any case; other text throws. If
                // the value changes, cboIsEffective_CheckedChanged runs here and sets btnOK from
                // the checkbox, which is why the switch below must come after this line to have
                // the last word.
                cboIsEffective.Checked = bool.Parse(memberCard.Rows[0]["IsEffective"].ToString());
                txtIdentityCard.Text = memberCard.Rows[0]["IdentityCard"].ToString();
                // Button rule per action: Enable needs an inactive card, Lost needs an active one,
                // and Logout accepts any card whose state text is not 注销. For example, a card with
                // IsEffective True leaves the button enabled in Lost mode but disabled in Enable
                // mode.
                switch (this.CurType)
                {
                    case FormType.Enable:
                        if (cboIsEffective.Checked)
                        {
                            btnOK.Enabled = false;
                        }
                        else
                        {
                            btnOK.Enabled = true;
                        }
                        break;
                    case FormType.Lost:
                        if (cboIsEffective.Checked)
                        {
                            this.btnOK.Enabled = true;
                        }
                        else
                        {
                            this.btnOK.Enabled = false;
                        }
                        break;
                    case FormType.Logout:
                        if (txtCardState.Text == "注销")
                        {
                            this.btnOK.Enabled = false;
                        }
                        else
                        {
                            this.btnOK.Enabled = true;
                        }
                        break;
                    default :
                        break;
                }
            }
        }
        //清空控件
        private void Clear()
        {
            // Resets the shown card before each search, so a search with no result leaves no
            // earlier member on screen.
            txtName.Text         = "";
            dtpBirthday.Value      = "";
            //性别
            rdoWoman.Checked = true;
            //地址
            txtAddress.Text      = "";
            txtID.Text           = "";
            txtCardState.Text    = "";
            txtCash.Text         = "";
            txtDiscount.Text     = "";
            txtFraction.Text     = "";
            txtRemarks.Text      = "";
            // If the box was checked, this fires cboIsEffective_CheckedChanged, which disables
            // btnOK.
            cboIsEffective.Checked = false;
            txtIdentityCard.Text = "";
        }
        //退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
               this.Clear();
               DataTable memberCard = new DataTable();
               // The three radio buttons share the form as parent, so only one is checked and at
               // most one query runs. With an empty search box no query runs, and the empty table
               // leads to the not-found message.
               if (this.rdoID.Checked && this.txtFindID.Text != "")
               {
                   //根据卡号查询将卡查找出来
                   memberCard = this.memberCardFCD.GetMemberCardByID(this.txtFindID.Text);
               }
               if ( this.rdoIdentityCard.Checked && this.txtFindIdentityCard.Text != "")
               {
                   memberCard = this.memberCardFCD.GetMemberCardByIdentity(this.txtFindIdentityCard.Text);
               }
               if (rdoPhone.Checked == true && this.txtPhone.Text != "")
               {
                   memberCard = this.memberCardFCD.GetMemberCardByPhone(this.txtPhone.Text);
               }
               if (memberCard.Rows.Count > 0)
               {
                   this.ShowData( memberCard);
                   // Focus moves to OK so Enter can confirm the action right away.
                   this.btnOK.Focus();
               }
               else
               {
                   MessageBox.Show("未找到任何记录！", "提示：");
               }
            }
            catch (Exception ex)
            {
                // Lookup and parsing exceptions from ShowData end up here as a message box instead
                // of leaving the click handler.
                MessageBox.Show(ex.Message , "异常",  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rdoID_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoID.Checked)
            {
                this.txtFindID.Enabled = true;
                this.txtFindID.Focus();
            }
            else
            {
                this.txtFindID.Enabled = false;
                // Unchecking disables and empties the box, so text typed for another mode never
                // feeds the next search.
                this.txtFindID.Text = "";
            }
        }

        private void rdoIdentityCard_CheckedChanged(object sender, EventArgs e)
        {
            if( rdoIdentityCard.Checked)
            {
                this.txtFindIdentityCard.Enabled = true;
                this.txtFindIdentityCard.Focus();
            }
            else
            {
                this.txtFindIdentityCard.Enabled = false;
                this.txtFindIdentityCard.Text = "";
            }
        }

        private void cboIsEffective_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox onto btnOK. The box sits inside gpbMember, which is disabled,
            // so in this form it changes only through code such as ShowData and Clear.
            if (this.cboIsEffective.Checked)
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                switch (this.CurType)
                {
                    case FormType.Enable:
                        // Each action passes the identity number currently shown, an effective
                        // flag, a single-character code, the current time and the logged-in user
                        // name. A result above zero counts as success and closes the form.
                        if (this.memberCardFCD.Update(txtIdentityCard.Text, true, '0', DateTime.Now, UserLogin.UserName) > 0)
                        {
                            MessageBox.Show(string.Format(ENABLE, this.txtIdentityCard.Text));
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("启用该卡失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                     case FormType.Logout:
                        if (this.memberCardFCD.Update(txtIdentityCard.Text, false, '2', DateTime.Now, UserLogin.UserName) > 0)
                        {
                            MessageBox.Show(string.Format(LOGOUT, this.txtIdentityCard.Text, txtCash.Text), "提示",  MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Runs only after the first update reported success and the message
                            // box was dismissed; its return value is not used.
                            this.memberCardFCD.Update(this.txtIdentityCard.Text, 0f);
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("注销该卡失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case FormType.Lost:
                        if (this.memberCardFCD.Update(txtIdentityCard.Text, false, '1', DateTime.Now, UserLogin.UserName) > 0)
                        {
                            MessageBox.Show(string.Format(LOST, this.txtIdentityCard.Text), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("挂失该卡失败！", "失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtFindID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Up and Down cycle the search mode in the order card number, identity number,
                // phone. Checking a radio button moves focus to its box through its CheckedChanged
                // handler. Return calls btnFind_Click directly, whose arguments are unused, so
                // null is passed.
                if (e.KeyCode == Keys.Up)
                {
                    rdoPhone.Checked = true;
                }
                if (e.KeyCode == Keys.Down)
                {
                    this.rdoIdentityCard.Checked = true;
                }
                if (e.KeyCode == Keys.Return)
                {
                    btnFind_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtFindIdentityCard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up)
                {
                    this.rdoID.Checked = true;
                }
                if (e.KeyCode == Keys.Down)
                {
                    this.rdoPhone.Checked = true;
                }
                if (e.KeyCode == Keys.Return)
                {
                    btnFind_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MemberCardLog_Shown(object sender, EventArgs e)
        {
            // Makes identity search the default when the form appears. In the preloading
            // constructor the data shown by ShowData stays, since nothing here clears it.
            this.rdoIdentityCard.Checked = true;
            this.txtFindIdentityCard.Focus();
        }

        /// <summary>
        /// Escape closes the form whichever control has focus. Returning true marks the key as
        /// handled; every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch( keyData)
            {
                case Keys.Escape:
                    this.Close();
                    return true;
            }
            return base.ProcessCmdKey(ref msg,keyData);
        }

        private void rdoPhone_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPhone.Checked)
            {
                this.txtPhone.Enabled = true;
                this.txtPhone.Focus();
            }
            else
            {
                this.txtPhone.Enabled = false;
                this.txtPhone.Text = "";
            }
        }

        /// <summary>
        /// Same cycle as the other search boxes: Down moves on to card number, and Up goes back to
        /// identity number.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    rdoID.Checked = true;
                }
                if (e.KeyCode == Keys.Up)
                {
                    this.rdoIdentityCard.Checked = true;
                }
                if (e.KeyCode == Keys.Return)
                {
                    btnFind_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
