/*
 * Shows the login dialog. OK asks UserFCD.Login to check the typed name and password and closes
 * the dialog with OK on success; otherwise it warns and selects the password for retyping. Any
 * exception is shown in a message box and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Login
{
    /// <summary>
    /// 用户登陆
    /// </summary>
    public partial class LoginFrm : Form
    {
        /// <summary>
        /// 用户外观类
        /// </summary>
        private UserFCD userFCD = new UserFCD();

        public LoginFrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 登陆，用户名或密码错误时提示并留在本窗体
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (userFCD.Login(txtUserName.Text, txtPassword.Text))
                {
                    // Setting DialogResult on a modal form closes it and returns OK to the
                    // ShowDialog caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("用户名或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
