using System;
using System.Data;
using ZalneNex;
using valvaLin.Basic;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 日记事（NoteInfo）：在表格中新增、修改后保存，删除所选
    /// </summary>
    public class dlgNote : dlgBasicInfo
    {
        public dlgNote() : base("日记事")
        {
        }

        protected override string Table { get { return "日记事"; } }
        protected override string NameField { get { return "内容"; } }
        protected override string UsedField { get { return ""; } }

        protected override int SaveRow(DataRow dr)
        {
            // A null date becomes today. 制单人ID is set to the current user on every save, including
            // edits.
            return DataCRUDSql.SaveNote(new NoteInfo { ID = Conv.ToInt32(dr["ID"]), 日期 = dr.IsNull("日期") ? DateTime.Today : Convert.ToDateTime(dr["日期"]), 内容 = dr["内容"].ToString().Trim(), 制单人ID = DataUser.CurrentUser.ID });
        }

        protected override bool DeleteRow(int nID)
        {
            return DataCRUDSql.DeleteNote(nID);
        }
    }
}
