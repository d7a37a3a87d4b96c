using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Common;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    // 审核界面：上表为可审核的单据类型，下表为所选类型的单据
    public partial class dlgVerify
    {
        private System.ComponentModel.IContainer components;
        private bool bInitialized;          // 界面已初始化
        private GridColumn colSelect;       // 选择列

        // 与其它审核界面同号的隐藏文字（字段名、提示）
        private static class Resource
        {
            public static string FIELD_NAME_ID { get { return GetString(17328); } }
            public static string FIELD_NAME_VERIFY { get { return GetString(165470); } }
            public static string FIELD_NAME_TYPE { get { return GetString(25034); } }
            public static string STR_VERIFY { get { return GetString(165752); } }
            public static string STR_VERIFY_CONTINUE { get { return GetString(165792); } }
        }

        internal static string GetString(int id)
        {
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id);
        }

        internal static bool IsVerifyDisabled() { return ThisPublic.ShowDisconnectMsg(); }
        internal static bool CanVerify(object e) { return ((Main)e).DoCheckTrial(); }
        internal static bool ConfirmMessage(object e) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e); }
        internal static void ShowMessage(object e) { ZalneNex.Dev.PublicFunc.MsgError((string)e); }
        internal static object ValueOrDefault(object value, object replacement) { return ZalneNex.PublicFunc.IsNull(value, replacement); }
        internal static bool SetVerified(OperType opType, int nID, bool bVerify) { return DataCRUDSql.VerifyBill(opType, nID, bVerify); }
        internal static void CommitVerify() { ZalneNex.PublicFunc.PlayOKSound(); }
        internal static void NotifyVerified(object e, object f) { ((Main)e).刷新((Form)f); }

        // 上表：当前用户可审核的单据类型
        public void RefreshTheData(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The summary and detail tables both use this runtime name. LoadDetail reads the
            // focused row and filters the detail by it, so the two must match.
            dt.Columns.Add(Resource.FIELD_NAME_TYPE, typeof(int));
            dt.Columns.Add("FieldB", typeof(string));   // 设计器的上表列（colSummary2）绑定 FieldB：单据类型名
            foreach (var item in DataUser.GetAllPowerVerifyEx())
            {
                // Only types whose verify power value is 1 are listed.
                if (item.Value == 1)
                {
                    dt.Rows.Add((int)item.Key, item.Key.ToString());
                }
            }
            gridControlSummary.DataSource = dt;
            // The detail is loaded for whichever row the new source leaves focused. With no rows,
            // the detail grid is emptied.
            LoadDetail();
        }

        // 下表：上表所选类型的单据，加一个选择列
        private void LoadDetail()
        {
            DataRow master = gridViewSummary.GetFocusedDataRow();
            // The Tag holds the OperType of the focused type, or null when nothing is focused.
            labelDetail.Tag = master == null ? null : (object)(OperType)(int)master[Resource.FIELD_NAME_TYPE];
            // With nothing focused, no query runs and the detail grid is cleared.
            DataTable dt = master == null ? null : DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base);
            if (dt != null)
            {
                if (dt.Columns.Contains(Resource.FIELD_NAME_TYPE))
                {
                    dt.DefaultView.RowFilter = string.Format("{0} = {1}", Resource.FIELD_NAME_TYPE, (int)master[Resource.FIELD_NAME_TYPE]);
                    // ToTable copies only the matching rows into a new table, so the check column
                    // added below belongs to that copy.
                    dt = dt.DefaultView.ToTable();
                }
                if (!dt.Columns.Contains(Resource.FIELD_NAME_VERIFY))
                {
                    // An added bool column starts every cell as DBNull, not false.
                    dt.Columns.Add(Resource.FIELD_NAME_VERIFY, typeof(bool));
                }
            }
            gridControlDetail.DataSource = dt;
        }

        private void OpenFocusedBill(GridView view)
        {
            BillOperation.EditFocusedBill(this, view);
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            btnOKcb_Click(sender, e);
        }

        private void gridViewDetail_DoubleClick(object sender, EventArgs e)
        {
            GridButton_Click(sender, e);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControlDetail, this.Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridControlDetail, this.Text);
        }
    }
}
