/*
 * Reads and writes member cards, top-up records and consumption records through DBHelper, one
 * statement per call. All member lookups share SELECT_MEMBER, so every result has the same columns
 * with sex and card state already turned into text. Updates and deletes key on the identity card
 * number. Changing methods return the affected row count, so 0 means no member matched, while the
 * existence checks run SELECT 1 and test for any row.
 */
using System;
using System.Data;
using CalmeVik.GBMMS.Model;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 会员卡外观类
    /// </summary>
    public class MemberCardFCD
    {
        /// <summary>
        /// 会员列表的列，性别和卡状态转为文字
        /// </summary>
        private const string SELECT_MEMBER = "SELECT ID, IdentityCard, Name, CASE WHEN Sex THEN '男' ELSE '女' END AS Sex, Birthday, Telephone, Mobilephone, Address, IsEffective, Fraction, Cash, Discount, LoginDate, StateChangeDate, Remarks, Worker, "
            + "CASE CardState WHEN '0' THEN '正常' WHEN '1' THEN '挂失' WHEN '2' THEN '注销' END AS CardState FROM MemberCard";

        /// <summary>
        /// 全部会员
        /// </summary>
        public DataTable GetMemberCard()
        {
            return DBHelper.GetTable(SELECT_MEMBER);
        }
        /// <summary>
        /// 按卡号查询会员
        /// </summary>
        public DataTable GetMemberCardByID(string id)
        {
            // SELECT_MEMBER ends after FROM MemberCard with no WHERE, so each lookup appends
            // exactly one condition.
            return DBHelper.GetTable(SELECT_MEMBER + " WHERE ID = ?", id);
        }
        /// <summary>
        /// 按身份证号查询会员
        /// </summary>
        public DataTable GetMemberCardByIdentity(string identityCard)
        {
            return DBHelper.GetTable(SELECT_MEMBER + " WHERE IdentityCard = ?", identityCard);
        }
        /// <summary>
        /// 按姓名（部分）查询会员
        /// </summary>
        public DataTable GetMemberCardByName(string name)
        {
            // The name is bound as a parameter and wrapped in % by SQL concatenation, so "Li"
            // matches any name containing it; a % or _ in the input still acts as a wildcard.
            return DBHelper.GetTable(SELECT_MEMBER + " WHERE Name LIKE '%' || ? || '%'", name);
        }
        /// <summary>
        /// 按电话或手机查询会员
        /// </summary>
        public DataTable GetMemberCardByPhone(string phone)
        {
            // The same number is passed twice because each ? takes its own value.
            return DBHelper.GetTable(SELECT_MEMBER + " WHERE Telephone = ? OR Mobilephone = ?", phone, phone);
        }
        /// <summary>
        /// 每种卡状态的会员数
        /// </summary>
        public DataTable GetMemberCardsStateInfo()
        {
            // Grouping is on the stored code; a code other than 0, 1 or 2 shows as a NULL state
            // with its own count.
            return DBHelper.GetTable("SELECT CASE CardState WHEN '0' THEN '正常' WHEN '1' THEN '挂失' WHEN '2' THEN '注销' END AS CardState, COUNT(*) AS MemberCount FROM MemberCard GROUP BY CardState");
        }
        /// <summary>
        /// 卡号是否已被使用
        /// </summary>
        public bool IsMemberCardExistId(string id)
        {
            return DBHelper.GetTable("SELECT 1 FROM MemberCard WHERE ID = ?", id).Rows.Count > 0;
        }
        /// <summary>
        /// 身份证号是否已申请会员
        /// </summary>
        public bool IsMemberCardExistIdentity(string identityCard)
        {
            return DBHelper.GetTable("SELECT 1 FROM MemberCard WHERE IdentityCard = ?", identityCard).Rows.Count > 0;
        }
        /// <summary>
        /// 新增会员
        /// </summary>
        public int Insert(MemberCard memberCard)
        {
            // The seventeen values follow the column list one to one, so a new column must be
            // added in both places in the same position.
            return DBHelper.Execute("INSERT INTO MemberCard (ID, IdentityCard, Name, Sex, Birthday, Telephone, Mobilephone, Address, IsEffective, Fraction, Cash, Discount, LoginDate, StateChangeDate, Remarks, Worker, CardState) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                memberCard.Id, memberCard.IdentityCard, memberCard.Name, memberCard.Sex, memberCard.Birthday, memberCard.Telephone, memberCard.Mobilephone, memberCard.Address,
                memberCard.IsEffective, memberCard.Fraction, memberCard.Cash, memberCard.Discount, memberCard.LoginDate, memberCard.StateChangeDate, memberCard.Remarks, memberCard.Worker, memberCard.CardState);
        }
        /// <summary>
        /// 按原身份证号修改会员资料（卡状态和状态修改时间不变），充值和消费记录随新身份证号
        /// </summary>
        public int Update(MemberCard memberCard, string identityCard)
        {
            // The old identity card number is passed separately because the SET may already change
            // IdentityCard, and the WHERE must match the row as stored.
            int count = DBHelper.Execute("UPDATE MemberCard SET ID = ?, IdentityCard = ?, Name = ?, Sex = ?, Birthday = ?, Telephone = ?, Mobilephone = ?, Address = ?, IsEffective = ?, Fraction = ?, Cash = ?, Discount = ?, LoginDate = ?, Remarks = ?, Worker = ? WHERE IdentityCard = ?",
                memberCard.Id, memberCard.IdentityCard, memberCard.Name, memberCard.Sex, memberCard.Birthday, memberCard.Telephone, memberCard.Mobilephone, memberCard.Address, memberCard.IsEffective,
                memberCard.Fraction, memberCard.Cash, memberCard.Discount, memberCard.LoginDate, memberCard.Remarks, memberCard.Worker, identityCard);
            // Top-up and consumption records move to the new number after the member row, and only
            // the member row's count is returned, for example 1 even if ten records moved.
            DBHelper.Execute("UPDATE MemberFillCash SET IdentityCard = ? WHERE IdentityCard = ?", memberCard.IdentityCard, identityCard);
            DBHelper.Execute("UPDATE MemberConsumption SET IdentityCard = ? WHERE IdentityCard = ?", memberCard.IdentityCard, identityCard);
            return count;
        }
        /// <summary>
        /// 修改卡状态：启用、挂失、注销
        /// </summary>
        public int Update(string identityCard, bool isEffective, char cardState, DateTime stateChangeDate, string worker)
        {
            // The state char is sent as a one-character string to match the text codes '0', '1'
            // and '2' that the queries above compare against.
            return DBHelper.Execute("UPDATE MemberCard SET IsEffective = ?, CardState = ?, StateChangeDate = ?, Worker = ? WHERE IdentityCard = ?",
                isEffective, cardState.ToString(), stateChangeDate, worker, identityCard);
        }
        /// <summary>
        /// 修改余额
        /// </summary>
        public int Update(string identityCard, float cash)
        {
            // Cash is stored exactly as given, so the caller supplies the new balance, not a
            // difference.
            return DBHelper.Execute("UPDATE MemberCard SET Cash = ? WHERE IdentityCard = ?", cash, identityCard);
        }
        /// <summary>
        /// 修改积分和余额
        /// </summary>
        public int Update(string identityCard, float fraction, float cash)
        {
            return DBHelper.Execute("UPDATE MemberCard SET Fraction = ?, Cash = ? WHERE IdentityCard = ?", fraction, cash, identityCard);
        }
        /// <summary>
        /// 新增充值记录
        /// </summary>
        public int InsertMemberFillCash(MemberFillCash fillCash)
        {
            // The record's Date property fills the FillDate column.
            return DBHelper.Execute("INSERT INTO MemberFillCash (CardID, IdentityCard, Cash, Surplus, FillDate, Worker) VALUES (?, ?, ?, ?, ?, ?)",
                fillCash.CardID, fillCash.IdentityCard, fillCash.Cash, fillCash.Surplus, fillCash.Date, fillCash.Worker);
        }
        /// <summary>
        /// 删除会员
        /// </summary>
        public int DeleteMemberCard(string identityCard)
        {
            // Only the member row is removed; its top-up and consumption records are removed only
            // by the two methods below.
            return DBHelper.Execute("DELETE FROM MemberCard WHERE IdentityCard = ?", identityCard);
        }
        /// <summary>
        /// 删除会员的充值记录
        /// </summary>
        public int DeleteMemberFillCash(string identityCard)
        {
            return DBHelper.Execute("DELETE FROM MemberFillCash WHERE IdentityCard = ?", identityCard);
        }
        /// <summary>
        /// 删除会员的消费记录
        /// </summary>
        public int DeleteMemberConsumption(string identityCard)
        {
            return DBHelper.Execute("DELETE FROM MemberConsumption WHERE IdentityCard = ?", identityCard);
        }
        /// <summary>
        /// 会员的充值记录
        /// </summary>
        public DataTable GetMemberFillCashByIdentity(string identityCard)
        {
            // Ordering by FillDate returns the records oldest first.
            return DBHelper.GetTable("SELECT CardID, IdentityCard, Cash, Surplus, FillDate, Worker FROM MemberFillCash WHERE IdentityCard = ? ORDER BY FillDate", identityCard);
        }
        /// <summary>
        /// 会员在日期范围内的消费记录，含结束日当天
        /// </summary>
        public DataTable GetMemberConsumption(string id, string identityCard, DateTime start, DateTime end)
        {
            // A record must match both the card number and the identity card number. The range is
            // half-open on whole days: start is cut to midnight and end moves to the next
            // midnight, so a start at 15:00 on day 1 and an end on day 3 select from day 1 at
            // 00:00 up to, but not including, day 4 at 00:00.
            return DBHelper.GetTable("SELECT CardID, IdentityCard, Fraction, ConsumptionID, Consumption, PayDate FROM MemberConsumption WHERE CardID = ? AND IdentityCard = ? AND PayDate >= ? AND PayDate < ? ORDER BY PayDate",
                id, identityCard, start.Date, end.Date.AddDays(1));
        }
        /// <summary>
        /// 一次消费的商品清单
        /// </summary>
        public DataTable GetRetailList(string retailID)
        {
            return DBHelper.GetTable("SELECT RetailID, GoodsName, Price, Quantity, Amount FROM RetailList WHERE RetailID = ?", retailID);
        }
    }
}
