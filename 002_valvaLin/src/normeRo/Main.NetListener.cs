/*
 * Runs the network side of the main form: on load it creates the server object, lists local IPv4
 * addresses as numbered adapter choices, shows the stored settings and, if configured, starts
 * listening and minimizes. Configuration flows one way on save: editor values are copied into
 * SysCfg.CfgGlobal, then written to local storage. Listening is started and stopped through the
 * shared NetServerSocket instance, gated by the form's own NetServer state. Menu helpers open
 * firewall access for the configured server name and port, and confirm closing the form.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Management;
using NetConnect;
using NetConnect.Net;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using valvaLin;
using valvaLin.Data;
using valvaLin.Db;
using PublicFunc = ZalneNex.Dev.PublicFunc;
namespace normeRo
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        NetServer mNetServer;

        /// <summary>
        /// Order matters here: InitPara must create mNetServer before btnStart_Click can use it,
        /// and UpdateNetInfo must fill the adapter list before UpdateConfigUI selects the stored
        /// adapter number from it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InitPara();
            this.UpdateNetInfo();
            this.UpdateConfigUI();
            if (this.mCfg.AutoStart)
            {
               this.btnStart_Click(this,null);
            }
            if (this.mCfg.AutoMinimize)
            {
                this.WindowState = FormWindowState.Minimized;
            }

        }


        private void InitPara()
        {
            this.mNetServer = new NetServer();
        }

        /// <summary>
        ///  改变本地ip 
        /// </summary>
        private void ndipChanged()
        {
            // SelectedItem holds a boxed int put there by UpdateNetInfo, so the cast recovers the
            // adapter number.
            int ndip = (int)this.cbxNetAdapterList.SelectedItem;
            this.tbxLocalIp.Text = DlNetAdpter.GetIpByAdpterNo(ndip);
        }
        /// <summary>
        /// 获取并更新服务端当前IP信息
        /// </summary>
        private void UpdateLocalIP()
        {
            this.tbxLocalIp.Text = this.GetLocalIP();
        }
        public string GetLocalIP()
        {
            string hostname = Dns.GetHostName();//得到本机名   
            IPHostEntry localhost = Dns.GetHostEntry(hostname);
            // Returns the first address in the order DNS resolution gives, which can be an IPv6
            // address.
            return localhost.AddressList[0].ToString();
        }

        /// <summary>
        /// 获取并更新服务端IP列表
        /// </summary>
        private void UpdateNetInfo()
        {
            string hostname = Dns.GetHostName(); 
            IPAddress[] ips = Dns.GetHostAddresses(hostname);
            this.cbxNetAdapterList.Properties.Items.Clear();
            int ifcnt = 0;
            foreach (IPAddress obj in ips)
            {
                //判断这个IP是否是ip6的IP 
                if (!obj.IsIPv6LinkLocal)
                {
                    if (obj.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        ifcnt += 1;

                        this.cbxNetAdapterList.Properties.Items.Add((object)ifcnt);
                    }
                }
            }
        }


        /// <summary>
        /// 更新配置界面显示
        /// </summary>
        private void UpdateConfigUI()
        {
            this.tbxAppName.Text = this.mCfg.ServerName;

            this.tbxFilterZDY.Text = this.mCfg.FilterZDY;
            this.tbxDxgmOrFilterZDY.Text = this.mCfg.OrDxgm;
            this.chkbxGoodsLocalExist.Checked = this.mCfg.FilterGoodsLocalExist;
            this.tbxGoodsLocalFile.Text=this.mCfg.GoodsLocalFile;

            this.tbxEditPort.Text = this.mCfg.Port.ToString();
            this.tbxEditMaxServeNum.Text = this.mCfg.MaxServeNum.ToString();
            // DateTime.MinValue marks "no auto-save time", so the editor keeps its current value
            // in that case.
            if (this.mCfg.AutoSaveTime != DateTime.MinValue) this.teAutoSaveTime.Time = SysCfg.CfgGlobal.AutoSaveTime;

            this.cbxNetAdapterList.SelectedItem=this.mCfg.NetAdapterNo;
        }
        /// <summary>
        /// 启动服务监听
        /// </summary>
        /// <param name="port"></param>
        private void startListening(int port)
        {
            // When mNetServer reports listening, the shared socket is stopped before restarting,
            // so a changed port replaces the old listener.
            if (this.mNetServer.IsListening)
            {
                NetServerSocket.Instance.NetServerStop();
            }
            NetServerSocket.Instance.NetServerStart(port);
           
        }
       
        /// <summary>
        /// 取消服务端监听
        /// </summary>
        private void stopListening()
        {
            if (this.mNetServer.IsListening)
            {
                NetServerSocket.Instance.NetServerStop();
            }
        }

        #region "==配置"
        /// <summary>
        /// 检查配置是否有效
        /// </summary>
        /// <returns></returns>
        private bool CheckCfgValid()
        {
            // All settings before the port check are written to SysCfg.CfgGlobal first, so a false
            // return still leaves those earlier fields updated.
            bool isOk = false;
            SysCfg.CfgGlobal.LocalIP = this.tbxLocalIp.Text.Trim();
            // An editor time that formats as the default date is stored as DateTime.MinValue,
            // which UpdateConfigUI reads back as unset.
            if (string.Format("{0}", this.teAutoSaveTime.Time) != "0001-01-01 0:00:00")
            {
                SysCfg.CfgGlobal.AutoSaveTime = this.teAutoSaveTime.Time;
            }
            else
            {
                SysCfg.CfgGlobal.AutoSaveTime = DateTime.MinValue;
            }
            SysCfg.CfgGlobal.ServerName = this.tbxAppName.Text.Trim();
            SysCfg.CfgGlobal.FilterZDY = this.tbxFilterZDY.Text.Trim();
            SysCfg.CfgGlobal.OrDxgm = this.tbxDxgmOrFilterZDY.Text.Trim();
            SysCfg.CfgGlobal.FilterGoodsLocalExist = this.chkbxGoodsLocalExist.Checked;
            SysCfg.CfgGlobal.GoodsLocalFile = this.tbxGoodsLocalFile.Text.Trim();
           
            // Empty or non-numeric text in the port or max-serve editors makes this method return
            // false.
            int port, maxServeNum;
            if (!int.TryParse(this.tbxEditPort.Text.Trim(), out port) || !int.TryParse(this.tbxEditMaxServeNum.Text.Trim(), out maxServeNum)) return isOk;
            SysCfg.CfgGlobal.Port = port;
            SysCfg.CfgGlobal.MaxServeNum = maxServeNum;
            // With nothing selected the adapter number falls back to 0, which matches no item
            // UpdateNetInfo adds, since those start at 1.
            SysCfg.CfgGlobal.NetAdapterNo = this.cbxNetAdapterList.SelectedItem != null ? (int)this.cbxNetAdapterList.SelectedItem : 0;

            isOk = true;
            return isOk;
        }

        /// <summary>
        /// 保存配置信息
        /// </summary>
        /// <returns></returns>
        private bool SaveProperties()
        {
            bool isReady = false;
            // A false result from CheckCfgValid skips saving with no message from this method.
            if (this.CheckCfgValid())
            {
                if (SysCfg.SaveLocalConfig())
                {
                    isReady = true;
                    PublicFunc.MsgInformation("保存配置成功！");
                }
                else
                {
                    // A failed write is reported on the port editor, and the method returns false.
                    DevFunc.TextEditMsgError(this.tbxEditPort, "启用无效！");
                }
            }

            return isReady;
        }
        #endregion


        #region "=====主菜单"
        /// <summary>
        /// 选定开放防火墙端口
        /// </summary>
        /// <param name="fwport"></param>
        private void opFirewallByPortSelected(int fwport)
        {
            // Both firewall helpers label the rule with the configured server name followed by
            // "服务端"; a result of 1 is treated as success.
            string appname = string.Format("{0}服务端", this.mCfg.ServerName);
            string msg = "";
            if (DlNetFwManger.NetFwAddPorts(appname, fwport, msg, DlNetFwManger.OperType.OP_ADD) != 1)
            {
                PublicFunc.MsgError(msg);
            }
            else
            {
                PublicFunc.MsgInformation("防火墙端口已开放！");
            }

        }
        private void opFirewallByIpSelected(string ip)
        {
            string appname = string.Format("{0}服务端", this.mCfg.ServerName);
            string msg="";
            // This variant takes the address plus the configured port and receives the error text
            // through an out parameter.
            if (DlNetFwManger.NetFwAddPort(appname, ip,this.mCfg.Port, out msg, DlNetFwManger.OperType.OP_ADD) != 1)
            {
                PublicFunc.MsgError(msg);
            }
            else
            {
                PublicFunc.MsgInformation("防火墙端口已开放");
            }

        }

        private void exitApplication()
        {
            // Closing goes through DlWinManger.DoFormClose with a title and a confirmation prompt.
            DlWinManger.DoFormClose(this, "msgtitle", "confirm quit?");
        }

        #endregion
    }
}
