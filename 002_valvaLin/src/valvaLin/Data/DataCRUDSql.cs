/*
 * Saves and deletes business records through the shared static SqlConn held in Instance, which
 * every query here uses and which has to be ready before any call. Each entity follows the same
 * path: a Save method picks an insert or update SQL template depending on whether the record's ID
 * is still unassigned (zero or less). A Build…Parameters helper then assigns a fresh ID and marks
 * the record visible when it is new, the command runs, and the method returns the record's ID on
 * success or 0 when no row changed. Delete methods pass a table key and an ID to a shared delete
 * helper. The bill and table helpers map an operation type to an ID, a bill number or a table
 * name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZalneNex;
using ZalneNex.Db;
using System.Data.SqlClient;
using System.Data;
using valvaLin.Data.Model;
using System.Windows.Forms;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        #region 变量

        //数据访问接口
        public static SqlConn Instance;//SQL数据版本

        //检查访问接口
        public static DataCRUDSql CheckInstance = new DataCRUDSql();
        #endregion


        #region 单据编号

        /// <summary>
        /// 获得新的单据信息
        /// </summary>
        public static void GetNewBillIdAndNo(BillInfoBase info)
        {
            //生成ID
            info.ID = CreateNewIDByOperType((OperType)info.操作类型);
            // The ID is always regenerated, but only a blank bill number is replaced, so a number
            // the caller already set is kept.
            if (IsNullOrEmptyString(info.单据编号))
            {
                //生成单据编号
                info.单据编号 = (string)CreateBillNoByOperType((OperType)info.操作类型, GetNow());
            }
        }

        #endregion



        #region 序号

        /// <summary>
        /// 新增ID 按表新增表对应的数量
        /// </summary>
        /// <param name="strTable"></param>
        /// <returns></returns>
        public static int CreateNewID(string strTable)
        {
            // Without an open shared connection no query is attempted and 0 comes back, the same
            // value the Save methods treat as an unassigned ID.
            if (!IsConnectionOpen(Instance))
            {
                return 0;
            }
            // The table name is formatted into the resource template as text, because a table name
            // cannot be passed as a SQL parameter.
            string strSQL = (string)FormatText(GetResourceText(528), strTable);
            // Unboxing with (int) needs the scalar to come back as an int; a long or decimal
            // result would throw InvalidCastException.
            int nn = (int)ExecuteScalarQuery(Instance, strSQL, new SqlParameter[0]);
            return nn;
        }

        /// <summary>
        /// 创建新ID
        /// </summary>
        /// <param name="operType"></param>
        /// <returns></returns>
        public static int CreateNewID(OperType operType)
        {
            // Resolves the operation type to its table and hands it to the name-based ID
            // generator.
            return CreateNewIDByName(GetTableByOperType(operType));
        }

        /// <summary>
        /// 单据表的名称
        /// </summary>
        /// <param name="operType"></param>
        /// <returns></returns>
        public static string GetTable(OperType operType)
        {
            string strSQL = "";
            // Operation types fall into four groups, and each group shares one table name from
            // resources; for example 借款 and 报账还款 both resolve to the same text.
            switch (operType)
            {
                case OperType.收入:
                case OperType.支出:
                case OperType.转入:
                case OperType.转出:
                case OperType.应收入账:
                case OperType.应付入账:
                    strSQL = (string)GetResourceText(808);
                    break;
                case OperType.应收款项:
                case OperType.应付款项:
                    strSQL = (string)GetResourceText(816);
                    break;
                case OperType.借款:
                case OperType.报账还款:
                    strSQL = (string)GetResourceText(828);
                    break;
                case OperType.其他收入:
                case OperType.其他支出:
                    strSQL = (string)GetResourceText(840);
                    break;
                // Any type not listed above, for example 其他 types added later to OperType, yields
                // an empty string rather than throwing.
                default:
                    strSQL = "";
                    break;
            }
            return strSQL;
        }

        #endregion

        #region 客户

        /// <summary>
        /// 判断客户是否存在
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public static bool IsCustomerExist(string strName)
        {
            // Any ID above zero counts as a match, so a result of 0 or a negative value means no
            // customer has that name.
            long nn = FindRecordID(GetResourceText(852), GetResourceText(860), strName);
            return nn > 0;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveCustomer(CustomerInfo info)
        {

            string strSQL = "";
            // The template is chosen before BuildCustomerParameters runs, because that helper
            // overwrites a non-positive ID with a new one; checking afterwards would always pick
            // the update statement.
            if (info.ID <= 0)
            {
                strSQL = (string)FormatWithArray(GetResourceText(1232), new object[0]);
            }
            else
            {
                strSQL = (string)FormatWithArray(GetResourceText(872), new object[0]);
            }

            // Example: a new customer with ID 0 gets ID 15 from CreateNewID inside the builder,
            // the insert affects one row and 15 is returned; an update that matches no row returns
            // 0.
            int nn = ExecuteNonQueryCommand(Instance, strSQL, ToSqlParameterArray(BuildCustomerParameters(info)));
            return nn > 0 ? info.ID : 0;
        }

        private static List<SqlParameter> BuildCustomerParameters(object e)
        {
            // The parameter is typed object and cast here, so passing anything other than a
            // CustomerInfo throws InvalidCastException.
            CustomerInfo info = (CustomerInfo)e;
            // A new customer gets its ID and Visible = 1 here; the info object is changed in
            // place, so the caller keeps the new ID even if the insert then changes no row.
            if (info.ID <= 0)
            {
                info.ID = CreateNewID(Helpers.ItemLookup.GetString(852));
                info.Visible = 1;
            }
            // SqlClient binds these by parameter name, so the list order need not follow the
            // template, but every name the template uses must be present.
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1690), info.客户名称));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1704), info.简拼));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1714), info.开户银行));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1728), info.账号));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1738), info.联系方式));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1752), info.地址));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1762), info.备注));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1772), info.联系人));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1784), info.初始应收));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1798), info.应收应付));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1812), info.登记日期));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1826), info.信用额度));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1840), info.Visible));
            // The ID parameter is sent for both statements; when inserting it carries the key just
            // generated above.
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1860), info.ID));
            return paraList;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteCustomer(int nID)
        {
            // Deletion goes through the shared helper with the customer table text; its result is
            // returned unchanged.
            return DeleteRecordByIDOnConn(Instance, GetResourceText(852), nID);
        }

        #endregion

        #region 账户

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveAccount(AccountInfo info)
        {
            string strSQL = "";
            // As with customers, the template must be chosen before the builder replaces a
            // non-positive ID.
            if (info.ID <= 0)
            {
                strSQL = (string)FormatWithArray(GetResourceText(2116), new object[0]);
            }
            else
            {
                strSQL = (string)FormatWithArray(GetResourceText(1870), new object[0]);
            }

            int nn = ExecuteNonQueryCommand(Instance, strSQL, ToSqlParameterArray(BuildAccountParameters(info)));
            // Returns the ID, new or existing, when at least one row changed, otherwise 0.
            return nn > 0 ? info.ID : 0;
        }

        private static List<SqlParameter> BuildAccountParameters(object e)
        {
            AccountInfo info = (AccountInfo)e;
            // New accounts draw their ID from the account table and become visible; several
            // parameter keys are the same ones the customer builder uses, so those parameters
            // share names.
            if (info.ID <= 0)
            {
                info.ID = CreateNewID(Helpers.ItemLookup.GetString(2388));
                info.Visible = 1;
            }
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(2396), info.账户名称));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1704), info.简拼));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1714), info.开户银行));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1728), info.账号));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(2410), info.初始金额));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(2424), info.账户余额));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1762), info.备注));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1840), info.Visible));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1860), info.ID));
            return paraList;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteAccount(int nID)
        {
            // Removes the account through the same shared delete helper, keyed by the account
            // table text.
            return DeleteRecordByIDOnConn(Instance, GetResourceText(2388), nID);
        }
        #endregion

        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveEmployee(EmployeeInfo info)
        {
            string strSQL = "";
            // Visible is set here and again in the builder for new records; the ID check still has
            // to come before the builder call so the insert template is chosen.
            if (info.ID <= 0)
            {
                info.Visible = 1;
                strSQL = (string)FormatWithArray(GetResourceText(2752), new object[0]);
            }
            else
            {
                strSQL = (string)FormatWithArray(GetResourceText(2438), new object[0]);
            }
            int nn = ExecuteNonQueryCommand(Instance, strSQL, ToSqlParameterArray(BuildEmployeeParameters(info)));
            // Returns the employee's ID, new or existing, if the command changed a row, else 0.
            return nn > 0 ? info.ID : 0;
        }

        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static List<SqlParameter> BuildEmployeeParameters(object e)
        {
            EmployeeInfo info = (EmployeeInfo)e;
            // A new employee gets its ID from the employee table's sequence before any parameter
            // is built, so the ID parameter below is never the unassigned value unless CreateNewID
            // returned 0.
            if (info.ID <= 0)
            {
                info.ID = CreateNewID(Helpers.ItemLookup.GetString(3098));
                info.Visible = 1;
            }
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3106), info.姓名));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1704), info.简拼));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3116), info.部门));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3126), info.住址));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1738), info.联系方式));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3136), info.Email));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3152), info.QQ_MSN));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1762), info.备注));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3170), info.初始欠款));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3184), info.尚欠金额));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1840), info.Visible));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1860), info.ID));
            return paraList;
        }

        public static bool DeleteEmployee(int nID)
        {
            // Removes the employee through the shared delete helper, keyed by the employee table
            // text.
            return DeleteRecordByIDOnConn(Instance, GetResourceText(3098), nID);
        }

        /// <summary>
        /// 往来科目
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveSubject(SubjectInfo info)
        {
            string strSQL = "";
            // Same insert-or-update choice as the other Save methods, made before the builder
            // assigns an ID.
            if (info.ID <= 0)
            {
                strSQL = (string)FormatWithArray(GetResourceText(3386), new object[0]);
            }
            else
            {
                strSQL = (string)FormatWithArray(GetResourceText(3198), new object[0]);
            }
            int nn = ExecuteNonQueryCommand(Instance, strSQL, ToSqlParameterArray(BuildSubjectParameters(info)));
            // Returns the subject's ID when a row changed, else 0.
            return nn > 0 ? info.ID : 0;
        }


        /// <summary>
        /// 往来科目
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static List<SqlParameter> BuildSubjectParameters(object e)
        {
            SubjectInfo info = (SubjectInfo)e;
            if (info.ID <= 0)
            {
                info.ID = CreateNewID(Helpers.ItemLookup.GetString(3734));
                info.Visible = 1;
                // A new subject's full name starts as its own name; existing subjects keep the
                // FullName they already carry.
                info.FullName = info.Name;
            }
            List<SqlParameter> paraList = new List<SqlParameter>();
            // The ID comes first here, unlike the other builders; with named binding its position
            // has no effect.
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1860), info.ID));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3746), info.ParentID));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3768), info.Name));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3782), info.FullName));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3804), info.ParentName));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3830), info.JP));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3840), info.Memo));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(3854), info.Type));
            paraList.Add(new SqlParameter(Helpers.ItemLookup.GetString(1840), info.Visible));
            return paraList;
        }

        public static bool DeleteSubject(int nID)
        {
            // Removes the subject through the shared delete helper, keyed by the subject table
            // text.
            return DeleteRecordByIDOnConn(Instance, GetResourceText(3734), nID);
        }

        #region 基本信息表



        /// <summary>
        /// 基本信息表
        /// </summary>
        /// <returns></returns>
        public static int SaveBasic(BasicCommonInfo info)
        {
            // Unlike the other Save methods, the table name comes from info.Table and is formatted
            // into the template, so one pair of templates serves every basic-information table.
            string strSQL = "";
            if (info.ID <= 0)
            {
                strSQL = (string)FormatText(GetResourceText(4030), info.Table);
            }
            else
            {
                strSQL = (string)FormatText(GetResourceText(3868), info.Table);
            }
            // The returned ID is read after BuildBasicParameters runs, so it reflects any ID that
            // helper sets.
            int nn = ExecuteNonQueryCommand(Instance, strSQL, ToSqlParameterArray(BuildBasicParameters(info)));
            return nn > 0 ? info.ID : 0;
        }
        #endregion
    }
}
