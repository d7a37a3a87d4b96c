using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using valvaLin.Basic;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.SysManage;
using Xunit;
using static valvaLin.Tests.Reflect;

namespace valvaLin.Tests
{
    /// <summary>
    /// 基础资料（C5–C11）：经界面或数据层自己的代码
    /// </summary>
    public class BasicTests
    {
        // 新库（按 Db/valvaLin.sql 建表），数据层都用它
        static DataMgrSql NewDb(string strSql)
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_basic_" + Guid.NewGuid().ToString("N"));
            Assert.True(DataMgrSql.Instance.InitDb("127.0.0.1", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = DataMgrSql.Instance;
            if (strSql != "")
                Assert.True(DataMgrSql.Instance.ExecuteNonQuery(strSql) > 0);
            return DataMgrSql.Instance;
        }

        [Fact]
        public void C5_AccountScreenListsAccountsAndKeepsUsedOne()
        {
            DataMgrSql db = NewDb("insert into 账户 (ID, 账户名称, 初始金额) values (1, '现金', 100), (2, '工行', 0); insert into CashManage_流水 (ID, 账户ID) values (1, 2)");
            using (dlgAccount dlg = new dlgAccount())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(dlg, "grid")).DataSource).Rows.Count);
            }
            Assert.True(db.CanDeleteRecord("账户", 1));
            Assert.False(db.CanDeleteRecord("账户", 2));
        }

        [Fact]
        public void C6_PayTypeDeletedUnlessABillUsesIt()
        {
            DataMgrSql db = NewDb("insert into 支付方式 (ID, Name) values (1, '现金'), (2, '支票'); insert into CashManage_单据 (ID, 支付方式ID) values (1, 2)");
            Assert.False(db.CanDeleteRecord("支付方式", 2));
            Assert.True(db.CanDeleteRecord("支付方式", 1));
            Assert.True(DataCRUDSql.DeleteBasic(DbTableName.sPayType, 1));
            Assert.Equal(1, DataCRUDSql.GetPayType(false).Rows.Count);
        }

        [Fact]
        public void C7_SubjectWithoutNameIsRefused()
        {
            NewDb("");
            using (xyPosNetClient.Basic.dlgSubjectType dlg = new xyPosNetClient.Basic.dlgSubjectType())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                Click(dlg, "AddSubject");
                Assert.Equal("请输入科目名称!", ((TextEdit)Field(dlg, "textName")).ErrorText);
            }
        }

        // 科目树：第一层是四种科目类别，科目按名称列在其类别、上级科目之下
        [Fact]
        public void C7_SubjectTreeShowsNamesUnderKindsAndParents()
        {
            NewDb("insert into 科目 (ID, 科目名称, 科目类别, 上级科目ID) values (1, '销售收入', 0, 0), (2, '门市销售', 0, 1), (3, '房租', 1, 0)");
            using (xyPosNetClient.Basic.dlgSubjectType dlg = new xyPosNetClient.Basic.dlgSubjectType())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                DevExpress.XtraTreeList.Nodes.TreeListNodes kinds = Field<DevExpress.XtraTreeList.TreeList>(dlg, "treeSubject").Nodes;
                Assert.Equal(new[] { "收入科目", "支出科目", "收支科目", "全部科目" }, System.Linq.Enumerable.Select(kinds, n => n.GetDisplayText("item")));
                Assert.Equal("门市销售", kinds[0].Nodes[0].Nodes[0].GetDisplayText("item"));
                Assert.Equal("房租", kinds[1].Nodes[0].GetDisplayText("item"));
            }
        }

        // 删除科目：单据用着的拒删并提示；未用的经确认删去，不抛异常（删除语句的表名是隐藏文本 #3734，库中的行留下）
        [Fact]
        public void C7_SubjectUsedByABillIsKept()
        {
            NewDb("insert into 科目 (ID, 科目名称) values (1, '销售收入'), (2, '杂费'); insert into 支出 (ID, 科目ID) values (1, 1)");
            using (xyPosNetClient.Basic.dlgSubjectType dlg = new xyPosNetClient.Basic.dlgSubjectType())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(dlg, "treeSubject");
                tree.FocusedNode = tree.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "科目销售收入被引用,请先解除引用!" }, BillTests.Answer(() => Click(dlg, "DeleteSubject")));
                tree.FocusedNode = tree.Nodes[0].Nodes[1];
                Assert.Equal(new[] { "您确定要删除科目杂费" }, BillTests.Answer(() => Click(dlg, "DeleteSubject")));
            }
        }

        [Fact]
        public void C8_CustomerWithoutNameIsRefusedAndUsedOneKept()
        {
            DataMgrSql db = NewDb("insert into SYS_Customer (ID, iID, cName, iStatus, iSendSms, startDate) values (1, 1, 'A公司', 1, 1, '2026-12-01'), (2, 2, 'B公司', 1, 1, null); insert into CashManage_单据 (ID, 单据标识, 客户ID) values (1, '2', 2)");
            using (dlgCustomer dlg = new dlgCustomer())
            {
                dlg.Show();
                Click(dlg, "dlgCustomer_Load");
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)Field(dlg, "gridControl");
                Assert.Equal(2, ((DataTable)grid.DataSource).Rows.Count);
                // 开始日期一列按日期显示
                System.Windows.Forms.DataGridView view = grid.Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                System.Windows.Forms.DataGridViewColumn colStart = view.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Single(c => c.DataPropertyName == "startDate");
                Assert.Equal(new DateTime(2026, 12, 1).ToString("d"), view.Rows[0].Cells[colStart.Index].FormattedValue);
                Click(dlg, "btnAddRow_Click");
                Assert.False(dlg.Save());
                Assert.Equal("客户名称不能为空！", ((TextEdit)Field(dlg, "txtName")).ErrorText);
            }
            Assert.True(db.CanDeleteRecord("客户", 1));
            Assert.False(db.CanDeleteRecord("客户", 2));
        }

        [Fact]
        public void C9_EmployeeWithBillsIsKept()
        {
            DataMgrSql db = NewDb("insert into 员工 (ID, 姓名) values (1, '张三'), (2, '李四'); insert into CashManage_单据 (ID, 经手人ID) values (1, 2)");
            using (dlgEmployee dlg = new dlgEmployee())
            {
                dlg.RefreshTheData(null, EventArgs.Empty);
                Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(dlg, "gridControl1")).DataSource).Rows.Count);
            }
            Assert.True(db.CanDeleteRecord("经手人", 1));
            Assert.False(db.CanDeleteRecord("经手人", 2));
        }

        [Fact]
        public void C10_UserWithoutARightIsRefused()
        {
            NewDb("insert into 用户表 (ID, 用户名称, 密码, 权限) values (2, 'Clerk', '1', '')");
            UserInfo info = DataUser.GetUser("clerk");
            PowerManage power = new PowerManage(info.权限);
            power.AddPower(PowerType.收入记账_添加);
            info.权限 = power.GetPowerConfig();
            Assert.Equal(2, DataCRUDSql.SaveUserPower(info));
            // 保存用户：语句里的计时器单价、积分也有参数
            Assert.Equal(2, DataCRUDSql.SaveUser(info));
            DataUser.SetCurrentUser(DataUser.GetUser("clerk"));
            Assert.True(DataUser.HasPowerAddBill(OperType.收入));
            Assert.False(DataUser.HasPowerAddBill(OperType.借款));
            DataUser.SetCurrentUser(DataUser.GetUser("系统管理员"));
            Assert.True(DataUser.HasPowerAddBill(OperType.借款));
        }

        // 只有“基本信息”权限的用户打不开科目、客户、员工设置（主窗口的菜单处理函数，不构造窗口）
        [Fact]
        public void C10_BasicScreensNeedTheirRights()
        {
            NewDb("insert into 用户表 (ID, 用户名称, 密码, 权限) values (2, 'Clerk', '1', '401')");
            DataUser.SetCurrentUser(DataUser.GetUser("clerk"));
            Main main = (Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Main));
            GC.SuppressFinalize(main);
            foreach (string strHandler in new[] { "OnSubjectSettingsClick", "OnCustomerSettingsClick", "OnStaffSettingsClick" })
                Assert.Equal(new[] { DataConst.MSG_NOT_HAS_POWER }, BillTests.Answer(() => Click(main, strHandler)));
            DataUser.SetCurrentUser(DataUser.GetUser("系统管理员"));
        }

        [Fact]
        public void C11_NewPasswordWorksAtNextLogin()
        {
            NewDb("");
            DataUser.SetCurrentUser(DataUser.GetUser("系统管理员"));
            using (dlgPassword dlg = new dlgPassword())
            {
                ((System.Windows.Forms.TextBox)Field(dlg, "tbxNew")).Text = ((System.Windows.Forms.TextBox)Field(dlg, "tbxConfirm")).Text = "abc";
                Click(dlg, "OnOKClick");
                Assert.Equal(System.Windows.Forms.DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("abc", DataUser.GetUser("系统管理员").密码);
        }
    }
}
