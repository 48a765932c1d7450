/*
 * Starts the member-card window: visual style settings are applied before any form is created, and
 * the form is run only when UserLogin.UserID is not -1.
 */
using System;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Member
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点，登陆成功才显示会员卡窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MemberCardFrm memberCardFrm = new MemberCardFrm();
            if (UserLogin.UserID != -1)
                Application.Run(memberCardFrm);
        }
    }
}
