namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 会员模块权限
    /// </summary>
    public class MemberPermission
    {
        public bool View { get; set; }
        public bool Login { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Fill { get; set; }
        public bool Lost { get; set; }
        public bool Effective { get; set; }
        public bool Logout { get; set; }
        public bool ReturnMoney { get; set; }
        public bool ToExcel { get; set; }

        /// <summary>
        /// 没有任何权限
        /// </summary>
        public MemberPermission()
        {
        }

        /// <summary>
        /// 全部权限都设为all
        /// </summary>
        public MemberPermission(bool all)
        {
            View = Login = Edit = Delete = Fill = Lost = Effective = Logout = ReturnMoney = ToExcel = all;
        }
    }
}
