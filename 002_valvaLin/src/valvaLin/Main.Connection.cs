/*
 * Keeps the server form's connection tab in step with the network server and the saved settings.
 * InitClientGrid builds a table of live client connections keyed by each TcpInfo's hash code and
 * subscribes to connect events. UpdateConnectionRecord then adds, updates or removes rows as
 * clients connect, log in and disconnect. The other methods copy stored settings into the editors
 * and list local IPv4 addresses for copying. The test button checks input, then probes the server
 * port, then opens a trial database connection, stopping at the first failure.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using ZalneNex;
using valvaLin.Data;

namespace valvaLin
{
    /// <summary>
    /// 服务器主界面
    /// </summary>
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must run before any connect event is handled, because UpdateConnectionRecord writes to
        /// the connectionTable created here.
        /// </summary>
        private void InitClientGrid()
        {
            // This default text stays unless m_nCanUseDays is 0, the only case in which the label
            // is rewritten.
            this.clientCountLabel.Text = "请配置服务器";
            if (SystemConfig.m_nCanUseDays == 0)
            {
                if (NetConnect.Net.NetServer.m_nLimitedCount == 1000)
                    this.clientCountLabel.Text = "试用期最大10个连接,试用还剩" + SystemConfig.m_nCanUseDays + "天!";
                else
                    this.clientCountLabel.Text = "本服务可用连接" + NetConnect.Net.NetServer.m_nLimitedCount;
            }

            InitializeGrid(clientGridView, new DevExpress.XtraGrid.Columns.GridColumn[0]);

            connectionTable = new DataTable();
            // The key column holds the TcpInfo hash code, which lets later login and disconnect
            // events find the row made when that same object connected.
            connectionTable.Columns.Add("GetHashCode", typeof(string));
            connectionTable.Columns.Add("登录地址", typeof(string));
            connectionTable.Columns.Add("登录帐号", typeof(string));
            connectionTable.Columns.Add("登录时间", typeof(DateTime));
            clientGrid.DataSource = connectionTable;

            // Rows.Find in the login and disconnect branches needs this primary key, and the key
            // makes each hash code unique within the table.
            DataColumn[] dcs = new DataColumn[1];
            dcs[0] = connectionTable.Columns["GetHashCode"];
            connectionTable.PrimaryKey = dcs;

            connectEvent += new ConnectEventHandler(OnConnectEvent);
        }

        #region 处理Connect事件

        private void OnConnectEvent(NetConnect.Net.ConnectEventType e, NetConnect.Net.TcpInfo o)
        {
            UpdateConnectionRecord(e, o);
        }

        /// <summary>
        /// 连接信息处理
        /// </summary>
        private void UpdateConnectionRecord(NetConnect.Net.ConnectEventType e, NetConnect.Net.TcpInfo o)
        {
            // Events that arrive before isInitialized is set are dropped, not queued, so a client
            // that connected earlier gets no row and its later events find nothing.
            if (isInitialized)
            {
                WriteMethodLog(MethodBase.GetCurrentMethod(), new string[] { "连接信息处理", string.Concat("事件:", e, " 标识:", o.GetHashCode()) });

                DataRow drv;
                switch (e)
                {
                    case NetConnect.Net.ConnectEventType.cetConnected:
                        {
                            // The row takes login time, user name and IP as they are at connect
                            // time; only the account column is refreshed later, by a login event.
                            drv = connectionTable.NewRow();

                            drv["GetHashCode"] = o.GetHashCode();
                            drv["登录时间"] = o.m_dtLogin;
                            drv["登录帐号"] = o.m_strUserName;
                            drv["登录地址"] = o.m_strIP;

                            connectionTable.Rows.Add(drv);
                            PlaySuccessSound();
                        }
                        break;
                    case NetConnect.Net.ConnectEventType.cetLogin:
                        {
                            // Find returns null when no row has this hash code, for example a
                            // client that connected before initialization, and the update is then
                            // skipped.
                            DataRow drLogin = connectionTable.Rows.Find(o.GetHashCode());
                            if (drLogin != null)
                                drLogin["登录帐号"] = o.m_strUserName;
                        }
                        break;
                    case NetConnect.Net.ConnectEventType.cetDisconnected:
                        {
                            // A missing row is ignored, so a duplicate disconnect event does
                            // nothing.
                            DataRow drDis = connectionTable.Rows.Find(o.GetHashCode());
                            if (drDis != null)
                                connectionTable.Rows.Remove(drDis);
                        }
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 加载连接配置信息
        /// </summary>
        private void LoadConnectionSettings()
        {
            // Each port is set before its paired rooter port because the change handlers copy a
            // port into its rooter field; with the opposite order the stored rooter value would be
            // overwritten.
            serverPortEdit.Value = SystemConfig.m_nServerPort;
            serverRooterPortEdit.Value = SystemConfig.m_nServerRooterPort;
            dbUserEdit.Text = SystemConfig.m_DbUser;
            dbPasswordEdit.Text = SystemConfig.m_DbPswd;
            dbPortEdit.Value = SystemConfig.m_nDbPort;
            sqlRooterPortEdit.Value = SystemConfig.m_nSQLRooterPort;

            // m_nDbLocation 0 selects local and 1 selects remote; any other value leaves both
            // boxes unchecked.
            localDbCheck.Checked = SystemConfig.m_nDbLocation == 0;
            remoteDbCheck.Checked = SystemConfig.m_nDbLocation == 1;

            dbIpEdit.Text = SystemConfig.m_strDbIP;
            dbNameEdit.Text = SystemConfig.m_strDbName;

            AddHelpClick(GetHelpManager(), tipExample, ZalneNex.Utility.HelpType.连接配置);
            LoadLocalIpAddresses();
        }

        private void OnIpItemOpen(object sender, EventArgs e)
        {
            // The as cast yields null when nothing is selected, and IsNullOrEmpty then skips the
            // copy.
            string strIP = ipListBox.SelectedItem as string;

            try
            {
                if (!string.IsNullOrEmpty(strIP))
                {
                    CopyText(strIP);
                    PlaySuccessSound();
                }
            }
            catch (Exception err)
            {
                SysLog.WriteLog(err, MethodBase.GetCurrentMethod().Name, "dgvList_SelectedIndexChanged");
            }
        }

        private void OnServerPortChanged(object sender, EventArgs e)
        {
            // Keeps the rooter port equal to the server port whenever the user edits the server
            // port; it can be changed separately afterwards.
            serverRooterPortEdit.Value = serverPortEdit.Value;
        }

        private void OnDbPortChanged(object sender, EventArgs e)
        {
            sqlRooterPortEdit.Value = dbPortEdit.Value;
        }

        private void OnRefreshIpClicked(object sender, EventArgs e)
        {
            LoadLocalIpAddresses();
            // Clearing the flag allows a manual address to be added again to the freshly rebuilt
            // list.
            manualIpAdded = false;
        }

        private void OnCheckExternalIpClicked(object sender, EventArgs e)
        {
            // manualIpAdded stops a second manual address being added until the list is reloaded by the
            // stop handler.
            if (manualIpAdded)
                return;

            // An address is added only when one is available; otherwise the flag stays false and a
            // later click can try again.
            if (HasManualIpAddress())
            {
                string strIP = GetManualIpAddress("ManualIP");
                ipListBox.Items.Add(strIP);
                manualIpAdded = true;
            }
        }

        /// <summary>
        /// 刷新IP地址
        /// </summary>
        private void LoadLocalIpAddresses()
        {
            // The list is cleared first, which also drops any manual address, so a lookup failure
            // leaves it empty.
            ipListBox.Items.Clear();
            try
            {
                string strHost = GetLocalInfo.GetHostName();
                IPAddress[] addresses = Dns.GetHostAddresses(strHost);
                foreach (IPAddress address in addresses)
                {
                    if (!IPAddress.IsLoopback(address) && address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        ipListBox.Items.Add(address.ToString());
                    }
                }
            }
            catch (Exception err)
            {
                ShowErrorMessage(err.Message);
                SysLog.WriteLog(err, MethodBase.GetCurrentMethod().Name, "LoadLocalIpAddresses");
            }
        }

        private void OnDbLocationChanged(object sender, EventArgs e)
        {
            dbIpEdit.Properties.ReadOnly = !remoteDbCheck.Checked;
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        private void OnTestDbConnectClicked(object sender, EventArgs e)
        {
            // Checks run in order (input, port, database), and each failure returns before the
            // next check runs.
            if (!ValidateInput())
                return;

            if (!IsPortAvailable())
            {
                serverPortEdit.ErrorText = "服务端口不可用";
                return;
            }

            if (CheckDbConnect())
                DevExpress.XtraEditors.XtraMessageBox.Show("数据库连接成功");
            else
                dbUserEdit.ErrorText = "数据库连接失败";
        }

        private bool IsPortAvailable()
        {
            bool bCanUse = false;
            var nServerPort = Convert.ToInt32(serverPortEdit.Value);
            // A port that this server is already listening on counts as usable, because binding it
            // a second time would fail while the server holds it.
            if (netServer.IsListening && netServer.Port == nServerPort)
                bCanUse = true;

            if (!bCanUse)
            {
                //尝试开启服务
                try
                {
                    // The port is probed by briefly binding on all interfaces; an exception means
                    // it is taken or cannot be bound.
                    TcpListener listener = new TcpListener(IPAddress.Any, nServerPort);
                    listener.Start();
                    listener.Stop();
                    bCanUse = true;
                }
                catch (Exception e)
                {
                    ShowErrorMessage(e.Message);
                    SysLog.WriteLog(e, MethodBase.GetCurrentMethod().Name, "IsPortAvailable");
                    bCanUse = false;
                }
            }
            return bCanUse;
        }

        protected bool CheckDbConnect()
        {
            string sSQL;
            string sPSWD;
            string sUser;
            string sDbName;

            int nPort = Convert.ToInt32(dbPortEdit.Value);
            sSQL = "127.0.0.1";
            if (remoteDbCheck.Checked)
                sSQL = dbIpEdit.Text.Trim();
            sSQL = string.Format("{0},{1}", sSQL, nPort);

            sUser = dbUserEdit.Text.Trim();
            sPSWD = dbPasswordEdit.Text.Trim();
            sDbName = dbNameEdit.Text.Trim();

            bool bCouldConnect = false;
            try
            {
                // The builder assembles and escapes the server, catalog, user and password into
                // one connection string.
                SqlConnectionStringBuilder oConnString = new SqlConnectionStringBuilder();
                oConnString.DataSource = sSQL;
                oConnString.InitialCatalog = sDbName;
                oConnString.UserID = sUser;
                oConnString.Password = sPSWD;

                // Success is reported only when Open returns; the using block disposes the
                // connection straight after the test.
                using (System.Data.Common.DbConnection myConn = Stubs.SqlServer.Server.Connect(oConnString.ConnectionString))
                {
                    myConn.Open();
                    bCouldConnect = true;
                }
            }
            catch (SqlException err)
            {
                ShowErrorMessage(err.Message);
                SysLog.WriteLog(err, MethodBase.GetCurrentMethod().Name, "CheckDbConnect");
                bCouldConnect = false;
            }
            catch (Exception err)
            {
                ShowErrorMessage(err.Message);
                SysLog.WriteLog(err, MethodBase.GetCurrentMethod().Name, "CheckDbConnect");
                bCouldConnect = false;
            }
            return bCouldConnect;
        }
    }
}
