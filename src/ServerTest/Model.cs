/*
 * Data carriers for the ServerTest BLL: UserInfo mirrors a users row with its role joined in, and
 * RoleInfo mirrors a roles row.
 */
namespace ServerTestModel
{
    //用户
    public class UserInfo
    {
        public string LoginID { get; set; }
        /// <summary>
        /// Written by AddUser only; lookups leave it null.
        /// </summary>
        public string LoginPwd { get; set; }
        public string UserName { get; set; }
        public bool Gender { get; set; }
        public string Email { get; set; }
        public string CompanyName { get; set; }
        public RoleInfo UserRole { get; set; }
    }

    //角色
    public class RoleInfo
    {
        public int RoleID { get; set; }
        public string RoleName { get; set; }
    }
}
