/*
 * Holds one user's permissions as an on/off flag for every PowerType value except None. It
 * converts them to and from a '#'-split text form and a DataTable for editing. Every constructor
 * runs Init, which builds the dictionary with all flags off. SetPowerConfig, SetPowerTable,
 * AddPower and RemovePower then change flags, and HasPower reads them unless the admin flag makes
 * the answer true. Static helpers map a bill's OperType to the permission needed to add, edit,
 * delete, verify or unverify that bill, and return None when the type has no mapping.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace valvaLin.Data
{
    /// <summary>
    /// 权限控制
    /// 目前集中对 菜单、单据进行权限控制
    /// </summary>
    public partial class PowerManage
    {
        /// <summary>
        /// One entry per PowerType member except None, filled by RefreshDict; the value is whether
        /// that permission is granted.
        /// </summary>
        private Dictionary<PowerType, bool> m_PowerDict;

        /// <summary>
        /// Init must run before SetPowerConfig, because SetPowerConfig writes into the dictionary
        /// that Init creates.
        /// </summary>
        public PowerManage(string strPowerConfig)
        {
            Init();

            SetPowerConfig(strPowerConfig);
        }

        public PowerManage()
        {
            Init();
        }

        /// <summary>
        /// Creates the dictionary and fills it with every permission switched off, so each later
        /// lookup by a real PowerType finds a key.
        /// </summary>
        protected void Init()
        {
            this.m_PowerDict = new Dictionary<PowerType, bool>();

            RefreshDict();
        }

        /// <summary>
        /// Resets to the full key set with all values false; SetPowerConfig relies on this so that
        /// permissions left out of the new text end up revoked.
        /// </summary>
        protected void RefreshDict()
        {
            this.m_PowerDict.Clear();
            foreach (PowerType ptTemp in (PowerType[])Enum.GetValues(typeof(PowerType)))
            {
                m_PowerDict.Add(ptTemp, false);
            }
            // None is added by the loop like any other member and then taken out, so it can never
            // be granted or listed in GetPowerTable.
            this.m_PowerDict.Remove(PowerType.None);
        }

        //系统管理员
        private bool m_bIsAdmin;

        /// <summary>
        /// Not stored by GetPowerConfig or GetPowerTable; it only affects HasPower.
        /// </summary>
        public bool IsAdmin
        {
            get { return m_bIsAdmin; }
            set { m_bIsAdmin = value; }
        }

        /// <summary>
        /// An admin gets true for any argument, and the dictionary is not consulted.
        /// </summary>
        public bool HasPower(PowerType ptType)
        {
            //系统管理员,直接有权
            if (m_bIsAdmin)
                return true;

            // Looks the flag up by indexer, so for a non-admin a value with no key, such as
            // PowerType.None, throws KeyNotFoundException instead of returning false.
            return this.m_PowerDict[ptType];
        }

        /// <summary>
        /// Replaces the whole permission set: everything is cleared first, then each listed id is
        /// switched on.
        /// </summary>
        public void SetPowerConfig(string strPowerConfig)
        {
            RefreshDict();

            // A null argument throws here, after RefreshDict has already cleared all flags.
            string[] splitTemp = strPowerConfig.Split('#');

            int nType = 0;
            PowerType ptType = PowerType.None;
            foreach (string strTemp in splitTemp)
            {
                // Pieces that are not integers, including the empty pieces left by doubled or
                // trailing '#', are skipped silently.
                if (int.TryParse(strTemp, out nType))
                {
                    ptType = (PowerType)nType;
                    // Integers that are not a PowerType in the dictionary, or that equal None, are
                    // ignored rather than added as new keys.
                    if (m_PowerDict.ContainsKey(ptType))
                        m_PowerDict[ptType] = true;
                }
            }
        }

        /// <summary>
        /// Builds the text that SetPowerConfig reads back, holding only the granted permissions,
        /// each written as its integer value.
        /// </summary>
        public string GetPowerConfig()
        {
            StringBuilder sb = new StringBuilder(2000);

            foreach (KeyValuePair<PowerType, bool> kvTemp in this.m_PowerDict)
            {
                if (!kvTemp.Value)      //未启用
                    continue;

                sb.AppendFormat(STRING_FORMAT_ID, (int)kvTemp.Key);
            }
            // Drops the first character of the joined text; when nothing is granted the builder is
            // empty and an empty string is returned.
            if (sb.Length > 0)
                sb.Remove(0, 1);

            return sb.ToString();
        }

        /// <summary>
        /// Returns one row per dictionary entry, granted or not, in the dictionary's enumeration
        /// order, for display or editing; SetPowerTable reads the edited table back.
        /// </summary>
        public DataTable GetPowerTable()
        {
            DataTable dt = null;
            DataRow dr = null;
            string strName = string.Empty;

            if (null == dt)
            {
                dt = new DataTable();
                dt.Columns.Add(COLUMN_NAME_ID, typeof(int));
                dt.Columns.Add(COLUMN_NAME_TYPE, typeof(int));
                dt.Columns.Add(COLUMN_NAME_NAME, typeof(string));
                dt.Columns.Add(COLUMN_NAME_VALUE, typeof(bool));
            }
            foreach (KeyValuePair<PowerType, bool> kvTemp in this.m_PowerDict)
            {
                dr = dt.NewRow();
                dr[COLUMN_NAME_ID] = kvTemp.Key;
                // Integer division groups permissions by hundreds, for example 203 / 100 = 2 and
                // 199 / 100 = 1.
                dr[COLUMN_NAME_TYPE] = (int)kvTemp.Key / 100;
                strName = kvTemp.Key.ToString();
                // Keeps the text after the first underscore, so 支出记账_添加 becomes 添加; with no
                // underscore IndexOf gives -1 and the whole name is kept.
                strName = strName.Substring(strName.IndexOf('_') + 1);
                dr[COLUMN_NAME_NAME] = strName;
                dr[COLUMN_NAME_VALUE] = kvTemp.Value;

                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Overwrites only the flags named by the rows, without clearing first, so a permission
        /// with no row keeps its current value.
        /// </summary>
        public void SetPowerTable(DataTable dtPower)
        {
            foreach (DataRow drTemp in dtPower.Rows)
            {
                // The ID cell is unboxed as int and the VALUE cell as bool, so a table shaped like
                // GetPowerTable's output is expected. An ID not yet in the dictionary is added by
                // the indexer setter, not rejected.
                m_PowerDict[(PowerType)(int)drTemp[COLUMN_NAME_ID]] = (bool)drTemp[COLUMN_NAME_VALUE];
            }
        }

        /// <summary>
        /// The indexer setter adds the key if it is missing, so unlike HasPower this never throws
        /// for an absent value.
        /// </summary>
        public void AddPower(PowerType ptType)
        {
            m_PowerDict[ptType] = true;
        }

        public void RemovePower(PowerType ptType)
        {
            m_PowerDict[ptType] = false;
        }

        /// <summary>
        /// Maps a bill type to its add permission. The result is meant for HasPower, but None comes
        /// back for unmapped types, and HasPower(None) throws for a non-admin.
        /// </summary>
        public static PowerType GetPowerByOperType_BillAdd(OperType opType)
        {
            PowerType ptType = PowerType.None;

            switch (opType)
            {
                case OperType.支出:
                    ptType = PowerType.支出记账_添加;
                    break;
                case OperType.收入:
                    ptType = PowerType.收入记账_添加;
                    break;
                case OperType.借款:
                    ptType = PowerType.员工借款_添加;
                    break;
                case OperType.报账还款:
                    ptType = PowerType.报账还款_添加;
                    break;
                case OperType.应收款项:
                    ptType = PowerType.应收款项_添加;
                    break;
                case OperType.应收入账:
                    ptType = PowerType.应收入账_添加;
                    break;
                // Transfers in and out share one 转账取款 permission, so granting it covers both
                // directions.
                case OperType.转入:
                case OperType.转出:
                    ptType = PowerType.转账取款_添加;
                    break;
                case OperType.应付款项:
                    ptType = PowerType.应付款项_添加;
                    break;
                case OperType.应付入账:
                    ptType = PowerType.应付入账_添加;
                    break;
                case OperType.其他支出:
                    ptType = PowerType.其他支出_添加;
                    break;
                case OperType.其他收入:
                    ptType = PowerType.其他收入_添加;
                    break;
                // Any OperType not listed falls through and leaves the result as None.
                default:
                    break;
            }

            return ptType;
        }

        /// <summary>
        /// Same mapping as the add helper, but yields the edit (_修改) permission for each bill type.
        /// </summary>
        public static PowerType GetPowerByOperType_BillEdit(OperType opType)
        {
            PowerType ptType = PowerType.None;

            switch (opType)
            {
                case OperType.支出:
                    ptType = PowerType.支出记账_修改;
                    break;
                case OperType.收入:
                    ptType = PowerType.收入记账_修改;
                    break;
                case OperType.借款:
                    ptType = PowerType.员工借款_修改;
                    break;
                case OperType.报账还款:
                    ptType = PowerType.报账还款_修改;
                    break;
                case OperType.应收款项:
                    ptType = PowerType.应收款项_修改;
                    break;
                case OperType.应收入账:
                    ptType = PowerType.应收入账_修改;
                    break;
                case OperType.转入:
                case OperType.转出:
                    ptType = PowerType.转账取款_修改;
                    break;
                case OperType.应付款项:
                    ptType = PowerType.应付款项_修改;
                    break;
                case OperType.应付入账:
                    ptType = PowerType.应付入账_修改;
                    break;
                case OperType.其他支出:
                    ptType = PowerType.其他支出_修改;
                    break;
                case OperType.其他收入:
                    ptType = PowerType.其他收入_修改;
                    break;
                default:
                    break;
            }

            return ptType;
        }

        /// <summary>
        /// Same mapping, but yields the delete (_删除) permission; unmapped types again give None.
        /// </summary>
        public static PowerType GetPowerByOperType_BillDelete(OperType opType)
        {
            PowerType ptType = PowerType.None;

            switch (opType)
            {
                case OperType.支出:
                    ptType = PowerType.支出记账_删除;
                    break;
                case OperType.收入:
                    ptType = PowerType.收入记账_删除;
                    break;
                case OperType.借款:
                    ptType = PowerType.员工借款_删除;
                    break;
                case OperType.报账还款:
                    ptType = PowerType.报账还款_删除;
                    break;
                case OperType.应收款项:
                    ptType = PowerType.应收款项_删除;
                    break;
                case OperType.应收入账:
                    ptType = PowerType.应收入账_删除;
                    break;
                case OperType.转入:
                case OperType.转出:
                    ptType = PowerType.转账取款_删除;
                    break;
                case OperType.应付款项:
                    ptType = PowerType.应付款项_删除;
                    break;
                case OperType.应付入账:
                    ptType = PowerType.应付入账_删除;
                    break;
                case OperType.其他支出:
                    ptType = PowerType.其他支出_删除;
                    break;
                case OperType.其他收入:
                    ptType = PowerType.其他收入_删除;
                    break;
                default:
                    break;
            }

            return ptType;
        }

        /// <summary>
        /// Same mapping, but yields the verify (_审核) permission for each bill type.
        /// </summary>
        public static PowerType GetPowerByOperType_BillVerify(OperType opType)
        {
            PowerType ptType = PowerType.None;

            switch (opType)
            {
                case OperType.支出:
                    ptType = PowerType.支出记账_审核;
                    break;
                case OperType.收入:
                    ptType = PowerType.收入记账_审核;
                    break;
                case OperType.借款:
                    ptType = PowerType.员工借款_审核;
                    break;
                case OperType.报账还款:
                    ptType = PowerType.报账还款_审核;
                    break;
                case OperType.应收款项:
                    ptType = PowerType.应收款项_审核;
                    break;
                case OperType.应收入账:
                    ptType = PowerType.应收入账_审核;
                    break;
                case OperType.转入:
                case OperType.转出:
                    ptType = PowerType.转账取款_审核;
                    break;
                case OperType.应付款项:
                    ptType = PowerType.应付款项_审核;
                    break;
                case OperType.应付入账:
                    ptType = PowerType.应付入账_审核;
                    break;
                case OperType.其他支出:
                    ptType = PowerType.其他支出_审核;
                    break;
                case OperType.其他收入:
                    ptType = PowerType.其他收入_审核;
                    break;
                default:
                    break;
            }

            return ptType;
        }

        /// <summary>
        /// Same mapping, but yields the unverify (_反审) permission that reverses a verification; 转入
        /// and 转出 again share one value.
        /// </summary>
        public static PowerType GetPowerByOperType_BillUnverify(OperType opType)
        {
            PowerType ptType = PowerType.None;

            switch (opType)
            {
                case OperType.支出:
                    ptType = PowerType.支出记账_反审;
                    break;
                case OperType.收入:
                    ptType = PowerType.收入记账_反审;
                    break;
                case OperType.借款:
                    ptType = PowerType.员工借款_反审;
                    break;
                case OperType.报账还款:
                    ptType = PowerType.报账还款_反审;
                    break;
                case OperType.应收款项:
                    ptType = PowerType.应收款项_反审;
                    break;
                case OperType.应收入账:
                    ptType = PowerType.应收入账_反审;
                    break;
                case OperType.转入:
                case OperType.转出:
                    ptType = PowerType.转账取款_反审;
                    break;
                case OperType.应付款项:
                    ptType = PowerType.应付款项_反审;
                    break;
                case OperType.应付入账:
                    ptType = PowerType.应付入账_反审;
                    break;
                case OperType.其他支出:
                    ptType = PowerType.其他支出_反审;
                    break;
                case OperType.其他收入:
                    ptType = PowerType.其他收入_反审;
                    break;
                default:
                    break;
            }

            return ptType;
        }
    }
}
