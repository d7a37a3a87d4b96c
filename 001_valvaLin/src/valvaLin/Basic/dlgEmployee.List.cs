using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using valvaLin.Data;
using valvaLin.Data.Model;
using ZalneNex;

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
            // Save reloads only when SaveRows succeeds; an empty 姓名 gives the shown message.
            // Delete passes 经手人 and 姓名 with the message shown for an employee who has bills.
            dlgBasicInfo.AddEditBar(this, this.gridView1, delegate { if (dlgBasicInfo.SaveRows(this.gridView1, "姓名", "员工姓名不能为空！", SaveRow)) RefreshTheData(null, EventArgs.Empty); },
                delegate { if (dlgBasicInfo.DeleteFocusedRow(this.gridView1, "经手人", "姓名", "员工已有单据，不能删除。", DeleteEmployeeRecord)) RefreshTheData(null, EventArgs.Empty); });
            this.Text = this.TabText = "员工设置";
            // Data loads on Load, after the grid is built.
            this.Load += delegate { RefreshTheData(null, EventArgs.Empty); };
        }

        // 表格中的一行存为员工
        private int SaveRow(DataRow dr)
        {
            EmployeeInfo info = new EmployeeInfo { ID = Conv.ToInt32(dr["ID"]), 姓名 = (string)TrimText(dr["姓名"].ToString()), 部门 = dr["部门"].ToString(), 住址 = dr["住址"].ToString(), 联系方式 = dr["联系方式"].ToString(), Email = dr["Email"].ToString(), QQ_MSN = dr["QQ_MSN"].ToString(), 备注 = dr["备注"].ToString() };
            // 简拼 is recomputed from the trimmed name on every save.
            info.简拼 = (string)GetPinyinInitials(info.姓名);
            info.初始欠款 = dr.IsNull("初始欠款") ? 0 : Convert.ToDecimal(dr["初始欠款"]);
            // An empty 尚欠金额 starts at the opening debt: 初始欠款 500 with no 尚欠金额 gives 500; an empty
            // 初始欠款 counts as 0.
            info.尚欠金额 = dr.IsNull("尚欠金额") ? info.初始欠款 : Convert.ToDecimal(dr["尚欠金额"]);
            return SaveEmployeeRecord(info);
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
