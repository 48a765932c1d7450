namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 会员模块权限
    /// </summary>
    public class MemberPermission
    {
        /// <summary>
        /// 查看
        /// </summary>
        public bool View { get; set; }
        /// <summary>
        /// 申请
        /// </summary>
        public bool Login { get; set; }
        /// <summary>
        /// 修改
        /// </summary>
        public bool Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete { get; set; }
        /// <summary>
        /// 充值
        /// </summary>
        public bool Fill { get; set; }
        /// <summary>
        /// 挂失
        /// </summary>
        public bool Lost { get; set; }
        /// <summary>
        /// 启用
        /// </summary>
        public bool Effective { get; set; }
        /// <summary>
        /// 注销
        /// </summary>
        public bool Logout { get; set; }
        /// <summary>
        /// 积分返利
        /// </summary>
        public bool ReturnMoney { get; set; }
        /// <summary>
        /// 导出到Excel
        /// </summary>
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
