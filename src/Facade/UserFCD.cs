/*
 * Checks a user name and password against the Users table and, on a match, copies the first
 * matching row's id, name and role into the static UserLogin properties; it also lists a role's
 * permission codes by prefix.
 */
using System;
using System.Data;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 用户外观类
    /// </summary>
    public class UserFCD
    {
        /// <summary>
        /// 用户名和密码正确时记下登陆用户并返回true
        /// </summary>
        public bool Login(string userName, string password)
        {
            DataTable dt = DBHelper.GetTable("SELECT UserID, UserName, RoleID FROM Users WHERE UserName = ? AND Password = ?", userName, password);
            if (dt.Rows.Count == 0)
                return false;
            UserLogin.UserID = Convert.ToInt32(dt.Rows[0]["UserID"]);
            UserLogin.UserName = dt.Rows[0]["UserName"].ToString();
            UserLogin.RoleID = Convert.ToInt32(dt.Rows[0]["RoleID"]);
            return true;
        }
        /// <summary>
        /// 角色拥有的以subCode开头的权限编码，列为Code
        /// </summary>
        public DataTable GetRolePermissionSubCode(int roleID, string subCode)
        {
            // The prefix is bound and joined to % in SQL, so a subCode of "01" matches 01, 0101
            // and any other code starting with it.
            return DBHelper.GetTable("SELECT Code FROM RolePermission WHERE RoleID = ? AND Code LIKE ? || '%'", roleID, subCode);
        }
    }
}
