/*
 * Runs the dialog's verify and cancel-verify actions over the grid's selected rows, and adds
 * print, export and refresh hooks. VerifyBill asks once for confirmation, then maps each selected
 * view row to its DataTable row. For verify it calls verifyBill, which re-checks the bill's stored
 * state and runs the verify inside one database transaction. For cancel it checks the cancel
 * permission before calling SetNotVerify. Per-row outcomes go into one message listing at most 21
 * rows, followed by a sound and a summary, and the grid is re-queried when any row succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using valvaLin.Basic;
using valvaLin.Data;

namespace valvaLin.CashManager
{
    /// <summary>
    /// 审核界面
    /// </summary>
    public partial class dlgVerifyEx : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {                
        #region "打印 导出"

        /// <summary>
        /// 打印
        /// </summary>
        public void Print()
        {
            ThisPublic.Print(gridCtrl, this.TabText);
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export()
        {
            // Export hands the grid view to ThisPublic.Copy rather than building its own output.
            ThisPublic.Copy(gridView);
        }
        
        #endregion

        #region "操作单据"

        /// <summary>
        /// 记录日志
        /// </summary>
        private void SaveLog(bool isSucceed, string reason)
        {
            // The log names the dialog's billType and opType members, not the row values from
            // verifyBill, and appends the reason only on failure.
            string log = string.Format("审核单据{0}-{1} 审核{2}({0}={1},{2})",
                ZalneNex.DataCRUD.GetName(billType), ZalneNex.DataCRUD.GetName(opType),
                (isSucceed ? "成功." : "失败." + reason));
            DataCRUDSql.SaveLog(LogType.审核单据, log);
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        private bool verifyBill(DataRow dr, string xml, out string failedMsg)
        {
            SqlConn conn = DataMgrSql.Instance.DBHelper;
            bool result = true;            
            failedMsg = "";
            // The state check, the optional delete and the verify share this transaction, which is
            // committed or rolled back once, after all the checks.
            conn.BeginTrans();

            string finder = Convert.ToString(dr[DataCRUD.FIELD_FINDER]);
            // The verify time is read from the database clock, not from the local machine.
            DateTime verifyDate = DataCRUDSql.GetDBCurrentTime();

            // The bill and its kind are this row's own, as the screen's verify button reads them.
            int id = (int)dr[(string)WnNSofmUXKE8Dv3oMIOT(17328)];
            OperType opType = (OperType)dr[(string)WnNSofmUXKE8Dv3oMIOT(25034)];

            //检查单据状态
            BillState state = DataCRUDSql.GetBillState(opType, id);
            // The state is re-read from the database because the grid row may be stale; cancelled,
            // deleted and expired bills stop here with a message.
            if (state == BillState.已弃审)
            {
                failedMsg = "已被取消审核，\n请先刷新以获取最新数据后再重试.";
                result = false;

                // A user with delete rights may delete the cancelled bill instead; if they confirm
                // and the delete succeeds, result becomes true again and the verify step below
                // still runs.
                if (DataUser.HasPowerDeleteBill(opType, false))
                {//如果有删除权限 允许弃审
                    failedMsg = "已被取消审核，\n是否删除单据并弃审?";
                    if (PublicFunc.MsgQuestion(failedMsg))
                    {
                        result = DataCRUDSql.DeleteBillWithoutVerify(opType, id); //先删除 一样可以放弃
                    }
                }
            }            
            else if (state == BillState.已删除)
            {
                failedMsg = "已被删除，请先刷新以获取最新数据后再重试.";
                result = false;
            }
            else if (state == BillState.已过期)
            {
                failedMsg = "已过期.";
                result = false;
            }

            //生成账务系统数据
            if (result)
            {
                // A false return here rolls back everything done in this transaction, including
                // any delete above.
                result = DataCRUDSql.Verify(dr, (int)VerifyState.已审核, xml,  finder, verifyDate);
                if (!result)
                    failedMsg = "数据操作过程中出现错误.";
            }           
            
            if (result)
                conn.Commit();
            else
                conn.Rollback();

            //日志
            SaveLog(result, failedMsg);

            return result;
        }
        
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="isVerify">审核/取消审核</param>
        /// <param name="xml">编辑删除等相关属性</param>
        private void VerifyBill(bool isVerify, string xml)
        {
            // These are view handles; they are mapped to data-source indices below so a sorted or
            // filtered grid still reaches the right DataTable row.
            int[] selRows = gridView.GetSelectedRows();
            if (selRows.Length == 0)
            {
                PublicFunc.MsgError("请选择至少一个单据.");
                return;
            }

            if (!PublicFunc.MsgQuestion("确定执行本次操作吗?"))
                return;

            // 审核
            int cnt = 0, succeedCnt=0;
            // cnt counts rows that end with an empty failedMsg and drives the summary and the
            // refresh; succeedCnt counts true returns and only picks the sound.
            string result = "";
            for (int i = 0; i < selRows.Length; i++)
            {                
                int row = gridView.GetDataSourceRowIndex(selRows[i]);
                DataTable dt = (DataTable)gridCtrl.DataSource;
                DataRow dr = dt.Rows[row];

                string failedMsg="";
                if (isVerify)
                {
                    if (verifyBill(dr, xml, out failedMsg))
                    {                       
                        succeedCnt++;                        
                    }
                }
                else
                {//取消审核
                    // Cancel is refused without calling SetNotVerify when the user is not a super
                    // user, the no-verifier setting is on, and either the selected user name is
                    // set and differs from the login, or the selected user has no checkers.
                    int id = (int)dr[(string)WnNSofmUXKE8Dv3oMIOT(17328)];
                    OperType opType = (OperType)dr[(string)WnNSofmUXKE8Dv3oMIOT(25034)];
                    //非审核人/超级用户是否可以取消审核
                    if (!isSuperUser && SysCfg.NoVerifierCancleVerify() &&
                        ((selUserName != "" && selUserName != SysCfg.GetUserName()) ||
                         (DataUtil.GetCheckerCnt(selUserID) == 0)))
                    {//非审核人/超级用户 且 设置非审核人不能取消审核选项 且
                        // 财务用户已设置复核人  审核人name:by未输入<>
                        failedMsg = "设置为只允许审核人或复核人或超级用户才可以取消审核.";                        
                    }
                    else if (VerifyBillEx.SetNotVerify(opType, id, out failedMsg))
                    {
                        succeedCnt++;
                    }
                }

                //显示结果记录
                string sMsg = "已审核";
                if (!isVerify)
                    sMsg = "未审核";
                string line = ThisPublic.GetGridText(dr, "编码") + sMsg;
                // An empty failedMsg is what marks a row as successful here, whatever the bool
                // returned above.
                if (failedMsg != "")
                    line += "失败."+failedMsg;                
                else {
                    cnt++;
                    line += "成功.";
                }
                line += "\n";

                // Only the first 21 selected rows (index 0 to 20) are listed; later rows are still
                // processed and counted in the summary below.
                if (i <= 20)
                    result += line;
                else if (i == 21)
                    result += "...\n";

                
            }

            // The OK sound plays only when every selected row returned true; for example, 5
            // selected with 4 successes plays the error sound.
            if (succeedCnt > 0 && succeedCnt == selRows.Length)
                ZalneNex.PublicFunc.PlayOKSound();
            else
                ZalneNex.PublicFunc.PlayErrorSound();

            // Every selected row is processed, so failures are the selection length minus the
            // successes.
            result += "成功" + cnt + "条,失败" + (selRows.Length - cnt) + "条.";
            MsgResult(result);

            // The grid is re-queried only when at least one row succeeded, so it shows the new
            // states.
            if (cnt > 0)
            {
                // 刷新
                query();
            }
        }
        
        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="frm">调用Form</param>
        public void 刷新(Form frm) { refresh(); }
    }
}
