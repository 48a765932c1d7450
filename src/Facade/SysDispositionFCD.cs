/*
 * Reads the IsFillCash switch from appSettings on every access; a missing key or a value that
 * bool.TryParse rejects counts as false, so only "true" in any letter case turns it on.
 */
using System.Configuration;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 系统设置，取自App.config的appSettings
    /// </summary>
    public static class SysDispositionFCD
    {
        /// <summary>
        /// 是否使用充值（余额）
        /// </summary>
        public static bool IsFillCash
        {
            get
            {
                bool isFillCash;
                return bool.TryParse(ConfigurationManager.AppSettings["IsFillCash"], out isFillCash) && isFillCash;
            }
        }
    }
}
