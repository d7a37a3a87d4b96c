/*
 * Saves users and cash receipt and payment bills through the shared Instance connection. Each save
 * builds a SqlParameter list from a model object and runs an INSERT or UPDATE, choosing between
 * them by whether the object's ID is still zero or negative. For new records the parameter
 * builders assign the ID, and for bills also the bill number, onto the object itself, so callers
 * read the saved ID back from it. Bill SQL comes from DataCRUDBase and also receives ten extension
 * field parameters. The verify variants then call UpdateRecPayForEnterInto for operation types 5
 * and 6.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using valvaLin.Data.Model;
namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        /// <summary>
        /// Builds the name, short spelling, memo, visibility and ID parameters shared by basic
        /// records. A record with ID &lt;= 0 counts as new: it gets an ID from CreateNewID for its
        /// own table and is made visible (1) before the parameters are read, which changes the
        /// passed object.
        /// </summary>
        static List<SqlParameter> GetBasicParamsCommPart(BasicCommonInfo e)
        {
            if (e.ID <= 0)
            {
                e.ID = CreateNewID(e.Table);
                e.Visible = 1;
            }
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@名称", e.Name));
            paras.Add(new SqlParameter("@简拼", e.JP));
            paras.Add(new SqlParameter("@备注", e.Memo));
            paras.Add(new SqlParameter("@Visible", e.Visible));
            paras.Add(new SqlParameter("@ID", e.ID));
            return paras;
        }

        /// <summary>
        /// 删除基础资料
        /// </summary>
        /// <param name="strTable"></param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteBasic(string strTable, int nID)
        {
            // Removes the row with this ID from whichever table the caller names, through
            // DeleteRecordByIDOnConn on the shared instance.
            return DeleteRecordByIDOnConn(Instance, strTable, nID);
        }

        /// <summary>
        /// 保存用户
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveUser(UserInfo info)
        {
            string strSQL;
            // The ID is tested before BuildUserInfoParams runs, because that builder replaces a
            // non-positive ID with a new one; testing afterwards would choose UPDATE for a row
            // that does not exist yet.
            if (info.ID <= 0)
            {
                strSQL = "INSERT INTO 用户表(ID,用户名称,简拼,密码,员工ID,备注,计时器单价,积分,权限,Visible) Values(@ID,@用户名称,@简拼,@密码,@员工ID,@备注,@计时器单价,@积分,@权限,@Visible)";
            }
            else
            {
                strSQL = "Update 用户表 Set 用户名称=@用户名称,简拼=@简拼,密码=@密码,员工ID=@员工ID,备注=@备注,计时器单价=@计时器单价,积分=@积分,权限=@权限,Visible=@Visible Where ID=@ID";
            }
            // BuildUserInfoParams runs only after the statement is chosen and writes any new ID
            // into info, which is why the method returns info.ID rather than something read from
            // the query.
            int ret = Instance.ExecuteNonQuery(strSQL, BuildUserInfoParams(info).ToArray());
            // ExecuteNonQuery gives the affected row count; a count of zero means nothing was
            // written and is reported to the caller as 0.
            if (ret > 0)
            {
                return info.ID;
            }
            return 0;
        }
        /// <summary>
        /// Builds every parameter the user table statements use. SaveUserPower and EditUserPswd
        /// pass this full list too, even though their statements may name only some of these
        /// parameters.
        /// </summary>
        static List<SqlParameter> BuildUserInfoParams(UserInfo e)
        {
            if (e.ID <= 0)
            {
                e.ID = CreateNewID("用户表");
                e.Visible = 1;
            }
            List<SqlParameter> paras = new List<SqlParameter>();
            paras.Add(new SqlParameter("@用户名称", e.用户名称));
            paras.Add(new SqlParameter("@简拼", e.简拼));
            paras.Add(new SqlParameter("@密码", e.密码));
            paras.Add(new SqlParameter("@员工ID", e.员工ID));
            paras.Add(new SqlParameter("@备注", e.备注));
            paras.Add(new SqlParameter("@权限", e.权限));
            paras.Add(new SqlParameter("@Visible", e.Visible));
            paras.Add(new SqlParameter("@ID", e.ID));
            // UserInfo holds no timer price or points; the user table's columns take 0.
            paras.Add(new SqlParameter("@计时器单价", 0m));
            paras.Add(new SqlParameter("@积分", (object)0));
            return paras;
        }
        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteUser(int nID)
        {
            return DeleteRecordByIDOnConn(Instance, "用户表", nID);
        }
        /// <summary>
        /// 修改权限根据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveUserPower(UserInfo info)
        {
            // Only the permission column is updated, but the statement is still bound to the full
            // user parameter list.
            string strSQL = "Update 用户表 Set 权限=@权限 Where ID=@ID";
            int ret = Instance.ExecuteNonQuery(strSQL, BuildUserInfoParams(info).ToArray());
            if (ret > 0)
            {
                return info.ID;
            }
            return 0;
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool EditUserPswd(UserInfo info)
        {
            // Unlike the other saves here, this one first checks the shared connection and returns
            // false without running anything when IsConnectionOpen reports it is not open.
            if (!IsConnectionOpen(Instance))
            {
                return false;
            }
            // The password statement text comes from DataCRUDBase and is bound to the same user
            // parameter list as the other user saves.
            string strSQL = DataCRUDBase.EditPasswordSQL;
            int ret = Instance.ExecuteNonQuery(strSQL, BuildUserInfoParams(info).ToArray());
            if (ret > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取默认科目
        /// </summary>
        /// <param name="stType"></param>
        /// <returns></returns>
        public static DataTable GetSubject(SubjectType stType)
        {
            // Category codes used: income subjects match 0 or 2, expense subjects 1 or 2, and
            // income-and-expense subjects only 2, so category 2 appears in every filtered list.
            // Any other SubjectType leaves the fragment empty. For example, 支出科目 yields " and 科目类别
            // in (1,2)".
            string strWhere = "";
            if (stType == SubjectType.收入科目)
            {
                strWhere = strWhere + string.Format(" and 科目类别 in ({0},{1})", 0, 2);
            }
            else if (stType == SubjectType.支出科目)
            {
                strWhere = strWhere + string.Format(" and 科目类别 in ({0},{1})", 1, 2);
            }
            else if (stType == SubjectType.收支科目)
            {
                strWhere = strWhere + string.Format(" and 科目类别 = {0}", 2);
            }
            // The fragment replaces placeholder {0} in DataCRUDBase.strGetSubjectSql; an empty
            // fragment adds no subject category condition.
            string strSQL = string.Format(DataCRUDBase.strGetSubjectSql, strWhere);
            return Instance.GetTable(strSQL);
        }

        /// <summary>
        /// New bills (ID &lt;= 0) get both ID and bill number from GetNewBillIdAndNo before any
        /// field is read. Unaudited bills have 审核人ID reset to 0. The casts to InOutInfo require the
        /// passed object to be an InOutInfo, otherwise they throw InvalidCastException.
        /// </summary>
        static List<SqlParameter> BuildBillInfoParams(BillInfoBase e)
        {
            if (e.ID <= 0)
            {
                GetNewBillIdAndNo(e);
            }
            if (e.单据状态 == BillState.未审核)
            {
                e.审核人ID = 0;
            }
            List<SqlParameter> paras = new List<SqlParameter>();
            //基础字段
            paras.Add(new SqlParameter("@ID", e.ID));
            paras.Add(new SqlParameter("@单据编号", e.单据编号));
            // The date is sent twice: as text formatted with DateTimeFormat, and on the next line
            // as a date value with the time of day dropped.
            paras.Add(new SqlParameter("@日期", e.日期.ToString(DateTimeFormat)));
            paras.Add(new SqlParameter("@日期D", e.日期.Date));
            paras.Add(new SqlParameter("@经手人ID", e.经手人ID));
            paras.Add(new SqlParameter("@摘要", e.摘要));
            //出纳独有
            paras.Add(new SqlParameter("@账户ID", ((InOutInfo)e).账户ID));
            paras.Add(new SqlParameter("@客户ID", ((InOutInfo)e).客户ID));
            paras.Add(new SqlParameter("@科目ID", ((InOutInfo)e).科目ID));
            paras.Add(new SqlParameter("@支付方式ID", ((InOutInfo)e).支付方式ID));
            paras.Add(new SqlParameter("@凭证ID", ((InOutInfo)e).凭证ID));
            paras.Add(new SqlParameter("@应收应付", ((InOutInfo)e).应收应付));
            paras.Add(new SqlParameter("@收入", ((InOutInfo)e).收入));
            paras.Add(new SqlParameter("@支出", ((InOutInfo)e).支出));
            paras.Add(new SqlParameter("@操作类型", e.操作类型));
            paras.Add(new SqlParameter("@制单人ID", e.制单人ID));
            paras.Add(new SqlParameter("@审核人ID", e.审核人ID));
            paras.Add(new SqlParameter("@审核日期", e.审核日期));
            paras.Add(new SqlParameter("@单据状态ID", e.单据状态ID));
            paras.Add(new SqlParameter("@相关单据ID", ((InOutInfo)e).相关单据ID));
            return AddBillFieldParams(paras, e);
        }

        /// <summary>
        /// 扩展字段
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        static List<SqlParameter> AddBillFieldParams(List<SqlParameter> e, object o)
        {
            // Appends @field_0 through @field_9 from the bill's field array, so the array needs at
            // least ten entries or indexing throws; o must also be a BillInfoBase for the cast.
            for (int i = 0; i < 10; i++)
            {
                string strPara = string.Format("@field_{0}", i);
                e.Add(new SqlParameter(strPara, ((BillInfoBase)o).field[i]));
            }
            return e;
        }

        /// <summary>
        /// 保存收入单
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveInOutIn(InOutInfo info)
        {
            string strSQL;
            if (info.ID <= 0)
            {
                strSQL = DataCRUDBase.strSaveInOutInSql;
            }
            else
            {
                strSQL = DataCRUDBase.strModifyInOutInSql;
            }

            // Unlike SaveUser, the result comes from ExecuteScalar: the statement's returned value
            // is cast to int and, when positive, written back into info.ID.
            int ret = (int)Instance.ExecuteScalar(strSQL, BuildBillInfoParams(info).ToArray());
            if (ret > 0)
            {
                info.ID = ret;
                return info.ID;
            }
            return 0;
        }

        /// <summary>
        /// 保存收入单，含审核
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveInOutInVerify(InOutInfo info)
        {
            bool isSaved = false;
            string strSQL = DataCRUDBase.strSaveInOutInVerifySql;
            object ret = Instance.ExecuteScalar(strSQL, BuildBillInfoParams(info).ToArray());
            // The is-int test makes a null or non-integer scalar count as not saved instead of
            // failing on the cast.
            if (ret is int && (int)ret > 0)
            {
                isSaved = true;
                // For operation types 5 and 6, success also depends on UpdateRecPayForEnterInto
                // for the bill's ID; if that call returns false, the whole save reports 0.
                if (info.操作类型 == 5 || info.操作类型 == 6)
                {
                    isSaved = UpdateRecPayForEnterInto(info.ID);
                }
            }
            if (isSaved)
            {
                // Returns the ID that BuildBillInfoParams placed on info, not the scalar the
                // statement returned.
                return info.ID;
            }
            return 0;
        }

        /// <summary>
        /// 保存支出单
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveInOutOut(InOutInfo info)
        {
            string strSQL;
            if (info.ID <= 0)
            {
                strSQL = DataCRUDBase.strSaveInOutOutSql;
            }
            else
            {
                strSQL = DataCRUDBase.strModifyInOutOutSql;
            }
            // Follows SaveInOutIn, but on success returns the ID already on info rather than
            // assigning the scalar to it.
            int ret = (int)Instance.ExecuteScalar(strSQL, BuildBillInfoParams(info).ToArray());
            if (ret > 0)
            {
                return info.ID;
            }
            return 0;
        }

        /// <summary>
        /// 保存支出单，含审核
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveInOutOutVerify(InOutInfo info)
        {
            bool isSaved = false;
            string strSQL = DataCRUDBase.strSaveInOutOutVerifySql;
            // Mirrors SaveInOutInVerify with the expense statement, including the extra
            // UpdateRecPayForEnterInto step for operation types 5 and 6.
            object ret = Instance.ExecuteScalar(strSQL, BuildBillInfoParams(info).ToArray());
            if (ret is int && (int)ret > 0)
            {
                isSaved = true;
                if (info.操作类型 == 5 || info.操作类型 == 6)
                {
                    isSaved = UpdateRecPayForEnterInto(info.ID);
                }
            }
            if (isSaved)
            {
                return info.ID;
            }
            return 0;
        }
    }


}
