/*
 * Reads and writes users and roles in a MySQL database. Db.Run opens a fresh connection per call
 * from the ServerTest connection string, binds the arguments by position and hands the command to
 * a delegate. The BLL classes supply that delegate and the SQL, and turn the first row into
 * UserInfo or RoleInfo objects.
 */
using System;
using System.Configuration;
using MySqlConnector;
using ServerTestModel;

namespace ServerTestBLL
{
    /// <summary>
    /// Runs one statement against the user database named by the "ServerTest" connection string,
    /// with args bound to @p0, @p1 and so on.
    /// </summary>
    static class Db
    {
        /// <summary>
        /// The delegate must finish with the command inside the call, reading included, because the
        /// command and connection are disposed as soon as it returns; a returned reader would
        /// already be closed.
        /// </summary>
        public static T Run<T>(Func<MySqlCommand, T> run, string sql, params object[] args)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["ServerTest"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                // Argument i becomes @p{i}, so args must come in placeholder order; e.g. AddUser's
                // seven values fill @p0 to @p6.
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                return run(cmd);
            }
        }
    }

    public static class UserInfoBLL
    {
        //按登录名查用户, 没有则返回null
        public static UserInfo GetUserByLoginID(string loginID)
        {
            return Db.Run(cmd =>
            {
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    // Only the first row is mapped, and the ordinals below follow the SELECT's
                    // column order.
                    if (!r.Read())
                        return null;
                    return new UserInfo { LoginID = r.GetString(0), UserName = r.GetString(1), Gender = r.GetBoolean(2), Email = r.GetString(3),
                        CompanyName = r.GetString(4), UserRole = new RoleInfo { RoleID = r.GetInt32(5), RoleName = r.GetString(6) } };
                }
            }, "SELECT LoginID, UserName, Gender, Email, CompanyName, RoleID, RoleName FROM users JOIN roles USING (RoleID) WHERE LoginID = @p0", loginID);
        }

        //添加用户, 返回添加的行数
        public static int AddUser(UserInfo user)
        {
            return Db.Run(cmd => cmd.ExecuteNonQuery(),
                "INSERT INTO users VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                user.LoginID, user.LoginPwd, user.UserName, user.Gender, user.Email, user.CompanyName, user.UserRole.RoleID);
        }
    }

    public static class RoleInfoBLL
    {
        //按角色名查角色, 没有则返回null
        public static RoleInfo GetRoleInfoByRoleName(string roleName)
        {
            return Db.Run(cmd =>
            {
                using (MySqlDataReader r = cmd.ExecuteReader())
                    return r.Read() ? new RoleInfo { RoleID = r.GetInt32(0), RoleName = r.GetString(1) } : null;
            }, "SELECT RoleID, RoleName FROM roles WHERE RoleName = @p0", roleName);
        }
    }
}
