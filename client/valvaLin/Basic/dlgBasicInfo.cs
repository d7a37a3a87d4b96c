using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WeifenLuo.WinFormsUI.Docking;
using Conv = ZalneNex.Conv;
using ZalneNex.Dev;
using ZalneNex.Interface;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    /// <summary>
    /// 基本信息：单据所选的支付方式、凭证、报账借款事由。在表格中新增、修改后保存；被单据使用的不能删除
    /// </summary>
    public class dlgBasicInfo : DockContent, IRefresh, IPrint, IExport
    {
        protected GridControl grid = new GridControl { Dock = DockStyle.Fill };
        protected GridView view = new GridView();
        ComboBox cbxTable = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        FlowLayoutPanel bar;

        //表名，删除检查（DataMgrSql.CanDeleteRecord）所用的字段名
        static readonly string[][] Tables = { new[] { DbTableName.sPayType, "支付方式" }, new[] { DbTableName.sVoucher, "单据号码" }, new[] { DbTableName.sReason, "报账借款事由" } };

        /// <summary>
        /// Chains to the protected constructor first, so bar exists before the selector is added to
        /// it.
        /// </summary>
        public dlgBasicInfo() : this("基本信息")
        {
            // Combo box indexes follow the Tables order; UsedField relies on the two staying
            // aligned.
            foreach (string[] table in Tables)
                cbxTable.Items.Add(table[0]);
            cbxTable.SelectedIndex = 0;
            cbxTable.SelectedIndexChanged += RefreshTheData;
            bar.Controls.Add(cbxTable);
            // Moves the table selector in front of the buttons.
            bar.Controls.SetChildIndex(cbxTable, 0);
        }

        /// <summary>
        /// Subclasses come in here and get no table selector. Table, NameField and UsedField then
        /// come from their overrides.
        /// </summary>
        protected dlgBasicInfo(string strTitle)
        {
            grid.MainView = view;
            Text = TabText = strTitle;
            Controls.Add(grid);
            // Refreshes only after the whole save or delete succeeds; on failure the unsaved edits
            // stay in the grid.
            bar = AddEditBar(this, view, delegate { if (SaveRows(view, NameField, "名称不能为空！", SaveRow)) RefreshTheData(null, EventArgs.Empty); },
                delegate { if (DeleteFocusedRow(view, UsedField, NameField, "已被单据使用，不能删除。", DeleteRow)) RefreshTheData(null, EventArgs.Empty); });
            Load += RefreshTheData;
        }

        protected virtual string Table { get { return (string)cbxTable.SelectedItem; } }
        protected virtual string NameField { get { return "Name"; } }
        protected virtual string UsedField { get { return Tables[cbxTable.SelectedIndex][1]; } }

        protected virtual int SaveRow(DataRow dr)
        {
            string strName = dr["Name"].ToString().Trim();
            return DataCRUDSql.SaveBasic(new BasicCommonInfo { Table = Table, ID = Conv.ToInt32(dr["ID"]), Name = strName, JP = ZalneNex.Utility.JianPin2.GetJP(strName), Memo = dr["Memo"].ToString() });
        }

        protected virtual bool DeleteRow(int nID)
        {
            return DataCRUDSql.DeleteBasic(Table, nID);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            grid.DataSource = DataCRUDSql.Instance.ExecuteForTable(string.Format(sqlCommon.strGet, Table, ""));
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(grid, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(grid, Text);
        }

        /// <summary>界面顶部的按钮：新增（表格中加一行）、保存、删除、刷新、打印、导出</summary>
        internal static FlowLayoutPanel AddEditBar(DockContent form, GridView view, EventHandler onSave, EventHandler onDelete)
        {
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            // Each handler belongs to the text at the same index in texts, so both arrays must
            // stay in the same order. New expects the grid's DataSource to be a DataTable.
            EventHandler[] handlers = { delegate { DataTable dt = (DataTable)view.GridControl.DataSource; dt.Rows.Add(dt.NewRow()); view.FocusedRowHandle = view.RowCount - 1; },
                onSave, onDelete, ((IRefresh)form).RefreshTheData, delegate { ((IPrint)form).Print(true); }, delegate { ((IExport)form).Export(); } };
            string[] texts = { "新增", "保存", "删除", "刷新", "打印", "导出" };
            for (int i = 0; i < texts.Length; i++)
            {
                Button btn = new Button { Text = texts[i], AutoSize = true };
                btn.Click += handlers[i];
                bar.Controls.Add(btn);
            }
            form.Controls.Add(bar);
            return bar;
        }

        /// <summary>保存表格中新增和改过的行；名称为空或保存失败时提示并停下</summary>
        internal static bool SaveRows(GridView view, string strNameField, string strEmptyMsg, Func<DataRow, int> save)
        {
            foreach (DataRow dr in ((DataTable)view.GridControl.DataSource).Rows)
            {
                // EndEdit commits a pending cell edit, so RowState is current before the check.
                dr.EndEdit();
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                    continue;
                // Stops at the first bad row; rows saved before it stay saved.
                if (dr[strNameField].ToString().Trim() == "")
                {
                    PublicFunc.MsgError(strEmptyMsg);
                    return false;
                }
                // A zero or negative result from save counts as failure.
                if (save(dr) <= 0)
                {
                    PublicFunc.MsgError("保存失败。");
                    return false;
                }
            }
            return true;
        }

        /// <summary>删除当前行：被单据使用的（DataMgrSql.CanDeleteRecord）不删，其余确认后删除</summary>
        internal static bool DeleteFocusedRow(GridView view, string strUsedField, string strNameField, string strUsedMsg, Func<int, bool> delete)
        {
            DataRow dr = view.GetFocusedDataRow();
            if (dr == null)
                return false;
            int nID = Conv.ToInt32(dr["ID"]);
            // The in-use check runs before the confirmation, so a used record is never offered for
            // deletion.
            if (!DataMgrSql.Instance.CanDeleteRecord(strUsedField, nID))
            {
                PublicFunc.MsgError(strUsedMsg);
                return false;
            }
            if (!PublicFunc.MsgQuestion("确定要删除 " + dr[strNameField] + " 吗？"))
                return false;
            if (delete(nID))
                return true;
            PublicFunc.MsgError("删除失败。");
            return false;
        }
    }
}
