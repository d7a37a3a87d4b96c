using System;
using System.Data;
using System.IO;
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
                Assert.Equal("请输入科目名称!", ((TextEdit)Field(dlg, "JCJu7KUs9g")).ErrorText);
                Assert.Equal(Enum.GetValues(typeof(SubjectType)).Length, ((DataTable)((DevExpress.XtraTreeList.TreeList)Field(dlg, "C7FuOvMTso")).DataSource).Rows.Count);
            }
        }

        [Fact]
        public void C8_CustomerWithoutNameIsRefusedAndUsedOneKept()
        {
            DataMgrSql db = NewDb("insert into SYS_Customer (ID, iID, cName, iStatus, iSendSms) values (1, 1, 'A公司', 1, 1), (2, 2, 'B公司', 1, 1); insert into CashManage_单据 (ID, 单据标识, 客户ID) values (1, '2', 2)");
            using (dlgCustomer dlg = new dlgCustomer())
            {
                Click(dlg, "dlgCustomer_Load");
                Assert.Equal(2, ((DataTable)((DevExpress.XtraGrid.GridControl)Field(dlg, "gridControl")).DataSource).Rows.Count);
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
            DataUser.SetCurrentUser(DataUser.GetUser("clerk"));
            Assert.True(DataUser.HasPowerAddBill(OperType.收入));
            Assert.False(DataUser.HasPowerAddBill(OperType.借款));
            DataUser.SetCurrentUser(DataUser.GetUser("系统管理员"));
            Assert.True(DataUser.HasPowerAddBill(OperType.借款));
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
