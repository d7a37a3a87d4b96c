/*
 * Runs part of a server window: it shows live client connections in a grid, loads saved port and
 * database settings into editors, and lists this machine's IPv4 addresses. Connection events
 * arrive through ServerEvent and are routed to m_Server_OnEvent, which keeps one DataTable row per
 * connection, keyed by that connection object's hash code. InitialControls must run before any
 * event arrives, because it creates the table, sets its primary key and subscribes the handler.
 * The settings handlers keep paired port editors in step and check, in order, the input, the
 * server port and the database link before reporting success.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ZalneNex;

namespace normeRo
{
	public partial class Main : XtraForm
	{//Form
        /// <summary>
        /// The accessors are synchronized, so each one holds a lock on this form while it combines
        /// or removes a delegate in X541FLRo2l; handlers added or removed at the same moment are
        /// not lost.
        /// </summary>
        private event ServerEventHandler ServerEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                X541FLRo2l = (ServerEventHandler)Delegate.Combine(X541FLRo2l, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                X541FLRo2l = (ServerEventHandler)Delegate.Remove(X541FLRo2l, value);
            }
        }

        #region 事件处理
        private void InitialControls()
        {
            uLd1zRUv4R.Columns.AddRange(new GridColumn[0]);
            ixY1DuRmUS = new DataTable();
            DataTable table = ixY1DuRmUS;

            table.Columns.Add("Key", typeof(string));
            table.Columns.Add("IP地址", typeof(string));
            table.Columns.Add("用户名", typeof(string));
            table.Columns.Add("登录时间", typeof(DateTime));

            lGo1N7qAHg.DataSource = table;
            // Rows.Find in the event handler needs this primary key; without it Find throws
            // instead of looking up the connection row.
            table.PrimaryKey = new DataColumn[] { table.Columns["Key"] };

            ServerEvent += new ServerEventHandler(OnServerEventHandler);

            // The trial text stays unless m_nCanUseDays is 0. In that case a limit of 1000 reads
            // as unlimited, and any other count is shown, e.g. 50 gives "限制：50 用户".
            KHgH04tO5T.Text = "限制：试用";
            if (valvaLin.Data.SysCfg.m_nCanUseDays != 0)
                return;

            if (NetConnect.Net.NetServer.m_nLimitedCount == 1000)
            {
                KHgH04tO5T.Text = "限制：无限制";
            }
            else
            {
                KHgH04tO5T.Text = string.Format("限制：{0} 用户", NetConnect.Net.NetServer.m_nLimitedCount);
            }
        }

        private void OnServerEventHandler(NetConnect.Net.ConnectEventType e, NetConnect.Net.TcpInfo o)
        {
            m_Server_OnEvent(e, o);
        }

        private void m_Server_OnEvent(NetConnect.Net.ConnectEventType e, NetConnect.Net.TcpInfo o)
        {
            // When pTe1tnUwg2 is false, events are dropped; a connection that later disconnects
            // then has no row, and the null checks below skip it.
            if (!pTe1tnUwg2)
                return;

            ServerLog.AddInfo(LogName, "OnEvent: " + e + " Info: " + o.GetHashCode());

            DataTable table = ixY1DuRmUS;
            DataRow dr = null;
            switch (e)
            {
                case NetConnect.Net.ConnectEventType.cetConnected:
                    dr = table.NewRow();
                    // Disconnect and login events find this row again by the same hash code, so
                    // they must carry the same TcpInfo instance that connected.
                    dr["Key"] = o.GetHashCode();
                    dr["IP地址"] = o.m_strIP;
                    dr["用户名"] = o.m_strUserName;
                    dr["登录时间"] = o.m_dtLogin;
                    table.Rows.Add(dr);
                    // Lets the form process pending messages so the grid can show the new row at
                    // once.
                    Application.DoEvents();
                    break;
                case NetConnect.Net.ConnectEventType.cetDisconnected:
                    dr = table.Rows.Find(o.GetHashCode());
                    if (dr != null)
                        table.Rows.Remove(dr);
                    break;
                case NetConnect.Net.ConnectEventType.cetLogin:
                    dr = table.Rows.Find(o.GetHashCode());
                    if (dr != null)
                        dr["用户名"] = o.m_strUserName;
                    break;
            }
        }

        private void RefreshSaveValue() //刷新数据库的地点
        {
            BtHHBQvnvc.EditValue = valvaLin.Data.SysCfg.m_nServerPort;
            rgtH374eoX.EditValue = valvaLin.Data.SysCfg.m_nServerRooterPort;
            // Only location values 0 and 1 tick a box; any other value leaves both unticked.
            Ym0HIFwnQr.Checked = valvaLin.Data.SysCfg.m_nDbLocation == 0;
            d3HHKVjWRR.Checked = valvaLin.Data.SysCfg.m_nDbLocation == 1;
            ScEHv5xt2M.Text = valvaLin.Data.SysCfg.m_DbUser;
            iEOHTQEMYL.Text = valvaLin.Data.SysCfg.m_DbPswd;
            YHiHZSAR0p.Text = valvaLin.Data.SysCfg.m_strDbName;
            JpOHiTeUaI.EditValue = valvaLin.Data.SysCfg.m_nDbPort;
            hhwHNQu4e7.EditValue = valvaLin.Data.SysCfg.m_nSQLRooterPort;
            PjFHURXLcl.Text = valvaLin.Data.SysCfg.m_strDbIP;
            ZalneNex.Utility.SetHelpLink(tipExample, ZalneNex.Utility.HelpType.连接配置);
            GetValidIPv4();
        }

        /// <summary>
        /// 获取可以使用的IP地址
        /// </summary>
        private void GetValidIPv4()
        {
            // The list is cleared first, so repeated refreshes do not duplicate entries. If the
            // DNS lookup fails, the error is shown and logged and the list keeps whatever was
            // added before the failure.
            okrHed5PGs.Items.Clear();
            IPAddress oneIP = null;
            try
            {
                string host = Dns.GetHostName();
                IPAddress[] addressList = Dns.GetHostAddresses(host);
                for (int i = 0; i < addressList.Length; i++)
                {
                    oneIP = addressList[i];
                    if (IPAddress.IsLoopback(oneIP))
                        continue;
                    if (oneIP.AddressFamily == AddressFamily.InterNetwork)
                    {
                        okrHed5PGs.Items.Add(oneIP.ToString());
                    }
                }
            }
            catch (Exception err)
            {
                m_Xtra.ErrInfo(err.Message);
                ServerLog.AddError(err, LogName);
            }
        }

        private void SvrPortValueChanged(object e, System.EventArgs o)
        {
            // Editing the server port copies its value into the rooter port editor, keeping the
            // two equal unless the user then edits the rooter port itself.
            rgtH374eoX.EditValue = BtHHBQvnvc.EditValue;
        }

        private void DbPortValueChanged(object e, System.EventArgs o)
        {
            hhwHNQu4e7.EditValue = JpOHiTeUaI.EditValue;
        }

        private void RefreshIpClick(object e, System.EventArgs o)
        {
            GetValidIPv4();
            // The list was just cleared, so resetting the flag lets the next activation add the
            // computer name again.
            yGo1P0dqeR = false;
        }

        private void OnFormActivated(object e, System.EventArgs o)
        {
            // The computer name is added at most once per fill of the list and only when a network
            // is present; without the flag, every activation would append another copy.
            if (yGo1P0dqeR)
                return;

            if (!SystemInformation.Network)
                return;

            string text = Environment.GetEnvironmentVariable("COMPUTERNAME");
            okrHed5PGs.Items.Add(text);
            yGo1P0dqeR = true;
        }

        /// <summary>
        /// 选择改变
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void WastefulModeCheckedChanged(object e, System.EventArgs o)
        {
            // The database IP box is editable only while the location-1 option is ticked.
            PjFHURXLcl.Properties.ReadOnly = !d3HHKVjWRR.Checked;
        }

        /// <summary>
        /// 测试连接数据库
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void CheckDbLink(object e, System.EventArgs o)
        {
            // The checks run in order and stop at the first failure, so the database is tried only
            // after the input and the port pass.
            if (!CheckInput())
                return;

            if (!CheckServerPort())
            {
                msger.ShowTip(BtHHBQvnvc, "服务端端口已被占用");
                return;
            }

            if (!CheckDbConnect())
            {
                msger.ShowTip(ScEHv5xt2M, "数据库连接失败");
                return;
            }

            msger.ShowMsg("连上数据库");
        }

        private bool CheckServerPort()
        {
            bool result = false;
            int port = Convert.ToInt32(BtHHBQvnvc.EditValue);

            // A port already used by this program's own listener counts as free, since that
            // listener is the one holding it.
            if (dBg1W9vN5k.IsListening && dBg1W9vN5k.ListenPort == port)
                result = true;

            if (result)
                return result;

            try
            {
                // Briefly binding on all interfaces tests the port; an exception, such as the port
                // being in use, makes the result false.
                TcpListener listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
                listener.Stop();
                result = true;
            }
            catch (Exception err)
            {
                m_Xtra.ErrInfo(err.Message);
                ServerLog.AddError(err, LogName);
                result = false;
            }
            return result;
        }
        #endregion

        private void OnDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an address copies it to the clipboard; clipboard errors are logged
            // only, without a message to the user.
            string text = okrHed5PGs.SelectedItem as string;
            try
            {
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                    Application.DoEvents();
                }
            }
            catch (System.Exception exception) { ServerLog.AddError(exception, LogName); }
        }

    }//Form
}
