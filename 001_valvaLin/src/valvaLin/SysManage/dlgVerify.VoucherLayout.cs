/*
 * Loads the rows from DataUser.GetAllPowerVerify into a grid, lets the user mark rows one by one
 * or all at once, and then sets or clears the verify flag of the marked rows in one database
 * transaction. Load builds the columns and binds the table. Focus changes show a voucher string
 * for the focused row, and cell drawing colours each cell by its mark and verifier state. The
 * verify button first copies its own checked state into bVerify of each marked row, then writes
 * those rows through DataCRUDSql.VerifyBill on the shared DataMgrSql.Instance connection, and on
 * success asks the parent Main window to refresh this form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

using ZalneNex;

using valvaLin.Data;
using valvaLin.Help;
using valvaLin.Properties;
using System.Drawing;

namespace valvaLin.SysManage
{
    public partial class dlgVerify : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgVerify()
        {
            InitializeComponent();
        }

        #region IRefresh 成员

        public void Refresh()
        {
            RefreshData();
            
            // Type 单据 keeps the current title, 条目 retitles both tab and window, and any other
            // value only trips a debug assertion.
            switch (m_nOperType)
            {
                case OperType.单据:
                    break;
                case OperType.条目:
                    this.TabText = Text = "条目关联审核";
                    break;
                default:
                    System.Diagnostics.Debug.Assert(false);
                    break;
            }
        }

        #endregion
        #region IPrint 成员

        public void ShowPrintPreview()
        {
            ThisPublic.Print(m_grid, this.Text);
        }

        #endregion
        #region IExport 成员

        public void ExportExcel()
        {
            ThisPublic.ExportExcel(m_grid, this.Text);
        }

        #endregion
                
        private void dlgVerify_Load(object sender, EventArgs e)
        {
            TipManage.SetTipInfo(btn审核);

            ZalneNex.Dev.DevFunc.InitGrid(m_gridView, false, true, true);
            m_gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(m_gridView_FocusedRowChanged);
            m_gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(m_gridView_CustomDrawCell);
            chk全选.CheckedChanged += new EventHandler(chk全选_CheckedChanged);

            #region Add Columns
            // nID stays in the view although it is hidden, because the double-click and focus
            // handlers read it from the focused row.
            DevFunc.AddColumn(m_gridView, "nID", "nID", 20).Visible = false;
            DevFunc.AddColumn(m_gridView, "bVerify", "审核", 50);
            m_gridView.Columns["bVerify"].ColumnEdit = m_chk审核;
            DevFunc.AddColumn(m_gridView, "sDesignCode", "凭证", 60);
            DevFunc.AddColumn(m_gridView, "dDate", "日期", ThisPublic.GetColumnDateLenth(), false, false).DisplayFormat.FormatString = ThisPublic.GetColumnDateFormat();

            var column = DevFunc.AddColumn(m_gridView, "sAbstract", "摘要", 200);            
            RepositoryItemTextEdit repTxtMemo = new RepositoryItemTextEdit();
            repTxtMemo.NullText = "双击增加摘要";
            repTxtMemo.DoubleClick += new EventHandler(repTxtMemo_DoubleClick);
            column.ColumnEdit = repTxtMemo;            

            DevFunc.AddColumn(m_gridView, "dMoney_Given", "借方", 130, true, true);
            DevFunc.AddColumn(m_gridView, "dMoney_Got", "贷方", 130, true, true);
            #endregion

            m_grid.DataSource = null;
            DataTable pTab = DataUser.GetAllPowerVerify();
            // In editable mode, only the summary and money columns are locked at the DataTable
            // level, so the check columns stay editable.
            if (m_gridView.OptionsBehavior.Editable)
            {
                pTab.Columns["sAbstract"].ReadOnly = true;
                pTab.Columns["dMoney_Given"].ReadOnly = true;
                pTab.Columns["dMoney_Got"].ReadOnly = true;
            }
            m_grid.DataSource = pTab;
        }

        void repTxtMemo_DoubleClick(object sender, EventArgs e)
        {
            // The double-clicked editor belongs to the focused row, so that row is the one being
            // edited.
            DataRow pRow = m_gridView.GetDataRow(m_gridView.FocusedRowHandle);
            int nID = (int)pRow["nID"];
            dlgVourcher dlg = new dlgVourcher(OperType.条目, nID, false);
            dlg.DisplayDoc();
            // The entry is read again after the dialog. If it no longer exists, the whole grid is
            // reloaded; otherwise only the summary cell is patched in place.
            DataRow pDataRow = DataRetrieve.Get条目(nID);
            if (pDataRow == null)
            {
                RefreshData();
                return;
            }
            pRow["sAbstract"] = pDataRow["sAbstract"];
        }

        private void m_gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow pFocusedRow = m_gridView.GetFocusedDataRow();
            if (pFocusedRow == null)
                return;
            // The voucher text depends on the focused row's nID and on whether the view is
            // editable.
            m_txt凭证.Text = Func2.GetVourcherString((int)pFocusedRow["nID"], m_gridView.OptionsBehavior.Editable, true);
        }

        private void m_gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (m_gridView.OptionsBehavior.Editable)
            {
                DataRow pRow = m_gridView.GetDataRow(e.RowHandle);
                // The cast requires bVerifyMark and every other boolean column read here to hold a
                // real bool, because DBNull would throw.
                bool bMark = (bool)pRow["bVerifyMark"];
                string sVerify = pRow["sVerifier"].ToString();
                // The colour checks run in this order: marked cells are gold, cells verified by
                // the current user are plum, and cells verified by someone else are blue.
                // Unverified cells are red, and black only when the cell value is null.
                if (bMark)
                {
                    e.Appearance.ForeColor = Color.Gold;                    
                }
                else if (string.IsNullOrEmpty(sVerify) == false)
                {                    
                    if (DataMgrSql.Instance.User.sName == sVerify)
                        e.Appearance.ForeColor = Color.Plum;
                    else
                        e.Appearance.ForeColor = Color.Blue;
                }
                else
                {                    
                    e.Appearance.ForeColor = e.CellValue == null ? Color.Black : Color.Red;                    
                }                
            }
        }

        private void chk全选_CheckedChanged(object sender, System.EventArgs e)
        {
            bool bChecked = ((CheckEdit)sender).Checked;
            // Iterating the DataTable rather than the view marks every row, including rows hidden
            // by a grid filter.
            foreach (DataRow pRow in ((DataTable)m_grid.DataSource).Rows)
                pRow["bVerifyMark"] = bChecked;
        }

        private void btn审核_Click(object sender, EventArgs e)
        {
            #region 得到对应数据集
            // In this first pass, the button acts as a toggle. If it is checked, every marked row
            // gets bVerify = true; if it is unchecked, marked rows get false.
            IEnumerator pEnum = ((DataTable)m_grid.DataSource).Rows.GetEnumerator();
            while (pEnum.MoveNext())
            {
                DataRow pRow = (DataRow)pEnum.Current;
                if ((bool)pRow["bVerifyMark"])
                    pRow["bVerify"] = btn审核.Checked;
            }
            #endregion

            #region 保存
            ZalneNex.Db.SqlConn pConn = DataMgrSql.Instance;
            // The transaction must begin before any VerifyBill call so that all writes are
            // committed or rolled back together.
            pConn.BeginTrans();

            // The focused handle is saved so that focus can return to the same row after the
            // commit.
            int nCur = m_gridView.FocusedRowHandle;

            PublicFunc.WaitShow();

            Main pParent = this.DockPanel.Parent as Main;

            bool bVerified = true;
            pEnum = ((DataTable)m_grid.DataSource).Rows.GetEnumerator();
            while (pEnum.MoveNext())
            {
                DataRow pRow = (DataRow)pEnum.Current;
                if ((bool)pRow["bVerifyMark"])
                {
                    // The loop stops at the first failed VerifyBill, and the remaining marked rows
                    // are not attempted.
                    if (DataCRUDSql.VerifyBill(OperType.单据, (int)pRow["nID"], (bool)pRow["bVerify"]) == false)
                    {
                        bVerified = false;
                        break;
                    }
                }
            }

            // The transaction is committed only when every marked row was written; a rejected
            // row, like a failed commit, rolls the whole batch back.
            if (bVerified && pConn.Commit())
            {
                PublicFunc.PlayOKSound();
                PublicFunc.WaitClose();

                // Focus is restored before the parent refresh.
                m_gridView.FocusedRowHandle = nCur;

                pParent.刷新(this);
            }
            else
            {
                // A rollback undoes only the database writes; the bVerify values set in the first
                // pass stay changed in the grid.
                pConn.Rollback();
                PublicFunc.PlayErrorSound();
                PublicFunc.WaitClose();
            }
            #endregion
        }                
    }
}
