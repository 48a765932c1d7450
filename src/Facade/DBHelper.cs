/*
 * Gives the facades two entry points, GetTable and Execute. Each opens a fresh connection through
 * Open, builds a command whose positional ? parameters come from the value list, runs it and
 * disposes the connection. Open creates the schema from an embedded SQL resource when the database
 * has no objects yet, so the first call against an empty file sets it up.
 */
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace CalmeVik.GBMMS.Facade
{
    /// <summary>
    /// 数据库访问，连接字符串取自App.config的GBMMS，
    /// 数据库还没有表时先建立Schema.sql中的表
    /// </summary>
    internal static class DBHelper
    {
        /// <summary>
        /// 打开连接，新数据库先建表
        /// </summary>
        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["GBMMS"].ConnectionString);
            conn.Open();
            using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", conn))
            {
                // COUNT(*) comes back as a 64-bit integer, hence the cast to long; any table,
                // index or other entry in sqlite_master counts, so the script runs only on a
                // database that has none.
                if ((long)cmd.ExecuteScalar() == 0)
                {
                    using (StreamReader reader = new StreamReader(typeof(DBHelper).Assembly.GetManifestResourceStream("CalmeVik.GBMMS.Windows.Member.Facade.Schema.sql")))
                    {
                        cmd.CommandText = reader.ReadToEnd();
                    }
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }
        /// <summary>
        /// 生成命令，values按顺序对应sql中的?
        /// </summary>
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            // Parameters are added unnamed in list order, so the nth value binds to the nth ? in
            // sql.
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }
        /// <summary>
        /// 查询，返回表
        /// </summary>
        public static DataTable GetTable(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(conn, sql, values)))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }
        /// <summary>
        /// 执行增删改，返回影响的行数
        /// </summary>
        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
