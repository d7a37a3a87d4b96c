/*
 * Holds the signed-in user and answers permission questions for that user, mostly about bills
 * (documents) grouped by operation type. SetCurrentUser stores the user and builds a PowerManage
 * from the user's 权限 string, and the HasPower family reads that shared static state, so it must
 * run first. The bill checks map an OperType to a PowerType through PowerManage, then ask whether
 * the user holds it. Verify and unverify checks also depend on SystemConfig.BillNeedVerify. User
 * lookup reads the cfg_user table and builds a UserInfo from the first matching row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using valvaLin.Data.Model ;
using ZalneNex.Dev ;
using ZalneNex.Utility ;
using ZalneNex.Db;

namespace valvaLin.Data
{
    public partial class DataUser
    {
        // 当前用户 角色|用户ID
        static public UserInfo CurrentUser;
        
        // 用户权限
        protected static PowerManage m_powerManage;

        /// <summary>
        /// 设置当前用户
        /// </summary>
        /// <param name="info"></param>
        static public void SetCurrentUser(UserInfo info)
        {
            CurrentUser = info;
            // Every later HasPower call uses this object, so until this line runs those calls have
            // no power data to read.
            m_powerManage = new PowerManage(info.权限);
            m_powerManage.IsAdmin = IsAdmin();
        }

        /// <summary>
        /// 判断用户是否有相应权限
        /// </summary>
        /// <returns></returns>
        static public bool HasPower(PowerType ptType)
        {
            return m_powerManage.HasPower(ptType);
        }

        static public bool HasPowerAddBill(OperType opType)
        {
            PowerType ptType = PowerManage.GetPowerByOperType_BillAdd(opType);
            return HasPower(ptType);
        }
        static public bool HasPowerEditBill(OperType opType)
        {
            PowerType ptType = PowerManage.GetPowerByOperType_BillEdit(opType);
            return HasPower(ptType);
        }
        /// <summary>
        /// Checks run in order: a verified bill is refused first, then the bill's owner may edit
        /// it, then the generic edit power decides. With verification on, a verified bill returns
        /// false even for its owner or an admin. With it off, only ownership and edit power count.
        /// </summary>
        static public bool HasPowerEditBillOfCurrUser(OperType opType, bool bVerified, int nBillIPersonID)
        {
            // 判断编辑当前用户的单据（userinfo.ipersonid=bill.ipersonid）的权限。如果没有则返回"编辑权限"
            if (SystemConfig.BillNeedVerify())        // 需要审核的单据
            {
                if (bVerified == true)           // 已审核
                {
                    return false;
                }
                // A bill is owned by the current user when its person ID equals the user's 员工ID,
                // not the login ID.
                if (nBillIPersonID == CurrentUser.员工ID)
                {
                    return true;
                }
                return HasPowerEditBill(opType); 
            }
            else
            {
                if (nBillIPersonID == CurrentUser.员工ID)
                {
                    return true;
                }
                return HasPowerEditBill(opType);
            }
        }
        static public bool HasPowerVerifyBill(OperType opType)
        {
            // When bills need no verification, nobody has verify power, and this returns false
            // without checking PowerManage.
            if (SystemConfig.BillNeedVerify())        // 需要审核的单据
            {
                PowerType ptType = PowerManage.GetPowerByOperType_BillVerify(opType);
                return HasPower(ptType);
            }
            return false;
        }
        static public bool HasPowerUnverifyBill(OperType opType)
        {
            if (SystemConfig.BillNeedVerify())        // 需要审核的单据
            {
                PowerType ptType = PowerManage.GetPowerByOperType_BillUnverify(opType);
                return HasPower(ptType);
            }
            return false;
        }

        /// <summary>
        /// For each operation type, adds (type, 1) if the user may verify it and (type, 0) if the
        /// user may unverify it, so one type can appear twice. With verification off, the list is
        /// empty.
        /// </summary>
        public static List<KeyValuePairEx<OperType, int>> GetAllPowerVerifyEx()
        {
            List<KeyValuePairEx<OperType, int>> list = new List<KeyValuePairEx<OperType, int>>();
            foreach (OperType item in Enum.GetValues(typeof(OperType)))
            {
                if (DataUser.HasPowerVerifyBill(item))
                {
                    list.Add(new KeyValuePairEx<OperType, int>(item, 1));
                }
                if (DataUser.HasPowerUnverifyBill(item))
                {
                    list.Add(new KeyValuePairEx<OperType, int>(item, 0));
                }
            }
            return list;
        }
        public static string GetAllPowerVerify()
        {
            string str = "";
            // Each type the user may verify adds its numeric value in brackets, for example types
            // 3 and 5 give "[3][5]" before the trim below.
            foreach (OperType item in Enum.GetValues(typeof(OperType)))
            {
                if (DataUser.HasPowerVerifyBill(item))
                {
                    str += string.Format("[{0}]", (int)item);
                }
            }
            if (str != "")
            {
                str = str.Substring(1);
            }
            return str;
        }

        // 检查权限不足 并信息提示
        static public bool HasPowerWithMsg(PowerType ptType)
        {
            if (false == m_powerManage.HasPower(ptType))
            {
                PublicFunc.MsgError(DataConst.MSG_NOT_HAS_POWER);
                return false;
            }
            return true;
        }
        static public bool HasAdminPowerWithMsg()
        {
            if (false == IsAdmin())
            {
                PublicFunc.MsgError("没有管理员权限");
                return false;
            }
            return true;
        }
        /// <summary>
        /// The 型号 column must hold a boxed value of OperType's underlying type for this cast to
        /// work, and a failed check shows the standard no-power message.
        /// </summary>
        static public bool HasPowerDeleteBillWithMsg(DataRow dr)
        {
            OperType opType = (OperType)dr["型号"];
            PowerType ptType = PowerManage.GetPowerByOperType_BillDelete(opType);
            return HasPowerWithMsg(ptType);
        }
        /// <summary>
        /// bFailedMsg picks between the check that shows an error message and the silent check;
        /// both use the same delete power.
        /// </summary>
        static public bool HasPowerDeleteBill(OperType opType, bool bFailedMsg)
        {
            PowerType ptType = PowerManage.GetPowerByOperType_BillDelete(opType);
            if (bFailedMsg)
            {
                return HasPowerWithMsg(ptType);
            }
            return HasPower(ptType);
        }

        // 是否管理员
        static public bool IsAdmin(int nID)
        {
            // Only the user with ID 1 counts as administrator.
            return 1 == nID;
        }
        static public bool IsAdmin()
        {
            return IsAdmin(CurrentUser.ID);
        }
        /// <summary>
        /// Returns the first row shown on the login screen whose 称谓 equals the lower-cased name, or
        /// null if none matches or the query gives no table. 用户名称 keeps the name as passed.
        /// </summary>
        static public UserInfo GetUser(string strName)
        {
            UserInfo info = null;
            DataTable dt = GetUser();
            if (null == dt)
            {
                return null;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // 不显示在登陆界面的用户
                if ((int)dr["Visible"] != 1)
                {
                    continue;
                }

                // 称谓不匹配
                if (dr["称谓"] as string != strName.ToLower())
                {
                    continue;
                }

                info = new UserInfo();
                info.ID = (int)dr["用户ID"];
                info.用户名称 = strName;
                info.密码 = dr["密码"].ToString();
                info.权限 = dr["权限"].ToString();
                info.Visible = (int)dr["Visible"];
                info.简拼 = dr["简拼"].ToString();
                info.员工ID = (int)dr["员工ID"];
                info.备注 = dr["备注"].ToString();
                info.员工 = dr["称谓"].ToString();

                break;
            }

            return info;
        }
        static public DataTable GetUser()
        {
            string strSql = "SELECT 用户ID, 称谓, 密码, 权限, Visible, 简拼, 员工ID,备注 FROM cfg_user ;";
            return DataCRUDSql.Instance.ExecuteForTable(strSql);
        }
    }
}
