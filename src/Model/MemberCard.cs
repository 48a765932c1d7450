using System;

namespace CalmeVik.GBMMS.Model
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class MemberCard
    {
        /// <summary>
        /// 会员号（卡号）
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityCard { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 性别，true为男
        /// </summary>
        public bool Sex { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobilephone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEffective { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public float Fraction { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public float Cash { get; set; }
        /// <summary>
        /// 会员折扣
        /// </summary>
        public short Discount { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime LoginDate { get; set; }
        /// <summary>
        /// 状态修改时间
        /// </summary>
        public DateTime StateChangeDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string Worker { get; set; }
        /// <summary>
        /// 卡状态："0"正常，"1"挂失，"2"注销
        /// </summary>
        public string CardState { get; set; }
    }
}
