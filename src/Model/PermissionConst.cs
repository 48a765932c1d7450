/*
 * Defines the member module's permission codes as string constants, each made of the module prefix
 * followed by a two-digit sequence from 01 to 10.
 */
namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 权限编码，会员模块以"02"开头
    /// </summary>
    public static class PermissionConst
    {
        public const string Member_View = "0201";
        public const string Member_Login = "0202";
        public const string Member_Edit = "0203";
        public const string Member_Delete = "0204";
        public const string Member_Fill = "0205";
        public const string Member_Lost = "0206";
        public const string Member_Effective = "0207";
        public const string Member_Logout = "0208";
        public const string Member_ReturnMoney = "0209";
        public const string Member_ToExcel = "0210";
    }
}
