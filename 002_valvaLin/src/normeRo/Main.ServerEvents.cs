/*
 * Runs the main window's periodic tick, network-server callbacks, database connection-state
 * updates, the startup registration check and the tray and menu handlers. The tick shows an hourly
 * tip and starts JgSHyaAmGK at the configured auto-backup time; DB_DelayExecuteEvent later
 * receives it and completes the backup step. The network callbacks send connection changes to the
 * UI thread and handle only save-bill commands, which run against the shared DataCRUDSql.Instance.
 * The p171O3mPhJ flag is shared state: a connect error or a database connection that is no longer
 * Open clears it, and the tick then raises an error balloon every ten seconds.
 */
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
        /// <summary>
        /// Undoes barItem_MinimizeToTray_ItemClick, which passes false to l92YRGcNKpYbRoHSsN1;
        /// setting the state to Normal afterwards restores a window that was left minimized.
        /// </summary>
        private void ShowFromTray()
        {
            l92YRGcNKpYbRoHSsN1(this, true);
            FcxVxdc6Ma0FqeL3GD9(this, true);
            gE1IvicskUGGiuOWNex(KDaLNCcRsvVar8kKmgw(this), FormWindowState.Normal);
        }
        #endregion

        #region Timer Events
        /// <summary>
        /// The first block runs on every tick; the registration and connection checks after the
        /// seconds test run only on ticks whose seconds are a multiple of ten.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            vvRL2Ocy6j9oKqHxQZm(eST1SrEId0, TSQTMKcEOLV6G3w017O());
            // Fires only on a tick that lands exactly on mm:ss 00:00, so a tick that skips that
            // second misses that hour's tip; at 14:00:00 the hour 14 is formatted into the tip
            // text.
            if (valvaLin.Data.SysCfg.m_bUseHourTip && LqcGvXIDVBZ8MVbeY2X().Minute == 0 && LqcGvXIDVBZ8MVbeY2X().Second == 0)
            {
                string strTip = (string)DgUGwDcKk4ZHuMZebro(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4170), LqcGvXIDVBZ8MVbeY2X().Hour);
                warVZmcoULQKUuRWM1v(fwZ1qEPSbk, 100, valvaLin.Data.SysCfg.AppCaption, strTip, ToolTipIcon.Info);
            }
            // Both times go through the same format string, so only the fields that format keeps
            // are compared; the date part of m_dtAutoBackupTime matters only if the format
            // includes it.
            if (FFpks2ccenTIinivAQu(LqcGvXIDVBZ8MVbeY2X().ToString(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(1684)), valvaLin.Data.SysCfg.m_dtAutoBackupTime.ToString(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(1684))))
            {
                //设置定时备份数据
                Lp7i1CcW2kohsu2kAwo(JgSHyaAmGK);
            }
            // jcP1gqs8ed forces an immediate reset of OUT1wPfqXA to the current value; otherwise
            // the reset waits until NcK1pJ5CeM seconds past OUT1wPfqXA satisfy
            // HFFUWLcTlEDyJwgGCyw.
            if (jcP1gqs8ed || HFFUWLcTlEDyJwgGCyw(OUT1wPfqXA.AddSeconds(NcK1pJ5CeM), LqcGvXIDVBZ8MVbeY2X()))
            {
                OUT1wPfqXA = LqcGvXIDVBZ8MVbeY2X();
                jcP1gqs8ed = false;
            }
            // For example, 12:00:07 returns here and 12:00:10 continues.
            if (LqcGvXIDVBZ8MVbeY2X().Second % 10 != 0)
                return;
            // Applies only while p171O3mPhJ is still set, no trial days remain (m_nCanUseDays is
            // set by isRegerit) and m_bUseDog is on, yet hLo7s9c3j49yroy4PEf() now reports false.
            if (p171O3mPhJ && valvaLin.Data.SysCfg.m_nCanUseDays == 0 && valvaLin.Data.SysCfg.m_bUseDog && !hLo7s9c3j49yroy4PEf())
            {
                lr1SMOcGXdobTgnjIfv(dBg1W9vN5k);
                nZXfvmcehiy2ORRaPfh(dBg1W9vN5k);
                vvRL2Ocy6j9oKqHxQZm(kgA1deKZje, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4202));
                BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(kgA1deKZje)), 0) as ToolTipItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4212));
                eSwB2GcmpUQVSNVXvAL(lP5QhccJ2TwMOwtBgYP());
                lxZ7RRca9UnwA3WZhWZ(JlL1co9rb6);
                // Makes the reset block above run on the next tick.
                jcP1gqs8ed = true;
            }
            // Nothing in this file sets p171O3mPhJ back to true, so once it is cleared this
            // balloon repeats every ten seconds.
            if (!p171O3mPhJ)
            {
                warVZmcoULQKUuRWM1v(fwZ1qEPSbk, 100, valvaLin.Data.SysCfg.AppCaption, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4256), ToolTipIcon.Error);
            }
        }

        /// <summary>
        /// Receives JgSHyaAmGK, the same object timer1_Tick passed to Lp7i1CcW2kohsu2kAwo, and uses
        /// it before running the backup call with the configured path run through aOF1bGbmur.
        /// </summary>
        private void DB_DelayExecuteEvent(object e, EventArgs o)
        {
            u3KMcRcnETnYwyj20m7(JgSHyaAmGK);
            ebK0PbcXjZJcwkj9T3A(lP5QhccJ2TwMOwtBgYP(), aOF1bGbmur(valvaLin.Data.SysCfg.m_strAutoBackupPath));
        }
        #endregion

        #region OnReceiveEvents
        /// <summary>
        /// The three state-change events share one UI-thread path through X541FLRo2l; any other
        /// event type besides a connect error is ignored.
        /// </summary>
        private void NetServerReceiveEvents(ConnectEventType e, TcpInfo o)
        {
            switch (e)
            {
                case ConnectEventType.cetConnected:
                case ConnectEventType.cetDisconnected:
                case ConnectEventType.cetLogin:
                    BeginInvoke(X541FLRo2l, new object[] { e, o });//异步更新list列表
                    break;
                // Updates kgA1deKZje's text and the first tooltip entry; `as` yields null when
                // that entry is not a ToolTipItem. Clearing p171O3mPhJ starts the repeating error
                // balloon in timer1_Tick.
                case ConnectEventType.cetConnectError:
                    vvRL2Ocy6j9oKqHxQZm(kgA1deKZje, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4202));
                    BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(kgA1deKZje)), 0) as ToolTipItem
                        , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4212));
                    p171O3mPhJ = false;
                    eSwB2GcmpUQVSNVXvAL(lP5QhccJ2TwMOwtBgYP());
                    break;
            }
        }

        /// <summary>
        /// Any command type other than cetSaveBill is dropped before deserializing.
        /// </summary>
        private void NetServerExecuteEvents(ExecuteFrame e)
        {
            if (e.m_cmdType != CmdExecuteType.cetSaveBill)
                return;
            BillInfoBase info;
            int flag;
            Stopwatch watch = new Stopwatch();
            watch.Start();
            // The direct cast throws InvalidCastException if the payload is not a BillInfoBase.
            info = (BillInfoBase)BinarySerializer.DeserializeFromBytes(e.m_byData);
            watch.Stop();
            slUYAXczMw1Hvj6vCys(ixKQNfcZILBsduc1ZjW(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4308), WtH0V8cjOGlgTIgF39Y(watch)));
            // Start resumes without a reset, so the second logged time includes the
            // deserialization time.
            watch.Start();
            if (!uZEkIafO7dXdfUIndfa(a6v2m5cB8bGMNOAguWq()))
                return;
            // Replaces the static DataCRUDSql.Instance, so it is shared by every user of that
            // static until the next save.
            DataCRUDSql.Instance = (SqlConn)RVRlBVf2eH6yknBNQow(uyHN0efJbRXej9kErmO());
            ((Dictionary<object, object>)DataCRUDSql.Instance.DictKeyValue).Add(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4488), info.制单人ID);
            cW5aERfyvVHGWbCUZwf(DataCRUDSql.Instance);
            R0eLmifIElEyOY3k4CS(DataCRUDSql.Instance);
            // A positive flag takes the first branch; zero or negative takes the second.
            // eSwB2GcmpUQVSNVXvAL then runs on the instance in both cases.
            flag = ClN5WVfcAHKncrW1sK9(info);
            if (flag > 0)
            {
                Mgd3AAffqbGtSt12nY0(DataCRUDSql.Instance);
            }
            else
            {
                HpIl2SfQNx6PYQXEo4J(DataCRUDSql.Instance);
            }
            eSwB2GcmpUQVSNVXvAL(DataCRUDSql.Instance);
            watch.Stop();
            slUYAXczMw1Hvj6vCys(ixKQNfcZILBsduc1ZjW(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4308), WtH0V8cjOGlgTIgF39Y(watch)));
            // A reply is sent only when m_returnType is 0; it carries the order number and the
            // flag converted by CVyyQJfPNAG1IMoT6TW.
            if ((byte)e.m_returnType == 0)
            {
                HvsFdifU3RQoOu65reQ(dBg1W9vN5k, e.m_tcpInfo, CmdExecuteType.cetSaveBill, e.m_nOrderNo, CVyyQJfPNAG1IMoT6TW(flag));
            }
        }
        #endregion

        #region Net Events
        /// <summary>
        /// Only the Open state takes the first path; every other ConnectionState, such as Closed or
        /// Broken, falls through.
        /// </summary>
        public void Connection_StateChange(object sender, StateChangeEventArgs e)
        {
            if (eo6aW7flUd5p0U3LndP(e) == ConnectionState.Open)
            {
                vvRL2Ocy6j9oKqHxQZm(PEn1R4wDU3, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4508));
                BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(PEn1R4wDU3)), 0) as ToolTipItem
                    , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4520));
                return;
            }
            vvRL2Ocy6j9oKqHxQZm(PEn1R4wDU3, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(3740));
            BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(PEn1R4wDU3)), 0) as ToolTipItem
                , tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4540));
            // Clears p171O3mPhJ and calls the same two methods on dBg1W9vN5k as the periodic check
            // in timer1_Tick. The Open path never sets the flag again.
            p171O3mPhJ = false;
            lr1SMOcGXdobTgnjIfv(dBg1W9vN5k);
            nZXfvmcehiy2ORRaPfh(dBg1W9vN5k);
        }
        #endregion

        #region Register
        /// <summary>
        /// NoInlining keeps this method in its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool isRegerit()
        {
            if (!SZTsg2fkdbkiPqaYYoW())
            {
                NNCMAjcx7yvZYg1i8Uh(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4584));
                return false;
            }
            valvaLin.Data.SysCfg.m_strRegID = (string)uZAR9nfVTaC4MrhqAOr();
            bool bReg = false;
            // When hLo7s9c3j49yroy4PEf() is true, registration needs both kVNopOfpb7l7mRB8W0g()
            // and GetRegInfo, which fills the SysCfg fields by ref.
            if (hLo7s9c3j49yroy4PEf())
            {
                if (kVNopOfpb7l7mRB8W0g() && Verify.VerifyHandler.GetRegInfo(ref SysCfg.m_nRegType, ref SysCfg.m_strKeyID, ref SysCfg.m_strRegUser, ref NetConnect.Net.NetServer.m_nLimitedCount
                    , ref SysCfg.m_dtReg1, ref SysCfg.m_dtReg2))
                {
                    bReg = true;
                }
            }
            else
            {
                // On this path success forces m_nRegType to 0 and turns m_bUseDog off, so
                // timer1_Tick's check at ten-second intervals no longer applies.
                if (Verify.VerifyHandler.IsReg_ServerWithoutDog(ref SysCfg.m_strRegUser, ref NetConnect.Net.NetServer.m_nLimitedCount))
                {
                    SysCfg.m_nRegType = 0;
                    bReg = true;
                    SysCfg.m_bUseDog = false;
                }
            }

            if (!bReg)
            {
                // Unregistered mode sets NetServer.m_nLimitedCount to 2 and stores the day count
                // that timer1_Tick tests against zero.
                NetConnect.Net.NetServer.m_nLimitedCount = 2;
                valvaLin.Data.SysCfg.AppCaption = (string)hpOphvfYqjob0Z31a7h();
                SysCfg.m_nCanUseDays = RxLECFfMgZAnBQhcW5e();
                // Returns true without setting m_bReg, so callers can tell this mode apart from
                // full registration.
                if (!aK6y6wfheNyNcyQXml1())
                {
                    FJChxWfd18jgFdH9cZq(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4982));
                    X4Pn2Vfw2dwxd4ORtP1(new dlgReg());
                    return false;
                }
                vvRL2Ocy6j9oKqHxQZm(HkL1x5Z155, DgUGwDcKk4ZHuMZebro(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4928), (object)SysCfg.m_nCanUseDays));
                BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(HkL1x5Z155)), 0) as ToolTipItem, cpMFLXfKk4AqN0eGQ5L(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4952), Sfs4yEf4qxyRu82GchS(HkL1x5Z155)));
                return true;
            }

            // Only types 1 and 2 check m_dtReg2; type 0 and any other value skip straight to
            // success.
            if (SysCfg.m_nRegType == 1 || SysCfg.m_nRegType == 2)
            {
                if (aMFiXCfx3dpwgvY0vPU(XXbiUsf9h2gpqMHCjTT(), SysCfg.m_dtReg2))
                {
                    FJChxWfd18jgFdH9cZq(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4800));
                    X4Pn2Vfw2dwxd4ORtP1(new dlgReg());
                    return false;
                }
            }
            vvRL2Ocy6j9oKqHxQZm(HkL1x5Z155, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4874));
            BED8vHc80DljyVXAOpk(n5c5QIc7Y2PxwR7S8he(vuG1otctYQv9O9rdUGt(S2x277cFfc0iYXVN0N0(HkL1x5Z155)), 0) as ToolTipItem, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(4894));
            SysCfg.m_bReg = true;
            return true;
        }
        #endregion

        #region MenuHandler
        private void barItem_MinimizeToTray_ItemClick(object sender, ItemClickEventArgs e)
        {
            l92YRGcNKpYbRoHSsN1(this, false);
            warVZmcoULQKUuRWM1v(fwZ1qEPSbk, 100, tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(3874)
                , DgUGwDcKk4ZHuMZebro(tkhNaJKOrFXRbZXFnu.x8pL8w2KfbLTDIQcAj.OaCnMgfsyo(5058), valvaLin.Data.SysCfg.AppCaption)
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
            X4Pn2Vfw2dwxd4ORtP1(new ElE5LJJ5qFIYWjqi6m.vB3FfCtb3mae4wjTiV());
        }
        #endregion

        #region barBtn_SetEmailServer_ItemClick
        /// <summary>
        /// Shares jv9sUQfo3aIlan6S19l with barBtnItem_EmailServer_ItemClick, so both buttons behave
        /// the same way.
        /// </summary>
        private void barBtn_SetEmailServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            jv9sUQfo3aIlan6S19l();
        }

        private void barBtnItem_EmailServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            jv9sUQfo3aIlan6S19l();
        }
        #endregion

        #region barBtn_onlineHelp_ItemClick
        private void barBtn_onlineHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            BByOsSf6xlSioXjJ1jl(tYD6Iic5rWtWwEewuw7(), this, ZalneNex.Utility.HelpType.服务器主页);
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
