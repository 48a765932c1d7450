using System;

namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 会员充值记录
    /// </summary>
    public class MemberFillCash
    {
        /// <summary>
        /// 会员号
        /// </summary>
        public string CardID { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityCard { get; set; }
        /// <summary>
        /// 充值额
        /// </summary>
        public float Cash { get; set; }
        /// <summary>
        /// 充值日期
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 充值后余额
        /// </summary>
        public float Surplus { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Worker { get; set; }
    }
}
