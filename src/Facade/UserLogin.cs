namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 当前登陆用户，UserID为-1时尚未登陆
    /// </summary>
    public static class UserLogin
    {
        public static int UserID { get; set; } = -1;
        public static string UserName { get; set; }
        public static int RoleID { get; set; }
    }
}
