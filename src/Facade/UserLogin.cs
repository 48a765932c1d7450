namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 当前登陆用户，UserID为-1时尚未登陆
    /// </summary>
    public static class UserLogin
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        public static int UserID { get; set; } = -1;
        /// <summary>
        /// 用户名
        /// </summary>
        public static string UserName { get; set; }
        /// <summary>
        /// 角色编号，0为管理员
        /// </summary>
        public static int RoleID { get; set; }
    }
}
