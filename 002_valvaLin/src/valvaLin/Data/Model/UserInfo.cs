
/*
 * Plain user record whose constructor sets every string field to empty and Visible to 1, with
 * admin status taken from ID alone.
 */
namespace valvaLin.Data.Model
{
    public class UserInfo
    {
        public int ID;
        /// <summary>
        /// 系统用户登录的用户名称
        /// </summary>
        public string 用户名称;
        public string 简拼;
        public string 密码;
        public int  员工ID;
        public string 备注;
        public int Visible;
        /// <summary>
        /// 用户权限集
        /// </summary>
        public string 权限;
        public string 员工;
        public string IP;

        /// <summary>
        /// 是否是超级用户
        /// </summary>
        public bool IsAdmin
        {
            // Admin status depends only on ID equalling 1, so a new record with default ID 0 is
            // never admin.
            get { return this.ID == 1; }
        }

        public UserInfo()
        {
            this.用户名称 = "";
            this.简拼 = "";
            this.密码 = "";
            this.备注 = "";
            this.权限 = "";
            this.员工 = "";
            this.IP = "";

            // ID and 员工ID are left at their default of 0.
            this.Visible = 1;
        }
    }
}
