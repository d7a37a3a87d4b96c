/*
 * Runs the main form's background work: a clock tick, network and database events, bill-saving
 * commands from clients, the registration check and tray and menu clicks. Each tick refreshes the
 * clock, may show an hourly tip, starts the one-shot backup timer at the configured second, and at
 * ten-second marks checks the dongle. The connectionWarned flag is cleared by connect errors and
 * by a closed database connection. While it is clear, each ten-second check shows an error
 * balloon. Save-bill frames are unzipped and saved in a transaction on a copied SQL connection,
 * and the row count is sent back when the client asks for it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using valvaLin.Data;
using valvaLin.Data.Model;

using NetConnect.Net;

using DevExpress.Utils;

using ZalneNex.Utility;
using DevExpress.XtraBars;
using zalleRen.Forms;

namespace valvaLin
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        //主定时器:
        private void OnTimerTick(object e, EventArgs o)
        {
            timeItem.Caption = GetFullLunarDate();
            if (SystemConfig.m_bUseHourTip)
            {
                // The tip needs a tick that lands exactly on minute 0 and second 0. At 14:00:00
                // the tip is formatted with hour 14. If no tick falls in that second, that hour's
                // tip is skipped.
                if (DateTime.Now.Minute == 0 && DateTime.Now.Second == 0)
                {
                    string strTip = string.Format(ResolveItem(53412), DateTime.Now.Hour);
                    trayIcon.ShowBalloonTip(100, SystemConfig.AppCaption, strTip, ToolTipIcon.Info);
                }
            }
            // Both times are formatted as HH:mm:ss, so EndsWith on equal-length strings acts as
            // equality and the date part is ignored. For example, a 23:30:00 setting matches a
            // 23:30:00 tick on any day. Starting autoBackupTimer leads to RunAutoBackup.
            DateTime oNow = DateTime.Now;
            //定时备份
            if (SystemConfig.m_bAutoBackup && oNow.ToString("HH:mm:ss").EndsWith(
                SystemConfig.m_dtAutoBackupTime.ToString("HH:mm:ss")))
            {
                autoBackupTimer.Start();
            }
            // With backupIntervalSeconds of 60 and lastBackupTime 10:00:00, a tick at 10:01:01
            // resets the time and the flag. A raised autoBackupRunning flag also forces this reset
            // on the next tick.
            if (autoBackupRunning || lastBackupTime.AddSeconds(backupIntervalSeconds) < DateTime.Now)
            {
                lastBackupTime = DateTime.Now;
                autoBackupRunning = false;
            }

            // e1.Second % 10 is zero at :00, :10, :20 and so on, so the checks below run only on
            // ticks that land on those seconds.
            DateTime e1 = DateTime.Now;

            //隔10秒检查一次
            if (e1.Second % 10 == 0)
            {
                //狗检测
                if (connectionWarned && SystemConfig.m_nCanUseDays == 0 && SystemConfig.m_bUseDog && !HasDongle())
                {
                    // This shutdown needs all four conditions: the flag is set, no usable days
                    // remain, dongle mode is on and no dongle is found. It stops the network
                    // server, marks the status item, closes the database and drops pendingItems.
                    // Setting autoBackupRunning makes the next tick reset lastBackupTime.
                    SendConnectCloseCommand(netServer);
                    ExitServer(netServer);
                    lW12wVecDA.Caption = (string)ResolveItem(53464);
                    (lW12wVecDA.SuperTip.Items[0] as ToolTipItem).Text = (string)ResolveItem(53474);
                    CloseDatabase(GetDataManager());
                    pendingItems.Clear();
                    autoBackupRunning = true;
                }
                if (!connectionWarned)
                {
                    // The balloon repeats at every ten-second check for as long as the flag stays
                    // false.
                    trayIcon.ShowBalloonTip(100, SystemConfig.AppCaption, ResolveItem(53518), ToolTipIcon.Error);
                }
            }
        }

        //备份: 
        private void RunAutoBackup(object e, EventArgs o)
        {
            // The timer is disabled first so it fires once per start. The next match of the
            // configured second in OnTimerTick starts it again.
            autoBackupTimer.Enabled = false;
            BackupDatabase(GetDataManager(), BuildBackupFileName(SystemConfig.m_strAutoBackupPath));
        }

        private void OnNetConnectEvent(ConnectEventType e, TcpInfo o)
        {
            // Connected, disconnected and login events are posted through BeginInvoke, which
            // queues connectEvent on the form's thread and returns without waiting. A connect
            // error is handled inline: it clears connectionWarned and closes the database.
            switch (e)
            {
                case ConnectEventType.cetConnected:
                case ConnectEventType.cetDisconnected:
                case ConnectEventType.cetLogin:
                    {
                        BeginInvoke(connectEvent, e, o);
                        break;
                    }
                case ConnectEventType.cetConnectError:
                    {
                        serverStatusItem.Caption = ResolveItem(53464);
                        (serverStatusItem.SuperTip.Items[0] as ToolTipItem).Text = ResolveItem(53474);
                        connectionWarned = false;
                        CloseDatabase(GetDataManager());
                        break;
                    }
            }
        }

        private void ExecuteNetCommand(ExecuteFrame e)
        {
            Stopwatch oPerfmonStopwatch = null;
            BillInfoBase oBase = null;
            int nRow = 0;

            // Only cetSaveBill does work here. cetBackup and any other command type return without
            // a reply.
            switch (e.m_cmdType)
            {
                case CmdExecuteType.cetBackup:
                    {

                        break;
                    }
                case CmdExecuteType.cetSaveBill:
                    {
                        oPerfmonStopwatch = new Stopwatch();
                        oPerfmonStopwatch.Start();
                        // The payload is unzipped and cast to BillInfoBase, so a payload of any
                        // other type throws here.
                        oBase = (BillInfoBase)UnzipBytes(e.m_byData);
                        oPerfmonStopwatch.Stop();
                        Console.WriteLine("Time1:" + oPerfmonStopwatch.ElapsedMilliseconds);
                        // The stopwatch restarts without a reset, so the second printed time
                        // includes the unzip time.
                        oPerfmonStopwatch.Start();

                        // When the license check fails, the method returns before any save and
                        // sends no reply, even if ReturnData was asked for.
                        if (!CheckLicenseFile(GetCrackHandler()))
                            return;

                        // The copy is stored in the static DataCRUDSql.Instance, and the bill's
                        // 制单人ID is added under the 用户ID key before verification and the
                        // transaction begin.
                        DataCRUDSql.Instance = (ZalneNex.Db.SqlConn)CopySqlConnection(GetSqlConnection());
                        DataCRUDSql.Instance.DictKeyValue.Add("用户ID", oBase.制单人ID);
                        BillNeedsVerification(DataCRUDSql.Instance);
                        BeginTransaction(DataCRUDSql.Instance);

                        nRow = 0;
                        nRow = SaveBillInfo(oBase);
                        // Only a positive count commits. Zero or a negative count rolls back. If
                        // SaveBillInfo returns 3, the commit runs and the reply carries 3.
                        if (nRow > 0)
                            CommitTransaction(DataCRUDSql.Instance);
                        else
                            RollbackTransaction(DataCRUDSql.Instance);

                        DataCRUDSql.Instance.Close();

                        oPerfmonStopwatch.Stop();
                        Console.WriteLine("Time1:" + oPerfmonStopwatch.ElapsedMilliseconds);

                        if (e.m_returnType == ExecuteReturnType.ReturnData)
                        {
                            // BitConverter turns the int into four bytes. m_nOrderNo is echoed
                            // back with them.
                            netServer.SendExecuteReturnCommand(e.m_tcpInfo, CmdExecuteType.cetSaveBill,
                                e.m_nOrderNo, System.BitConverter.GetBytes(nRow));
                        }
                        break;
                    }
            }
        }

        public void Connection_StateChange(object sender, StateChangeEventArgs e)
        {
            // An Open state only updates the status and returns. Every other state marks the
            // database as down, clears connectionWarned and shuts the network server too.
            if (e.CurrentState == ConnectionState.Open)
            {
                dbStatusItem.Caption = ResolveItem(53750);
                (dbStatusItem.SuperTip.Items[0] as ToolTipItem).Text = ResolveItem(53762);
                return;
            }

            dbStatusItem.Caption = ResolveItem(52930);
            (dbStatusItem.SuperTip.Items[0] as ToolTipItem).Text = ResolveItem(53782);
            connectionWarned = false;
            SendConnectCloseCommand(netServer);
            ExitServer(netServer);
        }

        private bool CheckRegistration()
        {
            // If the registry can't be read, an error is shown and the result is false before any
            // registration value is loaded.
            if (!CanReadRegistry())
            {
                ShowErrorMessage(ResolveItem(53826));
                return false;
            }

            SystemConfig.m_strRegID = (string)GetVerifyUserId();

            bool bReg = false;
            if (HasDongle())
            {
                // The dongle path needs both VerifyDongle and GetRegInfo to succeed. GetRegInfo
                // fills the type, key, user, client limit and both dates by ref. Without a dongle,
                // the server-only check fills only the user and the limit, and forces type 0 with
                // dongle mode off.
                if (VerifyDongle() && valvaLin.Reg.Verify.VerifyHandler.GetRegInfo(ref SystemConfig.m_nRegType, ref SystemConfig.m_strKeyID, ref SystemConfig.m_strRegUser, ref NetServer.m_nLimitedCount, ref SystemConfig.m_dtReg1, ref SystemConfig.m_dtReg2))
                {
                    bReg = true;
                }
            }
            else if (valvaLin.Reg.Verify.VerifyHandler.IsReg_ServerWithoutDog(ref SystemConfig.m_strRegUser, ref NetServer.m_nLimitedCount))
            {
                SystemConfig.m_nRegType = 0;
                bReg = true;
                SystemConfig.m_bUseDog = false;
            }

            if (bReg)
            {
                if (SystemConfig.m_nRegType == 1 || SystemConfig.m_nRegType == 2)
                {
                    // For types 1 and 2, a version date later than m_dtReg2 fails the check and
                    // opens the register dialog.
                    if (GetVersionDate() > SystemConfig.m_dtReg2)
                    {
                        ShowError(ResolveItem(54042));
                        new dlgReg().ShowDialog();
                        return false;
                    }
                }

                connectionStatusItem.Caption = (string)ResolveItem(54116);
                (connectionStatusItem.SuperTip.Items[0] as ToolTipItem).Text = (string)ResolveItem(54136);
                SystemConfig.m_bReg = true;
            }
            else
            {
                // An unregistered server is limited to 2 clients and gets the trial caption and
                // the remaining-day count.
                NetServer.m_nLimitedCount = 2;
                SystemConfig.AppCaption = (string)GetTrialCaption();
                SystemConfig.m_nCanUseDays = GetRemainingDays();
            }

            // CanUseServer is checked on both the registered and the trial paths.
            if (!CanUseServer())
            {
                ShowError(ResolveItem(54224));
                new dlgReg().ShowDialog();
                return false;
            }

            // This caption replaces the one set for a registered server. The tooltip is a prefix
            // followed by the new caption.
            connectionStatusItem.Caption = string.Format((string)ResolveItem(54170), SystemConfig.m_nCanUseDays);
            (connectionStatusItem.SuperTip.Items[0] as ToolTipItem).Text = (string)ResolveItem(54194) + connectionStatusItem.Caption;
            return true;
        }

        private void HideToTray(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Visible = false;

            // The form is only hidden, and the tray icon stays. The balloon text is formatted with
            // the app caption.
            trayIcon.ShowBalloonTip(100, ResolveItem(53080), string.Format(ResolveItem(54300), SystemConfig.AppCaption), ToolTipIcon.Info);
        }

        private void OnExitClicked(object sender, EventArgs e)
        {
            Exit();
        }

        private void OnRestoreWindow(object sender, EventArgs e)
        {
            RestoreWindow();
        }

        private void OnAboutClicked(object sender, ItemClickEventArgs e)
        {
            new AboutForm().ShowDialog();
        }

        private void OnRegisterClicked(object sender, ItemClickEventArgs e)
        {
            ShowRegisterDialog();
        }

        private void OnRegStatusClicked(object sender, ItemClickEventArgs e)
        {
            // The menu item and the status item open the same dialog.
            ShowRegisterDialog();
        }

        private void OnServerHomeClicked(object sender, ItemClickEventArgs e)
        {
            ShowHelpForControl(GetHelpManager(), this, HelpType.服务器主页);
        }

        private void OnExitButtonClicked(object sender, ItemClickEventArgs e)
        {
            // This button closes the form, while the tray menu's exit calls Exit.
            Close();
        }
    }
}
