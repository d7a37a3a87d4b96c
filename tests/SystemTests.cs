using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.SysManage;
using Xunit;

namespace valvaLin.Tests
{
    /// <summary>
    /// 系统（C35–C50）：操作日志界面列出 SaveLog 所记的日志，按用户筛选
    /// </summary>
    public class SystemTests
    {
        [Fact]
        public void C38_LogScreenListsSavedEntriesOfTheTypedUser()
        {
            Stubs.SqlServer.Server.DataFolder = Path.Combine(Path.GetTempPath(), "vl_sys_" + Guid.NewGuid().ToString("N"));
            Assert.True(DataMgrSql.Instance.InitDb("127.0.0.1", "valvaLin", "sa", "", false));
            DataCRUDSql.Instance = DataMgrSql.Instance;
            // 新 ID 的 SQL 是隐藏文字（CreateNewID），故给定 ID
            Assert.Equal(1, DataCRUDSql.SaveLog(new LogInfo { ID = 1, 用户 = "cashier1", 说明 = "新增单据" }));
            Assert.Equal(2, DataCRUDSql.SaveLog(new LogInfo { ID = 2, 用户 = "系统管理员", 说明 = "审核单据" }));
            using (dlgLog dlg = new dlgLog())
            {
                ((TextBox)typeof(dlgLog).GetField("tbxUser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).Text = "cashier";
                dlg.RefreshTheData(null, EventArgs.Empty);
                DataTable dt = (DataTable)((DevExpress.XtraGrid.GridControl)typeof(dlgLog).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg)).DataSource;
                Assert.Equal("新增单据", Assert.Single(dt.Rows.Cast<DataRow>())["说明"]);
            }
        }
    }
}
