/*
 * Backs a docked income and expense window. The constructor loads, for each configured income
 * (Rec) and expense (Pay) name, that name's Assort table from AssortName into a cached table array
 * and a matching grid, and wires the closing and background-refresh handlers. 刷新 is the central
 * refresh path: 修改保存 must first resolve pending edits, then it either rebuilds per-OperType
 * summary text from InOutBase and InOutDetail (overview node) or rebinds and filters the cached
 * table for the selected tree node. indexTab, the cached tables and the tree's focused node are
 * shared by the refresh, save, print, export, entry-dialog and filter handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using NPOI.HSSF.UserModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using ZalneNex.Db;
using ZalneNex.Dev;
using valvaLin.Data;

namespace valvaLin.CashManager
{
    internal delegate void AddToListEventHander(object sender, EventArgs e);

    public partial class dlgRecPay : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgRecPay()
        {
            InitializeComponent();

            // In the designer only the generated layout is built; handler wiring and database
            // loading are skipped.
            if (DesignMode)
                return;

            // Closing is always cancelled in dlgRecPay_FormClosing, so this handler keeps the
            // window alive by floating its pane instead.
            this.FormClosing += new FormClosingEventHandler(dlgRecPay_FormClosing);
            刷新IList.DoWork += new DoWorkEventHandler(刷新IList_DoWork);
            刷新IList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(刷新IList_RunWorkerCompleted);

            // Starts the operation-type combo on its first entry so later code never reads an
            // unselected combo.
            cmbOperType.SelectedIndex = 0;
            listRec = new List<string>();
            listPay = new List<string>();

            // Copies the configured income names; list position N is used as the index into dtsRec
            // and gridControlRec.
            foreach (string stm in GlobalPara.SystemParameters.DicParamNames[GlobalPara.DicKey.RecNames])
            {
                listRec.Add(stm);
            }
            foreach (string stm in GlobalPara.SystemParameters.DicParamNames[GlobalPara.DicKey.PayNames])
            {
                listPay.Add(stm);
            }

            // One pooled connection serves every per-name query and is returned in the finally
            // block even when a query throws.
            SqlConn conn = DataMgrSql.Instance.GetConn();
            try
            {
                for (int dwi = 0; dwi < listRec.Count; dwi++)
                {
                    // The name is quoted by DataUser.QuotedStr before it is placed into the
                    // ClassName filter.
                    string stSql = string.Format("select Assort from AssortName Where ClassName={0}", DataUser.QuotedStr(listRec[dwi]));
                    DataTable dtAssort = conn.ExecuteForTable(stSql);

                    // A null result ends the constructor here, so later names, the date combos and
                    // 查询SqlComm stay unset.
                    if (dtAssort == null)
                        return;
                    // The cached table is the same object the grid binds to, so grid edits change
                    // its row states, which 修改保存 later reads.
                    dtsRec[dwi] = dtAssort;

                    // The single banded view is reconfigured for each name with that name's
                    // column-config string.
                    DevColumnConfig.Instance.InitGridColumnConfig(bandedGridViewRec, contextMenuStripGrid, buildColumnConfigString(listRec[dwi]));
                    gridControlRec[dwi].DataSource = dtAssort;
                }
                // Same load as the income loop, filling dtsPay and gridControlPay at the matching
                // index.
                for (int dwi = 0; dwi < this.listPay.Count; dwi++)
                {
                    string stSql = string.Format("select Assort from AssortName Where ClassName={0}", DataUser.QuotedStr(listPay[dwi]));
                    DataTable dtAssort = conn.ExecuteForTable(stSql);

                    if (dtAssort == null)
                        return;
                    dtsPay[dwi] = dtAssort;

                    DevColumnConfig.Instance.InitGridColumnConfig(bandedGridViewPay, contextMenuStripGrid, buildColumnConfigString(listPay[dwi]));
                    gridControlPay[dwi].DataSource = dtAssort;
                }
            }
            finally
            {
                DataMgrSql.Instance.ReturnConn(conn);
            }
            // Links each begin/end date pair to its range combo; the plain pair drives detail
            // queries and the Comm pair drives summaries.
            DevDateEdit.SetDateCombo(dateEditBegin, dateEditEnd, comboBoxDate, null);
            DevDateEdit.SetDateCombo(dateEditBeginComm, dateEditEndComm, comboBoxDateComm, null);

            // Column list for the InOutBase table, prefixed with DataUser.DatabaseName.
            查询SqlComm = string.Format("Select DateTime ,Comment ,Commentary,Sender , Creator,Flows ,OperType, OutInType,Reconciliation, OperNo , CommentSup from {0}InOutBase",
                DataUser.DatabaseName);
        }

        /// <summary>
        /// Only the type, comment and date range are forwarded; SendName is accepted but not passed
        /// on.
        /// </summary>
        public void 查看明细(string OperType, string Comm, string SendName, DateTime dt1, DateTime dt2)
        {
            ThisPublic.ShowDetailListBusiness(OperType, Comm, dt1, dt2);
        }

        private void dlgRecPay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Floating the pane and cancelling the close means the window is hidden from its dock
            // position rather than disposed.
            dockPane1.Float = true;
            e.Cancel = true;
        }

        List<string> listRec;
        List<string> listPay;

        private const string comm = "条目";
        private const string comm23 = "备注";
        private const string overview = "查询统计";

        /// <summary>
        /// Refreshes the current tab: it stops when unsaved edits are cancelled, when the tab
        /// control is hidden, or when the focused tree node is missing or has children, so only
        /// leaf nodes rebind.
        /// </summary>
        private void 刷新()
        {
            // Runs before the grid is unbound, so pending edits are still reachable in
            // dtsRec[indexTab].
            if (!修改保存())
                return;
            if (!tabControlRec.Visible)
                return;

            bandedGridViewRec.Focus();

            if (treeListRecType.FocusedNode == null)
                return;
            if (treeListRecType.FocusedNode.Nodes.Count > 0)
                return;

            // Unbinding first leaves the grid empty if a later check returns early.
            gridControlRec[indexTab].DataSource = null;

            // The overview leaf, tagged 查询统计, builds summaries instead of showing a cached Assort
            // table.
            if (treeListRecType.FocusedNode.Tag.ToString() == overview)
            {
                // An empty or reversed summary range ends the refresh with the grid left unbound.
                if (dateEditBeginComm.DateTime >= dateEditEndComm.DateTime)
                    return;
                // A text comparison of the detail dates; when begin sorts after end,
                // xFrmConditons.CheckAndExecute must return true to continue.
                if (string.Compare(dateEditBegin.EditValue.ToString().Trim(), dateEditEnd.EditValue.ToString().Trim()) > 0)
                {
                    if (!xFrmConditons.CheckAndExecute(null))
                        return;
                }

                sumInRec.Clear();
                // Paired with DataMgrSql.打开 in the finally block, so the second call runs even
                // when a query throws.
                DataMgrSql.关闭();
                SqlConn conn = DataMgrSql.Instance.GetConn();
                try
                {

                string stSql = DataMgr.SQL_InOut_Base;
                // Income headers: OperType 收入, OutInType containing the combo text with single
                // quotes doubled, ReportDate within the summary range, ordered by DateTime.
                stSql += string.Format(" where {0}='收入' and {1} like '%{2}%' and {3} between {4} and {5} order by {6} ",
                    xyStr.OperType, xyStr.OutInType, cmbOutInType.Text.Replace("'", "''"),
                    xyStr.ReportDate, DataUser.QuotedStr(DataUser.ret0(dateEditBeginComm.DateTime)), DataUser.QuotedStr(DataUser.ret0(dateEditEndComm.DateTime)),
                    xyStr.DateTime);
                DataTable dt = conn.ExecuteForTable(stSql);
                // For each header row, two InOutDetail queries keyed by its OperNo build a per-day
                // text and a per-Assort text.
                for (int dwi = 0; dwi < dt.Rows.Count; dwi++)
                {
                    string sumtemp = "";
                    string CommentaryTemp = "";
                    string StSql = string.Format("select DateTime ,COUNT(OperNo) as OperNo,SUM(Flows) as Flows from InOutDetail" +
                                   " where (OperNo={0}) group by DateTime order by DateTime", DataUser.QuotedStr(dt.Rows[dwi][xyStr.OperNo].ToString()));
                    DataTable dtTemp = conn.ExecuteForTable(StSql);

                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        // Day entries are appended with no separator, e.g.
                        // "d1:条目:2,小计:50d2:条目:1,小计:10" for two dates.
                        sumtemp += Convert.ToDateTime(dtTemp.Rows[i]["DateTime"]).ToShortDateString() + ":" + string.Format("条目:{0},小计:{1}", dtTemp.Rows[i][xyStr.OperNo], dtTemp.Rows[i]["Flows"]);
                    }
                    StSql = string.Format("select COUNT(OperNo) as Operno ,Sum(Flows) as Flow,Assort from inoutDetail where OperNo = {0} group by Assort", DataUser.QuotedStr(dt.Rows[dwi][xyStr.OperNo].ToString()));
                    DataTable dt1 = conn.ExecuteForTable(StSql);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // Each Assort adds "assort:count笔,小计sum元," with a trailing comma.
                        CommentaryTemp += dt1.Rows[i][xyStr.Assort] + ":" + string.Format("{0}笔,小计{1}元,", dt1.Rows[i]["OperNo"], dt1.Rows[i]["Flow"]);
                    }
                    // Texts are grouped by OperType: the first header for a type creates the
                    // entry, later ones append, e.g. "s1\n" then "s1\ns2\n".
                    if (!sumInRec.ContainsKey(dt.Rows[dwi]["OperType"].ToString()))
                    {
                        sumInRec.Add(dt.Rows[dwi]["OperType"].ToString(), sumtemp + "\n");
                    }
                    else
                    {
                        sumInRec[dt.Rows[dwi]["OperType"].ToString()] += sumtemp + "\n";
                    }
                    if (!comof.ContainsKey(dt.Rows[dwi]["OperType"].ToString()))
                    {
                        comof.Add(dt.Rows[dwi]["OperType"].ToString(), CommentaryTemp + "\n");
                    }
                    else
                    {
                        comof[dt.Rows[dwi]["OperType"].ToString()] += CommentaryTemp + "\n";
                    }
                }
                // The expense pass repeats the income steps with OperType 支出, filling sumOutPay
                // and commof.
                sumOutPay.Clear();
                stSql = DataMgr.SQL_InOut_Base;
                stSql += string.Format(" where {0}='支出' and {1} like '%{2}%' and {3} between {4} and {5} order by {6}",
                    xyStr.OperType, xyStr.OutInType, cmbOutInType.Text.Replace("'", "''"),
                    xyStr.ReportDate, DataUser.QuotedStr(DataUser.ret0(dateEditBeginComm.DateTime)), DataUser.QuotedStr(DataUser.ret0(dateEditEndComm.DateTime)),
                    xyStr.DateTime);

                dt = conn.ExecuteForTable(stSql);
                for (int dwi = 0; dwi < dt.Rows.Count; dwi++)
                {
                    string sumtemp = "";
                    string CommentaryTemp = "";
                    string StSql = string.Format("select DateTime ,COUNT(OperNo) as OperNo,SUM(Flows) as Flows from InOutDetail" +
                                  " where (OperNo={0}) group by DateTime order by DateTime", DataUser.QuotedStr(dt.Rows[dwi][xyStr.OperNo].ToString()));
                    DataTable dtTemp = conn.ExecuteForTable(StSql);

                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        sumtemp += Convert.ToDateTime(dtTemp.Rows[i]["DateTime"]).ToShortDateString() + ":" + string.Format("条目:{0},小计:{1}", dtTemp.Rows[i][xyStr.OperNo], dtTemp.Rows[i]["Flows"]);
                    }
                    StSql = string.Format("select COUNT(OperNo) as Operno ,Sum(Flows) as Flow,Assort from inoutDetail where OperNo = {0} group by Assort", DataUser.QuotedStr(dt.Rows[dwi][xyStr.OperNo].ToString()));
                    DataTable dt1 = conn.ExecuteForTable(StSql);

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // Unlike the income text, each expense Assort entry prefixes the count
                        // with 计.
                        CommentaryTemp += dt1.Rows[i][xyStr.Assort] + ":" + string.Format("计{0}笔,小计{1}元,", dt1.Rows[i]["OperNo"], dt1.Rows[i]["Flow"]);
                    }
                    if (!sumOutPay.ContainsKey(dt.Rows[dwi]["OperType"].ToString()))
                    {
                        sumOutPay.Add(dt.Rows[dwi]["OperType"].ToString(), sumtemp + "\n");
                    }
                    else
                    {
                        sumOutPay[dt.Rows[dwi]["OperType"].ToString()] += sumtemp + "\n";
                    }
                    if (!commof.ContainsKey(dt.Rows[dwi]["OperType"].ToString()))
                    {
                        commof.Add(dt.Rows[dwi]["OperType"].ToString(), CommentaryTemp + "\n");
                    }
                    else
                    {
                        commof[dt.Rows[dwi]["OperType"].ToString()] += CommentaryTemp + "\n";
                    }
                }
                }
                finally
                {
                    // The connection goes back to the pool before DataMgrSql.打开 runs.
                    DataMgrSql.Instance.ReturnConn(conn);
                    DataMgrSql.打开();
                }
                // The overview grid binds to setList's keys and the list box to setList itself.
                gridControlRec[indexTab].DataSource = setList.Keys;
                listBoxControl.DataSource = setList;

                return;
            }
            else
            {
                // A root leaf shows its tab's whole cached table; a child leaf binds the same
                // table and narrows it by AssortName.
                if (treeListRecType.FocusedNode.Parent == null)
                {
                    gridControlRec[indexTab].DataSource = dtsRec[indexTab];
                }
                else
                {
                    // A child node binds the cached table for the current tab and filters its
                    // DefaultView.
                    gridControlRec[indexTab].DataSource = dtsRec[indexTab];
                    DataView dv = dtsRec[indexTab].DefaultView;
                    dv.RowFilter = string.Format("{0}='{1}'", xyStr.AssortName, treeListRecType.FocusedNode[xyStr.AssortName]);
                }
            }
        }

        /// <summary>
        /// Returns false only when the user cancels or a save fails, which stops 刷新. The prompt
        /// appears at the first row that is not Added, Detached or Unchanged, so pending rows that
        /// are only new never trigger it.
        /// </summary>
        private bool 修改保存()
        {
            // No cached table for this tab means nothing to save.
            if (dtsRec[indexTab] == null)
                return true;
            foreach (DataRow dr in dtsRec[indexTab].Rows)
            {
                if (dr.RowState == DataRowState.Added)
                    continue;
                if (dr.RowState == DataRowState.Detached)
                    continue;
                if (dr.RowState == DataRowState.Unchanged)
                    continue;

                // Yes saves, No keeps the edits unsaved and lets the refresh continue, Cancel
                // aborts the refresh.
                DialogResult dgR = MessageBox.Show("是否保存已修改数据?", "保存修改", MessageBoxButtons.YesNoCancel);
                if (dgR == DialogResult.No)
                {
                    return true;
                }
                else if (dgR == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    // Saves every changed row, new ones included; drC.Table is the copy returned
                    // by GetChanges, so Rows[0] is the first changed row.
                    foreach (DataRow drC in dtsRec[indexTab].GetChanges().Rows)
                    {
                        // The AssortName of that first changed row selects the DependSql used to
                        // write the row.
                        string stSql = string.Format("select DependSql from AssortName where {0}={1}",
                            xyStr.AssortName, DataUser.QuotedStr(drC.Table.Rows[0][xyStr.AssortName].ToString()));
                        SqlConn conn = DataMgrSql.Instance.GetConn();
                        DataTable dt = conn.ExecuteForTable(stSql);
                        DataMgrSql.Instance.ReturnConn(conn);

                        // A null lookup stops the save; rows written earlier in this loop stay
                        // marked as changed because AcceptChanges is skipped.
                        if (dt == null)
                        {
                            PublicFunc.MsgError("获取" + xyStr.AssortName + "子表表名称失败! 请尝试重启程序或联系技术支持!");
                            return false;
                        }

                        if (!conn.updateRow(dt.Rows[0]["DependSql"].ToString(), drC))
                        {
                            PublicFunc.MsgError("保存失败");
                            return false;
                        }
                        // Counts each successfully written row.
                        tbAssortVersion++;
                    }
                    // Reached only after every changed row is written; marks all rows Unchanged so
                    // the next check does not prompt again.
                    dtsRec[indexTab].AcceptChanges();
                    return true;

                }

            }

            return true;
        }

        private void gridControlRec_ProcessGridKey_Enter(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Opens one entry dialog per row of the current tab's table whose Assort matches the
        /// Assort of the DataRow carried in the menu item's Tag; with no match a message is shown
        /// and no dialog opens.
        /// </summary>
        private void addToBill(Object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            DataRow Row = item.Tag as DataRow;
            DataRow[] drs = (gridControlRec[indexTab].DataSource as DataTable).Select(string.Format("Assort={0}", DataUser.QuotedStr(Row["Assort"].ToString())));
            if (drs.Length < 1)
                MessageBox.Show("所选方式未匹配子类型");
            foreach (DataRow dr in drs)
            {
                dlgInOutInRec dlg = new dlgInOutInRec();
                dlg.DrRec = dr;

                // When the previous entry (the static DrLast) has the same AssortName, its values
                // prefill the dialog so repeated entries need less typing.
                if (valvaLin.CashManager.dlgInOutInRec.DrLast != null && valvaLin.CashManager.dlgInOutInRec.DrLast[xyStr.AssortName].ToString() == dr[xyStr.AssortName].ToString())
                {
                    dlg.dateEditDate.EditValue = valvaLin.CashManager.dlgInOutInRec.DrLast["DateTime"];
                    dlg.txtComment.Text = valvaLin.CashManager.dlgInOutInRec.DrLast["Comment"].ToString();
                    dlg.txtCommentary.Text = valvaLin.CashManager.dlgInOutInRec.DrLast["Commentary"].ToString();
                    dlg.textBoxSender.Text = valvaLin.CashManager.dlgInOutInRec.DrLast["Sender"].ToString();
                    dlg.txtCommentSup.Text = valvaLin.CashManager.dlgInOutInRec.DrLast["CommentSup"].ToString();
                    dlg.comboBoxContact.Text = valvaLin.CashManager.dlgInOutInRec.DrLast["Contact"].ToString();
                    // Puts the caret after the copied commentary so typing continues at its end.
                    dlg.txtCommentary.SelectionStart = valvaLin.CashManager.dlgInOutInRec.DrLast["Commentary"].ToString().Length;
                    // A Flows value that cannot convert, such as DBNull, leaves the amount empty
                    // instead of failing.
                    try
                    {
                        dlg.txtFlows.EditValue = Convert.ToDecimal(valvaLin.CashManager.dlgInOutInRec.DrLast["Flows"]);
                    }
                    catch
                    {
                        dlg.txtFlows.EditValue = null;
                    }

                }

                // Which menu item was clicked fixes the operation type to income or expense and
                // locks the combo.
                if (item == 添加明细ToolStripMenuItem)
                {
                    dlg.comboBoxOperType.Text = "收入";
                    dlg.comboBoxOperType.Enabled = false;
                }
                if (item == 添加明细ToolStripMenuItem1)
                {
                    dlg.comboBoxOperType.Text = "支出";
                    dlg.comboBoxOperType.Enabled = false;
                }

                dlg.StartPosition = FormStartPosition.Manual;

                // Each confirmed dialog refreshes immediately; with several matching rows the
                // dialogs open one after another.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    刷新();
                }
            }
        }

        bool NewRec = false;
        private void bandedGridViewRec_ShowingEditor(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Corrects entries in the focused column only; the null checks let the handler run in
        /// layouts that lack these columns.
        /// </summary>
        private void bandedGridViewRec_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (bandedGridViewRec.Columns[xyStr.Flows] != null)
                if (bandedGridViewRec.Columns[xyStr.Flows] == bandedGridViewRec.FocusedColumn)
                {
                    // The entry becomes 0 when the culture-aware comparison places the typed text
                    // at or before ",.0123456789"; an empty entry, for example, sorts first and is
                    // replaced.
                    if (string.Compare(",.0123456789", e.Value.ToString()) > -1)
                    {
                        e.Value = 0;
                    }
                }

            if (bandedGridViewRec.Columns["Remain"] != null)
                if (bandedGridViewRec.Columns["Remain"] == bandedGridViewRec.FocusedColumn)
                {
                    if (string.Compare(",.0123456789", e.Value.ToString()) > -1)
                    {
                        e.Value = 0;
                    }
                }

            if (bandedGridViewRec.Columns["FirstDate"] != null)
                if (bandedGridViewRec.Columns["FirstDate"] == bandedGridViewRec.FocusedColumn)
                {
                    // Entries that DataUser.IsDate rejects become the current date and time.
                    if (!DataUser.IsDate(e.Value))
                    {
                        e.Value = System.DateTime.Now;
                    }
                }

            if (bandedGridViewRec.Columns["LastDate"] != null)
                if (bandedGridViewRec.Columns["LastDate"] == bandedGridViewRec.FocusedColumn)
                {
                    if (!DataUser.IsDate(e.Value))
                    {
                        e.Value = System.DateTime.Now;
                    }
                }
        }

        private void bandedGridViewRec_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        public DataSet getData()
        {
            return null;
        }

        /// <summary>
        /// Narrows the summary data sets to the focused node's OperType; it acts only on the
        /// overview node with both sets loaded and the first set's table not empty.
        /// </summary>
        private void repositoryItemPopupContainerEditCheck_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // The editor's SelectAllItemCaption tells which editor raised the event: 条目 filters
            // dtSetComm, 备注 filters dtSetCommOf.
            RepositoryItemCheckedComboBoxEdit ckced = (sender as PopupContainerEdit).Properties as RepositoryItemCheckedComboBoxEdit;
            if (treeListRecType.FocusedNode == null)
                return;

            if (!(treeListRecType.FocusedNode.Tag.ToString() == overview))
                return;

            if (dtSetComm == null || dtSetCommOf == null)
                return;
            if (dtSetComm.Tables[0].Rows.Count == 0)
                return;

            if (ckced.SelectAllItemCaption == comm)
            {
                dtSetComm.Tables[0].DefaultView.RowFilter = string.Format("{0}={1}",
                    xyStr.OperType, DataUser.QuotedStr(treeListRecType.FocusedNode[xyStr.OperType].ToString()));
            }
            if (ckced.SelectAllItemCaption == comm23)
            {
                dtSetCommOf.Tables[0].DefaultView.RowFilter = string.Format("{0}={1}",
                    xyStr.OperType, DataUser.QuotedStr(treeListRecType.FocusedNode[xyStr.OperType].ToString()));
            }
        }

        /// <summary>
        /// Builds a one-line print header from the focused node's OperType plus the summary or
        /// detail date range.
        /// </summary>
        private void printableComponentLinkRec_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string reportHeader = treeListRecType.FocusedNode[xyStr.OperType].ToString();

            // Checked by-day mode labels the Comm (summary) range as 汇总; otherwise the detail
            // range is labelled 明细.
            if (checkEditByDay.Checked)
            {
                reportHeader += ", 汇总: " + DevDateEdit.FormatBetweenDateTime(dateEditBeginComm, dateEditEndComm,
                    DevDateEdit.FormatType.BeginTimeEndTimeToChinese);
            }
            else
            {
                reportHeader += ", 明细: " + DevDateEdit.FormatBetweenDateTime(dateEditBegin, dateEditEnd,
                    DevDateEdit.FormatType.BeginTimeEndTimeToChinese);
            }
            // Drawn borderless in a 30-unit band spanning the printable width.
            e.Graph.DrawString(reportHeader, System.Drawing.Color.Black,
                new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30), DevExpress.XtraPrinting.BorderSide.None);
        }

        /// <summary>
        /// The focused node's Tag serves as the print title, so a node must be focused.
        /// </summary>
        public void 打印()
        {
            ThisPublic.Print(printableComponentLinkRec, treeListRecType.FocusedNode.Tag.ToString());
        }

        /// <summary>
        /// Exports the current tab's grid, titled by the focused node's Tag.
        /// </summary>
        public void 导出()
        {
            ThisPublic.ExportExcel(gridControlRec[indexTab], treeListRecType.FocusedNode.Tag.ToString());
        }

        string[] childList = { GlobalPara.Recs.AA02_RecharcgeConsultants, GlobalPara.Recs.AA03_RecharcgeLineConsultants, GlobalPara.Recs.AA060, GlobalPara.Recs.AA09_OtherRec, GlobalPara.Recs.AA12_OutsideRec, GlobalPara.Recs.AA13_InsideRec
                ,GlobalPara.Pays.AB07,GlobalPara.Pays.AB08,GlobalPara.Pays.AB09};
        private void gridControlRec_ProcessGridKey(object sender, KeyEventArgs e)
        {

        }

        private void bandedGridViewRec_RowClick(object sender, RowClickEventArgs e)
        {

        }

        private void repositoryItemCheckedComboBoxEditType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemCheckedComboBoxEditSrc_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filter selections gathered for the next query; each entry pairs the quoted value list
        /// with its column name, and both lists are cleared after every query.
        /// </summary>
        List<string[]> outputStringSrc = new List<string[]>();
        List<string[]> outputStringType = new List<string[]>();
        /// <summary>
        /// CashAssort values for the query; an empty array adds no CashAssort condition.
        /// </summary>
        string[] cmbOutInTypeDrs;

        /// <summary>
        /// Rebuilds the income base grid each time a checked filter changes; any exception in the
        /// build or query shows one message and leaves the grid as it was or unbound.
        /// </summary>
        private void repositoryItemCheckedComboBoxEditSrc_EditValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                RepositoryItemCheckedComboBoxEdit rItem = (sender as RepositoryItemCheckedComboBoxEdit);
                // The caption decides whether the checked items filter the InOutSrc column or the
                // InOutType column.
                if (rItem.SelectAllItemCaption == valvaLin.Data.User.InOutSrc)
                {
                    // Quotes are doubled, then the text is split on commas and rejoined so it fits
                    // inside ('...'); for example "a,b" becomes a', 'b and the query reads ('a',
                    // 'b').
                    outputStringSrc.Add(new string[] { string.Join("', '", rItem.GetCheckedItems().ToString().Replace("'", "''").Split(',')), valvaLin.Data.User.InOutSrc });
                }
                else
                {
                    outputStringType.Add(new string[] { string.Join("', '", rItem.GetCheckedItems().ToString().Replace("'", "''").Split(',')), valvaLin.Data.User.InOutType });
                }
                string strSql = DataMgr.SQL_InOut_Base + string.Format(" where {0}='收入'", xyStr.OperType);

                string strWhere = "";
                // Every pending selection adds " and column in (...)"; the "1=1" in the subquery
                // lets each condition start with "and".
                foreach (string[] s in outputStringSrc)
                {
                    strWhere += string.Format(" and {0} in ('{1}')", s[1], s[0]);
                }
                foreach (string[] s in outputStringType)
                {
                    strWhere += string.Format(" and {0} in ('{1}')", s[1], s[0]);
                }
                // Detail filters limit headers through an OperNo subquery on InOutDetail; with
                // CashAssort values present, a CashAssort list is added as well.
                if (cmbOutInTypeDrs.Length == 0)
                {
                    if (strWhere != "")
                    {
                        strSql += string.Format(" and OperNo in (select distinct OperNo from {0}InOutDetail where OperNo in(select OperNo from {0}InOutDetail where 1=1{1}))",
                            DataUser.DatabaseName, strWhere);
                    }
                }
                else
                {
                    if (strWhere != "")
                    {
                        strSql += string.Format(string.Format(" and CashAssort in ('{0}') and OperNo in (select distinct OperNo from {1}InOutDetail where OperNo in(select OperNo from {1}InOutDetail where 1=1{2}))",
                            string.Join("', '", Array.ConvertAll(cmbOutInTypeDrs, s => (s ?? "").Replace("'", "''"))), DataUser.DatabaseName, strWhere));
                    }
                    else
                    {
                        strSql += string.Format(" and CashAssort in ('{0}')", string.Join("', '", Array.ConvertAll(cmbOutInTypeDrs, s => (s ?? "").Replace("'", "''"))));
                    }
                }
                // The detail date range is taken from the editors' display text, quoted by
                // DataUser.QuotedStr.
                strSql += string.Format(" and {0} between {1} and {2} ", xyStr.DateTime, DataUser.QuotedStr(dateEditBegin.Text), DataUser.QuotedStr(dateEditEnd.Text));
                strSql += string.Format(" order by {0}", xyStr.DateTime);
                // The grid is unbound before the query so it stays empty if the query throws.
                gridControlRecBase.DataSource = null;

                // Same 关闭/打开 pairing as in 刷新, here without a finally block.
                DataMgrSql.关闭();
                SqlConn conn = DataMgrSql.Instance.GetConn();
                DataTable dtquery = conn.ExecuteForTable(strSql);
                DataMgrSql.Instance.ReturnConn(conn);
                DataMgrSql.打开();

                gridControlRecBase.DataSource = dtquery;

                // Clearing both lists and emptying cmbOutInTypeDrs means the next query holds only
                // the selection from that next change.
                outputStringSrc.Clear();
                outputStringType.Clear();
                cmbOutInTypeDrs = new string[] { };

                return;


            }
            catch
            {
                // Shown for any failure while building or running the query, not only bad category
                // input.
                MessageBox.Show("未正确输入收方类别！");
                return;
            }
        }
    }
}
