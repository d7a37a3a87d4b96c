using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NetConnect.Net;
using NetConnect.Net.Receive;
using valvaLin;
using valvaLin.Reg;
using ZalneNex;
using ZalneNex.Db;
using valvaLin.Data;
using valvaLin.Data.Model;
namespace normeRo
{
    public partial class Main : XtraForm
    {
        #region Window
        private void ShowFromTray()
        {
            SetVisible(this, true);
            SetShowInTaskbar(this, true);
            RestoreWindowState(GetWindowHandle(this), FormWindowState.Normal);
        }
        #endregion

        #region Timer Events
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetCaption(timeItem, GetFullLunarDate());
            if (valvaLin.Data.SysCfg.m_bUseHourTip && GetNow().Minute == 0 && GetNow().Second == 0)
            {
                string strTip = (string)FormatText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4170), GetNow().Hour);
                ShowBalloonTip(notifyIcon1, 100, valvaLin.Data.SysCfg.AppCaption, strTip, ToolTipIcon.Info);
            }
            if (EndsWithText(GetNow().ToString(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(1684)), valvaLin.Data.SysCfg.m_dtAutoBackupTime.ToString(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(1684))))
            {
                //设置定时备份数据
                StartTimer(autoBackupTimer);
            }
            if (isWorking || IsEarlier(startTime.AddSeconds(countdown), GetNow()))
            {
                startTime = GetNow();
                isWorking = false;
            }
            if (GetNow().Second % 10 != 0)
                return;
            if (isDbConnected && valvaLin.Data.SysCfg.m_nCanUseDays == 0 && valvaLin.Data.SysCfg.m_bUseDog && !HasDongle())
            {
                SendConnectCloseCommand(netServer);
                ExitServer(netServer);
                SetCaption(serverStatusItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4202));
                SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(serverStatusItem)), 0) as ToolTipItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4212));
                CloseDatabase(GetDataManager());
                ClearList(lstExec);
                isWorking = true;
            }
            if (!isDbConnected)
            {
                ShowBalloonTip(notifyIcon1, 100, valvaLin.Data.SysCfg.AppCaption, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4256), ToolTipIcon.Error);
            }
        }

        private void DB_DelayExecuteEvent(object e, EventArgs o)
        {
            DisableTimer(autoBackupTimer);
            BackupDatabase(GetDataManager(), GetBackupFileName(valvaLin.Data.SysCfg.m_strAutoBackupPath));
        }
        #endregion

        #region OnReceiveEvents
        private void NetServerReceiveEvents(ConnectEventType e, TcpInfo o)
        {
            switch (e)
            {
                case ConnectEventType.cetConnected:
                case ConnectEventType.cetDisconnected:
                case ConnectEventType.cetLogin:
                    BeginInvoke(serverState, new object[] { e, o });//异步更新list列表
                    break;
                case ConnectEventType.cetConnectError:
                    SetCaption(serverStatusItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4202));
                    SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(serverStatusItem)), 0) as ToolTipItem
                        , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4212));
                    isDbConnected = false;
                    CloseDatabase(GetDataManager());
                    break;
            }
        }

        private void NetServerExecuteEvents(ExecuteFrame e)
        {
            if (e.m_cmdType != CmdExecuteType.cetSaveBill)
                return;
            BillInfoBase info;
            int flag;
            Stopwatch watch = new Stopwatch();
            watch.Start();
            info = (BillInfoBase)BinarySerializer.DeserializeFromBytes(e.m_byData);
            watch.Stop();
            WriteConsole(ConcatElapsedText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4308), GetElapsedMilliseconds(watch)));
            watch.Start();
            if (!CheckLicenseFile(GetCrackHandler()))
                return;
            DataCRUDSql.Instance = (SqlConn)CopySqlConnection(GetSqlConnection());
            ((Dictionary<object, object>)DataCRUDSql.Instance.DictKeyValue).Add(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4488), info.制单人ID);
            BillNeedsVerification(DataCRUDSql.Instance);
            BeginTransaction(DataCRUDSql.Instance);
            flag = SaveBillInfo(info);
            if (flag > 0)
            {
                CommitTransaction(DataCRUDSql.Instance);
            }
            else
            {
                RollbackTransaction(DataCRUDSql.Instance);
            }
            CloseDatabase(DataCRUDSql.Instance);
            watch.Stop();
            WriteConsole(ConcatElapsedText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4308), GetElapsedMilliseconds(watch)));
            if ((byte)e.m_returnType == 0)
            {
                SendExecuteReturnCommand(netServer, e.m_tcpInfo, CmdExecuteType.cetSaveBill, e.m_nOrderNo, IntToBytes(flag));
            }
        }
        #endregion

        #region Net Events
        public void Connection_StateChange(object sender, StateChangeEventArgs e)
        {
            if (GetCurrentState(e) == ConnectionState.Open)
            {
                SetCaption(dbStatusItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4508));
                SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(dbStatusItem)), 0) as ToolTipItem
                    , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4520));
                return;
            }
            SetCaption(dbStatusItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(3740));
            SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(dbStatusItem)), 0) as ToolTipItem
                , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4540));
            isDbConnected = false;
            SendConnectCloseCommand(netServer);
            ExitServer(netServer);
        }
        #endregion

        #region Register
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool isRegerit()
        {
            if (!CanReadRegistry())
            {
                ShowErrorMessage(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4584));
                return false;
            }
            valvaLin.Data.SysCfg.m_strRegID = (string)GetVerifyUserId();
            bool bReg = false;
            if (HasDongle())
            {
                if (VerifyDongle() && Verify.VerifyHandler.GetRegInfo(ref SysCfg.m_nRegType, ref SysCfg.m_strKeyID, ref SysCfg.m_strRegUser, ref NetConnect.Net.NetServer.m_nLimitedCount
                    , ref SysCfg.m_dtReg1, ref SysCfg.m_dtReg2))
                {
                    bReg = true;
                }
            }
            else
            {
                if (Verify.VerifyHandler.IsReg_ServerWithoutDog(ref SysCfg.m_strRegUser, ref NetConnect.Net.NetServer.m_nLimitedCount))
                {
                    SysCfg.m_nRegType = 0;
                    bReg = true;
                    SysCfg.m_bUseDog = false;
                }
            }

            if (!bReg)
            {
                NetConnect.Net.NetServer.m_nLimitedCount = 2;
                valvaLin.Data.SysCfg.AppCaption = (string)GetTrialCaption();
                SysCfg.m_nCanUseDays = GetRemainingDays();
                if (!CanUseServer())
                {
                    ShowError(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4982));
                    ShowFormDialog(new dlgReg());
                    return false;
                }
                SetCaption(regStatusItem, FormatText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4928), (object)SysCfg.m_nCanUseDays));
                SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(regStatusItem)), 0) as ToolTipItem, ConcatText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4952), GetCaption(regStatusItem)));
                return true;
            }

            if (SysCfg.m_nRegType == 1 || SysCfg.m_nRegType == 2)
            {
                if (IsLater(GetVersionDate(), SysCfg.m_dtReg2))
                {
                    ShowError(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4800));
                    ShowFormDialog(new dlgReg());
                    return false;
                }
            }
            SetCaption(regStatusItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4874));
            SetToolTipText(GetToolTipItem(GetToolTipItems(GetSuperTip(regStatusItem)), 0) as ToolTipItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4894));
            SysCfg.m_bReg = true;
            return true;
        }
        #endregion

        #region MenuHandler
        private void barItem_MinimizeToTray_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetVisible(this, false);
            ShowBalloonTip(notifyIcon1, 100, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(3874)
                , FormatText(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(5058), valvaLin.Data.SysCfg.AppCaption)
                , ToolTipIcon.Info);
        }

        private void miShowMe_Click(object sender, EventArgs e)
        {
            ShowFromTray();
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Exit();
        }
        #endregion      

        #region barBtnItem_bizMagager_ItemClick
        private void barBtnItem_bizMagager_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFormDialog(new ElE5LJJ5qFIYWjqi6m.vB3FfCtb3mae4wjTiV());
        }
        #endregion

        #region barBtn_SetEmailServer_ItemClick
        private void barBtn_SetEmailServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmailServerSettings();
        }

        private void barBtnItem_EmailServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowEmailServerSettings();
        }
        #endregion

        #region barBtn_onlineHelp_ItemClick
        private void barBtn_onlineHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowHelpForControl(GetHelpManager(), this, ZalneNex.Utility.HelpType.服务器主页);
        }
        #endregion

        #region barBtnItem_Command_ItemClick
        private void barBtnItem_Command_ItemClick(object sender, ItemClickEventArgs e)
        {
            iUvfVocOxfnVRbOsE80(this);
        }
        #endregion
    }
}
