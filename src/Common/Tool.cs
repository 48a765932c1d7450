/*
 * Holds shared helpers; its one method reads a birth date from an identity card number by exact
 * parsing with the invariant culture, trying the 18-character layout first, then the 15-character
 * one, then falling back to a fixed date.
 */
using System;
using System.Globalization;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 从身份证号取出生日期：18位取第7位起的yyyyMMdd，15位取第7位起的yyMMdd（19xx年），
        /// 取不出时返回1753-01-01
        /// </summary>
        public static DateTime GetBirthday(string identityCard)
        {
            DateTime birthday;
            if (identityCard != null && identityCard.Length == 18
                && DateTime.TryParseExact(identityCard.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
                return birthday;
            // A 15-character number gets "19" put before its six digits, so its year always falls
            // in the 1900s.
            if (identityCard != null && identityCard.Length == 15
                && DateTime.TryParseExact("19" + identityCard.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
                return birthday;
            return new DateTime(1753, 1, 1);
        }
    }
}
