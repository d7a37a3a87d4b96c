using System;
using System.Data;
using ZalneNex;
using valvaLin.Basic;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 备忘录（MemorandumInfo）：在表格中新增、修改后保存，删除所选；执行情况 0 = 未执行（到期时主窗口提醒）
    /// </summary>
    public class dlgMemorandum : dlgBasicInfo
    {
        public dlgMemorandum() : base("备忘录")
        {
        }

        protected override string Table { get { return "备忘录"; } }
        protected override string NameField { get { return "内容"; } }
        protected override string UsedField { get { return ""; } }

        protected override int SaveRow(DataRow dr)
        {
            // A null date becomes today. 制单人ID is set to the current user on every save, including
            // edits.
            return DataCRUDSql.SaveMemorandum(new MemorandumInfo { ID = Conv.ToInt32(dr["ID"]), 日期 = dr.IsNull("日期") ? DateTime.Today : Convert.ToDateTime(dr["日期"]), 相关客户 = dr["相关客户"].ToString(),
                内容 = dr["内容"].ToString().Trim(), 执行情况 = Conv.ToInt32(dr["执行情况"]), 类型 = Conv.ToInt32(dr["类型"]), 制单人ID = DataUser.CurrentUser.ID });
        }

        protected override bool DeleteRow(int nID)
        {
            return DataCRUDSql.DeleteMemorandum(nID);
        }
    }
}
