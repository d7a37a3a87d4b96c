using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Data;

namespace valvaLin.Report
{
    // 账户余额统计：账户列表
    public partial class dlgAccountStatistics
    {
        private GridControl gridControl1;
        private GridView gridView1;

        public dlgAccountStatistics()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = DockStyle.Fill;
            // 查询、打印、导出（同 dlgReportBase 的报表）
            Panel panelTop = new Panel { Dock = DockStyle.Top, Height = 38 };
            // The buttons start at 8 and call this form's RefreshTheData, Print and Export.
            dlgReportBase.AddButtons(panelTop, 8, this);
            this.Controls.Add(this.gridControl1);
            // The panel is added after the grid so it docks to the top first and the grid fills
            // the rest.
            this.Controls.Add(panelTop);
            this.Text = this.TabText = "账户余额统计";
            // The first load fills the grid.
            this.Load += delegate { RefreshTheData(null, EventArgs.Empty); };
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // This always lists all accounts; no filter is applied here.
            this.gridControl1.DataSource = DataRetrieve.GetAccount(false);
        }

        public void Print(bool bPreview)
        {
            PrintDocument(this.gridControl1, this.Text);
        }

        public void Export()
        {
            ExportGridToExcel(this.gridControl1, this.Text);
        }
    }
}
