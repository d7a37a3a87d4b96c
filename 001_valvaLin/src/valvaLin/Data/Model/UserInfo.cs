/*
 * Holds one user account as public fields, with an admin flag computed from the ID.
 */
namespace valvaLin.Data.Model
{
    public class UserInfo
    {
        public int ID;
        public string 用户名称;
        public string 简拼;
        public string 密码;
        public int 员工ID;
        public string 备注;
        public int Visible;
        public string 权限;
        public string 员工;
        public string IP;
        /// <summary>
        /// True only when ID is 1, whatever 权限 holds; for example, ID 2 yields false.
        /// </summary>
        public bool IsAdmin
        {
            get
            {
                return this.ID == 1;
            }
        }
    }
}
