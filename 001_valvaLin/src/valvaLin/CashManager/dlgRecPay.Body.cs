using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Common;
using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 收支录入：收支单据列表，双击修改
    public partial class dlgRecPay
    {
        private GridControl gridControlTGoCostPay;
        private GridView gridViewTGoCostPay;
        private DataTable _objTable;

        public dlgRecPay()
        {
            gridControlTGoCostPay = new GridControl { Dock = DockStyle.Fill };
            gridViewTGoCostPay = new GridView();
            gridControlTGoCostPay.MainView = gridViewTGoCostPay;
            Controls.Add(gridControlTGoCostPay);
            Text = TabText = "收支录入";
            // Double-click edits the bill on the focused row.
            gridViewTGoCostPay.DoubleClick += delegate { BillOperation.EditFocusedBill(this, gridViewTGoCostPay); };
            // Data is first loaded when the form loads, not when it is constructed.
            Load += delegate { RefreshTheData(null, EventArgs.Empty); };
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // The table is replaced on every refresh. If the result is not a DataTable, the "as"
            // cast gives null and the grid shows no rows.
            _objTable = DataMgrSql.Instance.ExecuteForTable(DataMgr.SQL_InOut_Base) as DataTable;
            gridControlTGoCostPay.DataSource = _objTable;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControlTGoCostPay, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridControlTGoCostPay, Text);
        }
    }
}
