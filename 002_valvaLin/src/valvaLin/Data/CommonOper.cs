using System;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    /// <summary>
    /// 导入单据时用的通用操作
    /// </summary>
    public static class CommonOper
    {
        //单据表的新ID
        public static int GetAutoID(OperType operType)
        {
            return DataCRUDSql.CreateNewID(operType);
        }

        //金额，保留两位小数
        public static decimal GetAccount(decimal dcValue)
        {
            // Decimal Math.Round rounds a midpoint to even: 2.345 gives 2.34 and 2.355 gives 2.36.
            return Math.Round(dcValue, 2);
        }

        /// <summary>
        /// 保存一条基本资料（新增时取新ID），返回其ID，失败为0
        /// </summary>
        public static int CommonUpdate(object info)
        {
            // Any other type, null included, is cast to BasicCommonInfo for SaveBasic. A
            // non-matching object throws InvalidCastException.
            if (info is CustomerInfo)
                return DataCRUDSql.SaveCustomer((CustomerInfo)info);
            if (info is AccountInfo)
                return DataCRUDSql.SaveAccount((AccountInfo)info);
            if (info is EmployeeInfo)
                return DataCRUDSql.SaveEmployee((EmployeeInfo)info);
            if (info is SubjectInfo)
                return DataCRUDSql.SaveSubject((SubjectInfo)info);
            return DataCRUDSql.SaveBasic((BasicCommonInfo)info);
        }
    }
}
