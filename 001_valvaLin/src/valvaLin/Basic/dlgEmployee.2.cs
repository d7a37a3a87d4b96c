using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Data;

namespace valvaLin.Basic
{
    // 员工设置：员工列表
    public partial class dlgEmployee
    {
        private GridControl gridControl1;
        private GridView gridView1;

        public dlgEmployee()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            SetViewGridControl(this.gridView1, this.gridControl1);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.Controls.Add(this.gridControl1);
            this.Text = this.TabText = "员工设置";
            this.Load += delegate { RefreshTheData(null, EventArgs.Empty); };
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            SetGridDataSource(this.gridControl1, DataRetrieve.GetEmployee(false));
        }

        public void Print(bool bPreview)
        {
            PrintReport(this.gridControl1, this.Text);
        }

        public void Export()
        {
            ExportToExcel(this.gridControl1, this.Text);
        }
    }
}
