/*
 * Shows a modal registration dialog that reports the current license state from Data.SystemConfig
 * and accepts a registration code that is typed, pasted from the clipboard, or dropped onto the
 * code group as a single small file. dlgReg_Load fills the status labels, the buy link and the
 * help hooks. btnRegister_Click normalizes the code, reads it either as key–value lines or through
 * a regular expression, checks the fields and stores them through
 * Verify.VerifyHandler.SaveRegInfo. It then prepares the main window to exit and starts the
 * executable again. Control and string operations go through small static helpers in the same
 * class, which cast their object arguments to the needed type, so a wrong argument type fails with
 * InvalidCastException at run time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XtraForm = DevExpress.XtraEditors.XtraForm;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using System.Resources;
using ZalneNex.Utility;
using ZalneNex.Dev;
using System.IO;
using DevExpress.Utils;

namespace valvaLin
{
    /// <summary>
    /// 注册对话框类
    /// </summary>
    public partial class dlgReg : XtraForm
    {
        /// <summary>
        /// Target passed to ExecFile by btnBuy_Click. It is empty until dlgReg_Load copies
        /// Data.SystemConfig.BuyLinkAddr into it.
        /// </summary>
        private string strURL;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Group holding the code editor and the paste and register buttons. The constructor also
        /// makes it the drop target for code files.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpRegCode;
        private DevExpress.XtraEditors.MemoEdit memoRegCode;
        private DevExpress.XtraEditors.LabelControl lblCodeTip;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.XtraEditors.SimpleButton btnPaste;
        private DevExpress.XtraEditors.GroupControl grpRegInfo;
        /// <summary>
        /// Label that carries the help image. SetHelp registers it with the help manager as a click
        /// target.
        /// </summary>
        protected DevExpress.XtraEditors.LabelControl tipExample;
        /// <summary>
        /// Receives Data.SystemConfig.MacNo in dlgReg_Load and replaces the text set in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblMacNo;
        private DevExpress.XtraEditors.SimpleButton btnInfo;
        private DevExpress.XtraEditors.LabelControl lblExpire;
        private DevExpress.XtraEditors.LabelControl lblRegTypeCaption;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblRegStateCaption;
        private DevExpress.XtraEditors.LabelControl lblMacNoCaption;
        private DevExpress.XtraEditors.LabelControl lblExpireCaption;
        private DevExpress.XtraEditors.LabelControl lblRegState;
        private DevExpress.XtraEditors.LabelControl lblRegType;
        private DevExpress.XtraEditors.LabelControl lblValidityCaption;
        private DevExpress.XtraEditors.LabelControl lblEndDateCaption;
        private DevExpress.XtraEditors.LabelControl lblLimitCaption;
        private DevExpress.XtraEditors.LabelControl lblLimit;
        private DevExpress.XtraEditors.LabelControl lblValidity;
        /// <summary>
        /// Button whose click opens the target named by resource 71522.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOpenLink;

        /// <summary>
        /// 显示对话框
        /// </summary>
        public new static void Show()
        {
            // A fresh instance is built on each call. The DialogResult returned by ShowAsDialog is
            // discarded, so callers cannot tell whether registration ran.
            dlgReg dlgRegTmp = new dlgReg();
            // Blocks until the form closes, because ShowAsDialog uses Form.ShowDialog.
            valvaLin.dlgReg.ShowAsDialog(dlgRegTmp);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgReg()
        {
            // Starts empty so that strURL is never null before the Load event replaces it.
            this.strURL = "";
            valvaLin.dlgReg.PrepareForm(this);
            // Must run before the three drop-wiring calls below. grpRegCode is created here, and
            // the helpers would throw NullReferenceException on a null control.
            this.InitializeComponent();
            // Without AllowDrop the group never raises DragEnter or DragDrop, and files dropped on
            // it would be ignored.
            valvaLin.dlgReg.SetAllowDrop(this.grpRegCode, true);
            valvaLin.dlgReg.AddDragDropHandler(this.grpRegCode, new DragEventHandler(this.grpRegCode_DragDrop));
            valvaLin.dlgReg.AddDragEnterHandler(this.grpRegCode, new DragEventHandler(this.grpRegCode_DragEnter));
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgReg_Load(object sender, EventArgs e)
        {
            //Form title
            valvaLin.dlgReg.SetText(this, valvaLin.dlgReg.FormatString(valvaLin.dlgReg.GetResourceString(70886), Data.SystemConfig.AppCaption));
            // When m_nLimitedCount equals 1000, the label shows resource text 70908 instead of the
            // number. Any other count is shown as digits, for example 50 shows "50". The same
            // resource 70908 is the count text that btnRegister_Click maps to -1.
            valvaLin.dlgReg.SetText(this.lblLimit, NetConnect.Net.NetServer.m_nLimitedCount == 1000 ? valvaLin.dlgReg.GetResourceString(70908) : NetConnect.Net.NetServer.m_nLimitedCount.ToString());
            // Registered branch. The buy button is hidden, because buying only applies to an
            // unregistered copy.
            if (Data.SystemConfig.m_bReg)
            {
                valvaLin.dlgReg.SetControlVisible(this.btnBuy, false);
                valvaLin.dlgReg.SetText(this.lblRegState, valvaLin.dlgReg.GetResourceString(71024));
                valvaLin.dlgReg.SetText(this.lblRegType, valvaLin.dlgReg.GetResourceString(71034));
                // Only registration types 1 and 2 carry a date range. These are the only nReg
                // values that the key–value path of btnRegister_Click accepts. Every date is
                // formatted with the pattern held in resource 38034.
                if (Data.SystemConfig.m_nRegType == 1 || Data.SystemConfig.m_nRegType == 2)
                {
                    // Fills two placeholders with the start and end dates. The end date m_dtReg2
                    // is reused for the end-date and expiry labels below.
                    valvaLin.dlgReg.SetText(this.lblValidity, valvaLin.dlgReg.FormatThreeArgs(valvaLin.dlgReg.GetResourceString(71052), Data.SystemConfig.m_dtReg1.ToString((string)valvaLin.dlgReg.GetResourceString(38034)), Data.SystemConfig.m_dtReg2.ToString((string)valvaLin.dlgReg.GetResourceString(38034))));
                    valvaLin.dlgReg.SetText(this.lblEndDate, valvaLin.dlgReg.FormatString(valvaLin.dlgReg.GetResourceString(71074), Data.SystemConfig.m_dtReg2.ToString((string)valvaLin.dlgReg.GetResourceString(38034))));
                    valvaLin.dlgReg.SetText(this.lblExpire, valvaLin.dlgReg.FormatString(valvaLin.dlgReg.GetResourceString(71098), Data.SystemConfig.m_dtReg2.ToString((string)valvaLin.dlgReg.GetResourceString(38034))));
                }
                else
                {
                    // Called with an empty argument array, so resources 71124, 71136 and 71148
                    // must contain no {n} placeholders; otherwise String.Format throws
                    // FormatException.
                    valvaLin.dlgReg.SetText(this.lblValidity, valvaLin.dlgReg.FormatArgArray(valvaLin.dlgReg.GetResourceString(71124), new object[0]));
                    valvaLin.dlgReg.SetText(this.lblEndDate, valvaLin.dlgReg.FormatArgArray(valvaLin.dlgReg.GetResourceString(71136), new object[0]));
                    valvaLin.dlgReg.SetText(this.lblExpire, valvaLin.dlgReg.FormatArgArray(valvaLin.dlgReg.GetResourceString(71148), new object[0]));
                }
            }
            else
            {
                // Unregistered branch. It shows the remaining trial days from m_nCanUseDays and
                // leaves lblEndDate and lblExpire with their designer text. btnBuy stays visible.
                valvaLin.dlgReg.SetText(this.lblRegState, valvaLin.dlgReg.GetResourceString(70918));
                valvaLin.dlgReg.SetText(this.lblValidity, valvaLin.dlgReg.FormatString(valvaLin.dlgReg.GetResourceString(70928), (object)Data.SystemConfig.m_nCanUseDays));
                valvaLin.dlgReg.SetText(this.lblRegType, valvaLin.dlgReg.GetResourceString(71010));
            }

            // Set for both registration states.
            valvaLin.dlgReg.SetText(this.lblMacNo, valvaLin.dlgReg.GetMacNo());
            // Copied here rather than in the constructor, so the buy button always uses the value
            // current when the dialog opens.
            this.strURL = (string)valvaLin.dlgReg.GetBuyLinkAddr();
            // This super tooltip replaces the one that InitializeComponent attached to btnBuy,
            // because SetSuperTip overwrites the SuperTip property.
            ToolTipItem ToolTipItem = new ToolTipItem();
            valvaLin.dlgReg.SetToolTipText(ToolTipItem, Data.SystemConfig.BuyToolTip);
            SuperToolTip SuperToolTip = new SuperToolTip();
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(SuperToolTip), ToolTipItem);
            valvaLin.dlgReg.SetSuperTip(this.btnBuy, SuperToolTip);
            // Runs last, after every label has its final text.
            this.SetHelp();
        }

        /// <summary>
        /// 设置文字提示
        /// </summary>
        private void SetHelp()
        {
            // Both the form and tipExample are registered with the same help topic. The help
            // manager is a single shared instance, fetched again for each call.
            valvaLin.dlgReg.AddHelp(valvaLin.dlgReg.GetHelpManager(), this, ZalneNex.Utility.HelpType.注册说明);
            // Click registration on tipExample. The label has a help cursor and an image from the
            // resource set, but it has no Click handler of its own.
            valvaLin.dlgReg.AddHelpClick(valvaLin.dlgReg.GetHelpManager(), this.tipExample, ZalneNex.Utility.HelpType.注册说明);
        }

        /// <summary>
        /// 点击链接，事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuy_Click(object sender, System.EventArgs e)
        {
            // Runs with wait set to false and no arguments. strURL comes from dlgReg_Load, which
            // runs before the form can be clicked.
            valvaLin.dlgReg.ExecFile(this.strURL, false, new string[] { });
        }

        /// <summary>
        /// 验证注册码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRegister_Click(object sender, System.EventArgs e)
        {
            // Fields gathered from the code. The defaults set below stand whenever a field is
            // missing, so every string is empty rather than null when the checks read it.
            bool bMatch;
            int nReg;
            string strUnit;
            string strId;
            string strKey;
            int nCount;
            string strStartDate;
            string strEndDate;
            string strCode;
            Dictionary<string, string> dicKV;
            string[] sArray;
            Match mRegNum;
            string strCount;

            // Stops at once when the editor is empty, with message resource 71164 passed along.
            // Nothing is parsed or saved in that case.
            if (valvaLin.dlgReg.IsTextEmpty(this.memoRegCode, valvaLin.dlgReg.GetResourceString(71164)))
            {
                return;
            }

            bMatch = true;
            nReg = 0;
            strUnit = "";
            strId = "";
            strKey = "";
            nCount = 0;
            strStartDate = "";
            strEndDate = "";
            // Leading and trailing whitespace is trimmed before any other step.
            strCode = (string)valvaLin.dlgReg.TrimString(valvaLin.dlgReg.GetControlText(this.memoRegCode));
            // Full-width spaces and tabs become ordinary spaces. Every occurrence of resource text
            // 52942 is then removed. String.Replace throws ArgumentException if that resource is
            // empty.
            strCode = (string)valvaLin.dlgReg.ReplaceString(valvaLin.dlgReg.ReplaceChar(valvaLin.dlgReg.ReplaceChar(strCode, '　', ' '), '\t', ' '), valvaLin.dlgReg.GetResourceString(52942), "");

            // The key–value form is chosen only when both marker texts 71186 and 71200 occur in
            // the code. Any other text goes to the regular-expression branch.
            if (valvaLin.dlgReg.Contains2(strCode, valvaLin.dlgReg.GetResourceString(71186)) && valvaLin.dlgReg.Contains2(strCode, valvaLin.dlgReg.GetResourceString(71200)))
            {
                // Parsed with the full-width colon as the key/value separator. Each field below is
                // read only when its key, taken from resources, exists in the dictionary.
                dicKV = DlStr.ParseLineToKV(strCode, '：');
                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71216)))
                {
                    // A non-numeric value leaves nReg at 0. The check further down then rejects
                    // it.
                    int.TryParse(dicKV[(string)valvaLin.dlgReg.GetResourceString(71216)], out nReg);
                }

                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71228)))
                {
                    strUnit = dicKV[(string)valvaLin.dlgReg.GetResourceString(71228)];
                }

                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71242)))
                {
                    // The date field is split on '至'. With fewer than two parts both dates stay
                    // empty. With more than two, only the first two are used; for example "a至b至c"
                    // gives start "a" and end "b".
                    sArray = (string[])valvaLin.dlgReg.SplitString(dicKV[(string)valvaLin.dlgReg.GetResourceString(71242)], new char[] { '至' });
                    if (sArray.Length >= 2)
                    {
                        strStartDate = sArray[0];
                        strEndDate = sArray[1];
                    }
                }

                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71254)))
                {
                    strCount = dicKV[(string)valvaLin.dlgReg.GetResourceString(71254)];
                    // The exact text of resource 70908 (ordinal, case-sensitive compare) maps to
                    // -1. Any other value goes through int.TryParse, which leaves 0 on failure.
                    if (valvaLin.dlgReg.StringEquals(strCount, valvaLin.dlgReg.GetResourceString(70908)))
                    {
                        nCount = -1;
                    }
                    else
                    {
                        int.TryParse(strCount, out nCount);
                    }
                }

                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71266)))
                {
                    strId = dicKV[(string)valvaLin.dlgReg.GetResourceString(71266)];
                }

                if (dicKV.ContainsKey((string)valvaLin.dlgReg.GetResourceString(71276)))
                {
                    strKey = dicKV[(string)valvaLin.dlgReg.GetResourceString(71276)];
                }

                // The key–value form also needs registration type 1 or 2 and a non-empty unit. For
                // example, type "3" with unit "X" fails here even when id and key are present.
                if ((nReg != 1 && nReg != 2) || valvaLin.dlgReg.GetLength(strUnit) == 0)
                {
                    bMatch = false;
                }
            }
            else
            {
                // Fallback for the compact form. The pattern is resource 71286, and the id, key
                // and count are read from the named groups 71454, 71468 and 71478. This path never
                // sets nReg, the unit or the dates, so they stay 0 and empty.
                mRegNum = (Match)valvaLin.dlgReg.RegexMatch(strCode, valvaLin.dlgReg.GetResourceString(71286));
                // A failed match leaves id and key empty, and the check below then clears bMatch.
                if (valvaLin.dlgReg.IsGroupSuccess(mRegNum))
                {
                    // Looking up a group name that did not take part in the match gives an empty
                    // Value, not null.
                    strId = (string)valvaLin.dlgReg.GetCaptureValue(valvaLin.dlgReg.GetGroup(valvaLin.dlgReg.GetGroups(mRegNum), valvaLin.dlgReg.GetResourceString(71454)));
                    strKey = (string)valvaLin.dlgReg.GetCaptureValue(valvaLin.dlgReg.GetGroup(valvaLin.dlgReg.GetGroups(mRegNum), valvaLin.dlgReg.GetResourceString(71468)));
                    strCount = (string)valvaLin.dlgReg.GetCaptureValue(valvaLin.dlgReg.GetGroup(valvaLin.dlgReg.GetGroups(mRegNum), valvaLin.dlgReg.GetResourceString(71478)));
                    if (valvaLin.dlgReg.StringEquals(strCount, valvaLin.dlgReg.GetResourceString(70908)))
                    {
                        nCount = -1;
                    }
                    else
                    {
                        int.TryParse(strCount, out nCount);
                    }
                }
            }

            // Applies to both forms. Id and key must be non-empty, and the count must be -1 or at
            // least 2. Example: count "1" gives nCount 1 and is rejected; "abc" parses to 0 and is
            // rejected; "5" passes.
            if (valvaLin.dlgReg.GetLength(strId) == 0 || valvaLin.dlgReg.GetLength(strKey) == 0 || (nCount != -1 && nCount < 2))
            {
                bMatch = false;
            }

            if (bMatch)
            {
                // Receives the collected fields in a fixed order. The dates stay as the raw split
                // text and are not parsed.
                valvaLin.dlgReg.SaveRegInfo(nReg, strUnit, strId, strKey, nCount, strStartDate, strEndDate);
            }

            // Sets the form's DialogResult, which closes the modal dialog once this handler
            // returns.
            valvaLin.dlgReg.SetDialogResult(this, DialogResult.OK);
            valvaLin.dlgReg.ShowSuccess(valvaLin.dlgReg.GetResourceString(71490));
            // Runs before the relaunch below.
            valvaLin.dlgReg.PrepareToExit(Main.Instance);
            // Starts the current executable again with wait set to false. Its only argument is the
            // current process id as decimal text.
            valvaLin.dlgReg.ExecFileNoWait(valvaLin.dlgReg.GetExecutablePath(), false, new string[] { valvaLin.dlgReg.GetProcessId(valvaLin.dlgReg.GetCurrentProcess()).ToString() });
        }

        /// <summary>
        /// 从剪切板粘贴注册码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaste_Click(object sender, System.EventArgs e)
        {
            // Replaces the editor text with the clipboard text. When the clipboard holds no text,
            // the editor is cleared.
            valvaLin.dlgReg.SetText(this.memoRegCode, valvaLin.dlgReg.GetClipboardText());
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenLink_Click(object sender, System.EventArgs e)
        {
            // Runs with wait set to false and no arguments, through the same helper used for the
            // relaunch.
            valvaLin.dlgReg.ExecFileNoWait(valvaLin.dlgReg.GetResourceString(71522), false, new string[] { });
        }

        /// <summary>
        /// 拖拽文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grpRegCode_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // With autoConvert set to false, only a real file-drop list is returned. The as cast
            // gives null for any other shape.
            string[] DragFile = valvaLin.dlgReg.GetDataObject(valvaLin.dlgReg.GetDragData(e), DataFormats.FileDrop, false) as string[];

            // A drop without file names changes nothing.
            if ((null == DragFile) || DragFile.Length == 0)
            {
                return;
            }

            if (DragFile.Length > 1)
            {
                // Several files at once are rejected with error message 71614, so the editor never
                // mixes contents.
                valvaLin.dlgReg.ShowError(valvaLin.dlgReg.GetResourceString(71614));
                return;
            }

            // Only the single dropped path reaches the loader.
            this.LoadCodeFromFile(DragFile[0]);
        }

        /// <summary>
        /// 读取拖拽文件内容
        /// </summary>
        /// <param name="strFile"></param>
        private void LoadCodeFromFile(string strFile)
        {
            // FileInfo reads the file's state on first access. Exists and Length below come from
            // the same snapshot.
            FileInfo file = new FileInfo(strFile);
            // Missing files and files over 10000 bytes are skipped silently. The short-circuit ||
            // keeps Length from being read on a missing file, where it would throw
            // FileNotFoundException.
            if (!valvaLin.dlgReg.FileExists(file) || valvaLin.dlgReg.GetFileLength(file) > 10000)
            {
                return;
            }

            // Reads with the system default encoding. File.ReadAllText still honours a byte-order
            // mark when one is present.
            string strT = (string)valvaLin.dlgReg.ReadAllText(strFile, valvaLin.dlgReg.GetDefaultEncoding());
            // An empty file leaves the current editor text in place.
            if (valvaLin.dlgReg.GetLength(strT) > 0)
            {
                valvaLin.dlgReg.SetText(this.memoRegCode, strT);
            }
        }

        /// <summary>
        /// 拖拽进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grpRegCode_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Offering Copy only for file drops makes other drag data show the no-drop cursor, and
            // DragDrop then does not fire for it.
            if (valvaLin.dlgReg.HasDataFormat(valvaLin.dlgReg.GetDragData(e), DataFormats.FileDrop))
            {
                valvaLin.dlgReg.SetDragEffect(e, DragDropEffects.Copy);
            }
            else
            {
                valvaLin.dlgReg.SetDragEffect(e, DragDropEffects.None);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && null != this.components)
            {
                valvaLin.dlgReg.DisposeObject(this.components);
            }

            // Always called, so the base form releases its own resources on either path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip tipPaste = new SuperToolTip();
            ToolTipItem itemPaste = new ToolTipItem();
            SuperToolTip tipRegister = new SuperToolTip();
            ToolTipItem itemRegister = new ToolTipItem();
            SuperToolTip tipCode = new SuperToolTip();
            ToolTipItem itemCode = new ToolTipItem();
            SuperToolTip tipBuy = new SuperToolTip();
            ToolTipItem itemBuy = new ToolTipItem();
            SuperToolTip tipOpenLink = new SuperToolTip();
            ToolTipItem itemOpenLink = new ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReg));
            SuperToolTip tipHelp = new SuperToolTip();
            ToolTipItem itemHelp = new ToolTipItem();
            SuperToolTip tipInfo = new SuperToolTip();
            ToolTipItem itemInfo = new ToolTipItem();
            this.grpRegCode = new DevExpress.XtraEditors.GroupControl();
            this.btnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.memoRegCode = new DevExpress.XtraEditors.MemoEdit();
            this.lblCodeTip = new DevExpress.XtraEditors.LabelControl();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.grpRegInfo = new DevExpress.XtraEditors.GroupControl();
            this.btnOpenLink = new DevExpress.XtraEditors.SimpleButton();
            this.tipExample = new DevExpress.XtraEditors.LabelControl();
            this.lblMacNo = new DevExpress.XtraEditors.LabelControl();
            this.btnInfo = new DevExpress.XtraEditors.SimpleButton();
            this.lblExpire = new DevExpress.XtraEditors.LabelControl();
            this.lblRegTypeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblRegStateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblMacNoCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblExpireCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblRegState = new DevExpress.XtraEditors.LabelControl();
            this.lblRegType = new DevExpress.XtraEditors.LabelControl();
            this.lblValidityCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDateCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblLimitCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblLimit = new DevExpress.XtraEditors.LabelControl();
            this.lblValidity = new DevExpress.XtraEditors.LabelControl();
            valvaLin.dlgReg.BeginInit3(this.grpRegCode);
            valvaLin.dlgReg.SuspendLayout2(this.grpRegCode);
            valvaLin.dlgReg.BeginInit3(valvaLin.dlgReg.GetMemoProperties(this.memoRegCode));
            valvaLin.dlgReg.BeginInit3(this.grpRegInfo);
            valvaLin.dlgReg.SuspendLayout2(this.grpRegInfo);
            valvaLin.dlgReg.SuspendFormLayout(this);
            //
            // grpRegCode
            //
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegCode), this.btnPaste);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegCode), this.btnRegister);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegCode), this.memoRegCode);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegCode), this.lblCodeTip);
            valvaLin.dlgReg.SetLocation(this.grpRegCode, new System.Drawing.Point(14, 177));
            valvaLin.dlgReg.SetName(this.grpRegCode, valvaLin.dlgReg.GetResourceString(71644));
            valvaLin.dlgReg.SetSize(this.grpRegCode, new System.Drawing.Size(357, 182));
            valvaLin.dlgReg.SetTabIndex(this.grpRegCode, 0);
            valvaLin.dlgReg.SetText(this.grpRegCode, valvaLin.dlgReg.GetResourceString(71678));
            //
            // btnPaste
            //
            valvaLin.dlgReg.SetLocation(this.btnPaste, new System.Drawing.Point(24, 152));
            valvaLin.dlgReg.SetName(this.btnPaste, valvaLin.dlgReg.GetResourceString(71692));
            valvaLin.dlgReg.SetSize(this.btnPaste, new System.Drawing.Size(75, 23));
            valvaLin.dlgReg.SetToolTipText(itemPaste, valvaLin.dlgReg.GetResourceString(71724));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipPaste), itemPaste);
            valvaLin.dlgReg.SetSuperTip(this.btnPaste, tipPaste);
            valvaLin.dlgReg.SetTabIndex(this.btnPaste, 6);
            valvaLin.dlgReg.SetText(this.btnPaste, valvaLin.dlgReg.GetResourceString(71778));
            valvaLin.dlgReg.AddClickHandler(this.btnPaste, new System.EventHandler(this.btnPaste_Click));
            //
            // btnRegister
            //
            valvaLin.dlgReg.SetLocation(this.btnRegister, new System.Drawing.Point(269, 152));
            valvaLin.dlgReg.SetName(this.btnRegister, valvaLin.dlgReg.GetResourceString(71794));
            valvaLin.dlgReg.SetSize(this.btnRegister, new System.Drawing.Size(75, 23));
            valvaLin.dlgReg.SetToolTipText(itemRegister, valvaLin.dlgReg.GetResourceString(71816));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipRegister), itemRegister);
            valvaLin.dlgReg.SetSuperTip(this.btnRegister, tipRegister);
            valvaLin.dlgReg.SetTabIndex(this.btnRegister, 6);
            valvaLin.dlgReg.SetText(this.btnRegister, valvaLin.dlgReg.GetResourceString(71976));
            valvaLin.dlgReg.AddClickHandler(this.btnRegister, new System.EventHandler(this.btnRegister_Click));
            //
            // memoRegCode
            //
            valvaLin.dlgReg.SetLocation(this.memoRegCode, new System.Drawing.Point(24, 54));
            valvaLin.dlgReg.SetName(this.memoRegCode, valvaLin.dlgReg.GetResourceString(71992));
            valvaLin.dlgReg.SetSize(this.memoRegCode, new System.Drawing.Size(320, 92));
            valvaLin.dlgReg.SetToolTipText(itemCode, valvaLin.dlgReg.GetResourceString(72016));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipCode), itemCode);
            valvaLin.dlgReg.SetSuperTip(this.memoRegCode, tipCode);
            valvaLin.dlgReg.SetTabIndex(this.memoRegCode, 3);
            //
            // lblCodeTip
            //
            valvaLin.dlgReg.SetLocation(this.lblCodeTip, new System.Drawing.Point(24, 34));
            valvaLin.dlgReg.SetName(this.lblCodeTip, valvaLin.dlgReg.GetResourceString(60002));
            valvaLin.dlgReg.SetSize(this.lblCodeTip, new System.Drawing.Size(274, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblCodeTip, 0);
            valvaLin.dlgReg.SetText(this.lblCodeTip, valvaLin.dlgReg.GetResourceString(72144));
            //
            // btnBuy
            //
            valvaLin.dlgReg.SetLocation(this.btnBuy, new System.Drawing.Point(269, 29));
            valvaLin.dlgReg.SetName(this.btnBuy, valvaLin.dlgReg.GetResourceString(72196));
            valvaLin.dlgReg.SetSize(this.btnBuy, new System.Drawing.Size(75, 23));
            valvaLin.dlgReg.SetToolTipText(itemBuy, valvaLin.dlgReg.GetResourceString(72230));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipBuy), itemBuy);
            valvaLin.dlgReg.SetSuperTip(this.btnBuy, tipBuy);
            valvaLin.dlgReg.SetTabIndex(this.btnBuy, 1);
            valvaLin.dlgReg.SetText(this.btnBuy, valvaLin.dlgReg.GetResourceString(72276));
            valvaLin.dlgReg.AddClickHandler(this.btnBuy, new System.EventHandler(this.btnBuy_Click));
            //
            // grpRegInfo
            //
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.btnOpenLink);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.btnBuy);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.tipExample);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblMacNo);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.btnInfo);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblExpire);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblRegTypeCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblEndDate);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblRegStateCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblMacNoCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblExpireCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblRegState);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblRegType);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblValidityCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblEndDateCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblLimitCaption);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblLimit);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetControls(this.grpRegInfo), this.lblValidity);
            valvaLin.dlgReg.SetLocation(this.grpRegInfo, new System.Drawing.Point(14, 0));
            valvaLin.dlgReg.SetName(this.grpRegInfo, valvaLin.dlgReg.GetResourceString(59210));
            valvaLin.dlgReg.SetSize(this.grpRegInfo, new System.Drawing.Size(357, 171));
            valvaLin.dlgReg.SetTabIndex(this.grpRegInfo, 3);
            valvaLin.dlgReg.SetText(this.grpRegInfo, valvaLin.dlgReg.GetResourceString(72296));
            //
            // btnOpenLink
            //
            valvaLin.dlgReg.SetLocation(this.btnOpenLink, new System.Drawing.Point(269, 61));
            valvaLin.dlgReg.SetName(this.btnOpenLink, valvaLin.dlgReg.GetResourceString(72308));
            valvaLin.dlgReg.SetSize(this.btnOpenLink, new System.Drawing.Size(75, 23));
            valvaLin.dlgReg.SetToolTipText(itemOpenLink, valvaLin.dlgReg.GetResourceString(72230));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipOpenLink), itemOpenLink);
            valvaLin.dlgReg.SetSuperTip(this.btnOpenLink, tipOpenLink);
            valvaLin.dlgReg.SetTabIndex(this.btnOpenLink, 1);
            valvaLin.dlgReg.SetText(this.btnOpenLink, valvaLin.dlgReg.GetResourceString(72350));
            valvaLin.dlgReg.AddClickHandler(this.btnOpenLink, new System.EventHandler(this.btnOpenLink_Click));
            //
            // tipExample
            //
            valvaLin.dlgReg.SetImage(valvaLin.dlgReg.GetAppearance(this.tipExample), (Image)valvaLin.dlgReg.GetResourceObject(resources, valvaLin.dlgReg.GetResourceString(60802)));
            valvaLin.dlgReg.SetUseImage(valvaLin.dlgReg.GetAppearanceOptions(valvaLin.dlgReg.GetAppearance(this.tipExample)), true);
            valvaLin.dlgReg.SetCursor(this.tipExample, valvaLin.dlgReg.GetHelpCursor());
            valvaLin.dlgReg.SetImageAlignToText(this.tipExample, ImageAlignToText.LeftTop);
            valvaLin.dlgReg.SetLocation(this.tipExample, new System.Drawing.Point(334, 0));
            valvaLin.dlgReg.SetMargin(this.tipExample, new System.Windows.Forms.Padding(0));
            valvaLin.dlgReg.SetName(this.tipExample, valvaLin.dlgReg.GetResourceString(60860));
            valvaLin.dlgReg.SetSize(this.tipExample, new System.Drawing.Size(21, 20));
            valvaLin.dlgReg.SetToolTipText(itemHelp, valvaLin.dlgReg.GetResourceString(57648));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipHelp), itemHelp);
            valvaLin.dlgReg.SetSuperTip(this.tipExample, tipHelp);
            valvaLin.dlgReg.SetTabIndex(this.tipExample, 8);
            //
            // lblMacNo
            //
            valvaLin.dlgReg.SetLocation(this.lblMacNo, new System.Drawing.Point(85, 150));
            valvaLin.dlgReg.SetName(this.lblMacNo, valvaLin.dlgReg.GetResourceString(72370));
            valvaLin.dlgReg.SetSize(this.lblMacNo, new System.Drawing.Size(12, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblMacNo, 0);
            valvaLin.dlgReg.SetText(this.lblMacNo, valvaLin.dlgReg.GetResourceString(72408));
            //
            // btnInfo
            //
            valvaLin.dlgReg.SetLocation(this.btnInfo, new System.Drawing.Point(269, 144));
            valvaLin.dlgReg.SetName(this.btnInfo, valvaLin.dlgReg.GetResourceString(72414));
            valvaLin.dlgReg.SetSize(this.btnInfo, new System.Drawing.Size(75, 23));
            valvaLin.dlgReg.SetToolTipText(itemInfo, valvaLin.dlgReg.GetResourceString(72450));
            valvaLin.dlgReg.AddToolTipItem(valvaLin.dlgReg.GetToolTipItems(tipInfo), itemInfo);
            valvaLin.dlgReg.SetSuperTip(this.btnInfo, tipInfo);
            valvaLin.dlgReg.SetTabIndex(this.btnInfo, 3);
            valvaLin.dlgReg.SetText(this.btnInfo, valvaLin.dlgReg.GetResourceString(72472));
            //
            // lblExpire
            //
            valvaLin.dlgReg.SetLocation(this.lblExpire, new System.Drawing.Point(85, 130));
            valvaLin.dlgReg.SetName(this.lblExpire, valvaLin.dlgReg.GetResourceString(72488));
            valvaLin.dlgReg.SetSize(this.lblExpire, new System.Drawing.Size(12, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblExpire, 0);
            valvaLin.dlgReg.SetText(this.lblExpire, valvaLin.dlgReg.GetResourceString(72408));
            //
            // lblRegTypeCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblRegTypeCaption, new System.Drawing.Point(19, 90));
            valvaLin.dlgReg.SetName(this.lblRegTypeCaption, valvaLin.dlgReg.GetResourceString(61718));
            valvaLin.dlgReg.SetSize(this.lblRegTypeCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblRegTypeCaption, 0);
            valvaLin.dlgReg.SetText(this.lblRegTypeCaption, valvaLin.dlgReg.GetResourceString(72524));
            //
            // lblEndDate
            //
            valvaLin.dlgReg.SetLocation(this.lblEndDate, new System.Drawing.Point(85, 110));
            valvaLin.dlgReg.SetName(this.lblEndDate, valvaLin.dlgReg.GetResourceString(72538));
            valvaLin.dlgReg.SetSize(this.lblEndDate, new System.Drawing.Size(12, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblEndDate, 0);
            valvaLin.dlgReg.SetText(this.lblEndDate, valvaLin.dlgReg.GetResourceString(72408));
            //
            // lblRegStateCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblRegStateCaption, new System.Drawing.Point(19, 29));
            valvaLin.dlgReg.SetName(this.lblRegStateCaption, valvaLin.dlgReg.GetResourceString(62694));
            valvaLin.dlgReg.SetSize(this.lblRegStateCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblRegStateCaption, 0);
            valvaLin.dlgReg.SetText(this.lblRegStateCaption, valvaLin.dlgReg.GetResourceString(72574));
            //
            // lblMacNoCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblMacNoCaption, new System.Drawing.Point(19, 150));
            valvaLin.dlgReg.SetName(this.lblMacNoCaption, valvaLin.dlgReg.GetResourceString(63472));
            valvaLin.dlgReg.SetSize(this.lblMacNoCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblMacNoCaption, 0);
            valvaLin.dlgReg.SetText(this.lblMacNoCaption, valvaLin.dlgReg.GetResourceString(72588));
            //
            // lblExpireCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblExpireCaption, new System.Drawing.Point(19, 130));
            valvaLin.dlgReg.SetName(this.lblExpireCaption, valvaLin.dlgReg.GetResourceString(61674));
            valvaLin.dlgReg.SetSize(this.lblExpireCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblExpireCaption, 0);
            valvaLin.dlgReg.SetText(this.lblExpireCaption, valvaLin.dlgReg.GetResourceString(72604));
            //
            // lblRegState
            //
            valvaLin.dlgReg.SetLocation(this.lblRegState, new System.Drawing.Point(85, 29));
            valvaLin.dlgReg.SetName(this.lblRegState, valvaLin.dlgReg.GetResourceString(72618));
            valvaLin.dlgReg.SetSize(this.lblRegState, new System.Drawing.Size(36, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblRegState, 0);
            valvaLin.dlgReg.SetText(this.lblRegState, valvaLin.dlgReg.GetResourceString(70918));
            //
            // lblRegType
            //
            valvaLin.dlgReg.SetLocation(this.lblRegType, new System.Drawing.Point(85, 90));
            valvaLin.dlgReg.SetName(this.lblRegType, valvaLin.dlgReg.GetResourceString(72654));
            valvaLin.dlgReg.SetSize(this.lblRegType, new System.Drawing.Size(48, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblRegType, 0);
            valvaLin.dlgReg.SetText(this.lblRegType, valvaLin.dlgReg.GetResourceString(72690));
            //
            // lblValidityCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblValidityCaption, new System.Drawing.Point(19, 70));
            valvaLin.dlgReg.SetName(this.lblValidityCaption, valvaLin.dlgReg.GetResourceString(60098));
            valvaLin.dlgReg.SetSize(this.lblValidityCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblValidityCaption, 0);
            valvaLin.dlgReg.SetText(this.lblValidityCaption, valvaLin.dlgReg.GetResourceString(72702));
            //
            // lblEndDateCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblEndDateCaption, new System.Drawing.Point(19, 110));
            valvaLin.dlgReg.SetName(this.lblEndDateCaption, valvaLin.dlgReg.GetResourceString(61332));
            valvaLin.dlgReg.SetSize(this.lblEndDateCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblEndDateCaption, 0);
            valvaLin.dlgReg.SetText(this.lblEndDateCaption, valvaLin.dlgReg.GetResourceString(72716));
            //
            // lblLimitCaption
            //
            valvaLin.dlgReg.SetLocation(this.lblLimitCaption, new System.Drawing.Point(19, 50));
            valvaLin.dlgReg.SetName(this.lblLimitCaption, valvaLin.dlgReg.GetResourceString(59760));
            valvaLin.dlgReg.SetSize(this.lblLimitCaption, new System.Drawing.Size(60, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblLimitCaption, 0);
            valvaLin.dlgReg.SetText(this.lblLimitCaption, valvaLin.dlgReg.GetResourceString(72730));
            //
            // lblLimit
            //
            valvaLin.dlgReg.SetFont(valvaLin.dlgReg.GetAppearance(this.lblLimit), new System.Drawing.Font((string)valvaLin.dlgReg.GetResourceString(66950), 9F, System.Drawing.FontStyle.Bold));
            valvaLin.dlgReg.SetForeColor(valvaLin.dlgReg.GetAppearance(this.lblLimit), valvaLin.dlgReg.GetRedColor());
            valvaLin.dlgReg.SetUseFont(valvaLin.dlgReg.GetAppearanceOptions(valvaLin.dlgReg.GetAppearance(this.lblLimit)), true);
            valvaLin.dlgReg.SetUseForeColor(valvaLin.dlgReg.GetAppearanceOptions(valvaLin.dlgReg.GetAppearance(this.lblLimit)), true);
            valvaLin.dlgReg.SetLocation(this.lblLimit, new System.Drawing.Point(85, 50));
            valvaLin.dlgReg.SetName(this.lblLimit, valvaLin.dlgReg.GetResourceString(72744));
            valvaLin.dlgReg.SetSize(this.lblLimit, new System.Drawing.Size(8, 14));
            valvaLin.dlgReg.SetTabIndex(this.lblLimit, 0);
            valvaLin.dlgReg.SetText(this.lblLimit, valvaLin.dlgReg.GetResourceString(51830));
            //
            // lblValidity
            //
            valvaLin.dlgReg.SetAllowHtml(this.lblValidity, true);
            valvaLin.dlgReg.SetLocation(this.lblValidity, new System.Drawing.Point(85, 70));
            valvaLin.dlgReg.SetName(this.lblValidity, valvaLin.dlgReg.GetResourceString(72780));
            valvaLin.dlgReg.SetSize(this.lblValidity, new System.Drawing.Size(12, 15));
            valvaLin.dlgReg.SetTabIndex(this.lblValidity, 0);
            valvaLin.dlgReg.SetText(this.lblValidity, valvaLin.dlgReg.GetResourceString(72408));
            //
            // dlgReg
            //
            valvaLin.dlgReg.SetAutoScaleDimensions(this, new System.Drawing.SizeF(7F, 14F));
            valvaLin.dlgReg.SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            valvaLin.dlgReg.SetClientSize(this, new System.Drawing.Size(394, 370));
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetFormControls(this), this.grpRegInfo);
            valvaLin.dlgReg.AddControl(valvaLin.dlgReg.GetFormControls(this), this.grpRegCode);
            valvaLin.dlgReg.SetBorderStyle(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
            valvaLin.dlgReg.SetIcon(this, (System.Drawing.Icon)valvaLin.dlgReg.GetResourceObject(resources, valvaLin.dlgReg.GetResourceString(63878)));
            valvaLin.dlgReg.SetMaximizeBox(this, false);
            valvaLin.dlgReg.SetMinimizeBox(this, false);
            valvaLin.dlgReg.SetFormName(this, valvaLin.dlgReg.GetResourceString(72816));
            valvaLin.dlgReg.SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterParent);
            valvaLin.dlgReg.SetText(this, valvaLin.dlgReg.GetResourceString(72832));
            valvaLin.dlgReg.AddLoadHandler(this, new System.EventHandler(this.dlgReg_Load));
            valvaLin.dlgReg.EndInit3(this.grpRegCode);
            valvaLin.dlgReg.ResumeLayout2(this.grpRegCode, false);
            valvaLin.dlgReg.PerformLayout2(this.grpRegCode);
            valvaLin.dlgReg.EndInit3(valvaLin.dlgReg.GetMemoProperties(this.memoRegCode));
            valvaLin.dlgReg.EndInit3(this.grpRegInfo);
            valvaLin.dlgReg.ResumeLayout2(this.grpRegInfo, false);
            valvaLin.dlgReg.PerformLayout2(this.grpRegInfo);
            valvaLin.dlgReg.ResumeFormLayout(this, false);
        }

        /// <summary>
        /// 构造前的准备：原为基类构造函数的转发，C# 已隐式调用
        /// </summary>
        internal static void PrepareForm(object form)
        {
        }

        /// <summary>
        /// 显示模态对话框
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        internal static System.Windows.Forms.DialogResult ShowAsDialog(object form)
        {
            // Casts to Form, so passing anything else throws InvalidCastException. The result is
            // DialogResult.OK only when btnRegister_Click set it before closing.
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        /// <summary>
        /// 控件运行期属性设置
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        internal static void SetAllowDrop(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).AllowDrop = value;
        }

        /// <summary>
        /// 控件运行期属性设置
        /// </summary>
        /// <param name="control"></param>
        /// <param name="handler"></param>
        internal static void AddDragDropHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).DragDrop += (System.Windows.Forms.DragEventHandler)handler;
        }

        /// <summary>
        /// 控件运行期属性设置
        /// </summary>
        /// <param name="control"></param>
        /// <param name="handler"></param>
        internal static void AddDragEnterHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).DragEnter += (System.Windows.Forms.DragEventHandler)handler;
        }

        /// <summary>
        /// Every text resource in this class, including the keys and markers that btnRegister_Click
        /// parses with, is looked up by integer id here. The result is typed object, and callers
        /// cast it to string.
        /// </summary>
        internal static object GetResourceString(int id)
        {
            return Helpers.ItemLookup.BOrEbyNC8r(id);
        }

        /// <summary>
        /// Single-argument String.Format. The format must be a string, or the cast throws.
        /// </summary>
        internal static object FormatString(object format, object arg)
        {
            return System.String.Format((string)format, arg);
        }

        internal static void SetText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        internal static void SetControlVisible(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Visible = value;
        }

        /// <summary>
        /// Takes a format and two arguments, which feed placeholders {0} and {1}.
        /// </summary>
        internal static object FormatThreeArgs(object format, object arg0, object arg1)
        {
            return System.String.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// The args object must really be an object[], or the cast throws InvalidCastException.
        /// </summary>
        internal static object FormatArgArray(object format, object args)
        {
            return System.String.Format((string)format, (object[])args);
        }

        /// <summary>
        /// Read on each call, not cached in this class.
        /// </summary>
        internal static object GetMacNo()
        {
            return valvaLin.Data.SystemConfig.MacNo;
        }

        /// <summary>
        /// Read once per load by dlgReg_Load into strURL.
        /// </summary>
        internal static object GetBuyLinkAddr()
        {
            return valvaLin.Data.SystemConfig.BuyLinkAddr;
        }

        internal static void SetToolTipText(object item, object text)
        {
            ((DevExpress.Utils.ToolTipItem)item).Text = (string)text;
        }

        /// <summary>
        /// Returns the live item collection, so AddToolTipItem changes the tooltip itself.
        /// </summary>
        internal static object GetToolTipItems(object toolTip)
        {
            return ((DevExpress.Utils.SuperToolTip)toolTip).Items;
        }

        /// <summary>
        /// Returns the index at which the item was added. Callers here ignore it.
        /// </summary>
        internal static int AddToolTipItem(object items, object item)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)items).Add((DevExpress.Utils.BaseToolTipItem)item);
        }

        /// <summary>
        /// Looks up a public property named SuperTip on the control's runtime type. If a type lacks
        /// it, GetProperty returns null and the call throws NullReferenceException.
        /// </summary>
        internal static void SetSuperTip(object control, object toolTip)
        {
            // 按钮、标签、编辑框各有 SuperTip（DevExpress 替身里它们不都从 BaseControl 派生），按属性设置
            control.GetType().GetProperty("SuperTip").SetValue(control, (DevExpress.Utils.SuperToolTip)toolTip, null);
        }

        internal static object GetHelpManager()
        {
            // The one shared help manager, used by both calls in SetHelp.
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(target, htType);
        }

        internal static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(target, htType);
        }

        /// <summary>
        /// Forwards to ZalneNex.PublicFunc.ExecFile. ExecFileNoWait forwards to a different class,
        /// ZalneNex.Utility.DlFile.
        /// </summary>
        internal static bool ExecFile(object file, bool wait, object args)
        {
            return ZalneNex.PublicFunc.ExecFile((string)file, wait, (string[])args);
        }

        internal static bool IsTextEmpty(object edit, object message)
        {
            // btnRegister_Click stops when this returns true. The edit must be a TextEdit, such as
            // the MemoEdit used here.
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((DevExpress.XtraEditors.TextEdit)edit, (string)message);
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        internal static object TrimString(object text)
        {
            // Trims whitespace at both ends only; inner spaces stay.
            return ((string)text).Trim();
        }

        internal static object ReplaceChar(object text, char oldChar, char newChar)
        {
            return ((string)text).Replace(oldChar, newChar);
        }

        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            // String.Replace throws ArgumentException when oldValue is empty and
            // ArgumentNullException when it is null.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static bool Contains2(object text, object value)
        {
            // Ordinal, case-sensitive substring test.
            return ((string)text).Contains((string)value);
        }

        internal static object SplitString(object text, object separators)
        {
            // Empty parts are kept. For example, "至b" splits into "" and "b".
            return ((string)text).Split((char[])separators);
        }

        internal static bool StringEquals(object left, object right)
        {
            // The string == operator compares ordinally and case-sensitively. Two nulls count as
            // equal.
            return (string)left == (string)right;
        }

        internal static int GetLength(object text)
        {
            // Throws on null. The callers pass strings that were set to empty before parsing.
            return ((string)text).Length;
        }

        internal static object RegexMatch(object input, object pattern)
        {
            // Static Regex.Match never returns null. A failed match comes back with Success false.
            return System.Text.RegularExpressions.Regex.Match((string)input, (string)pattern);
        }

        /// <summary>
        /// Works for a Match because Match derives from Group.
        /// </summary>
        internal static bool IsGroupSuccess(object group)
        {
            return ((System.Text.RegularExpressions.Group)group).Success;
        }

        internal static object GetGroups(object match)
        {
            return ((System.Text.RegularExpressions.Match)match).Groups;
        }

        internal static object GetGroup(object groups, object name)
        {
            // Indexing by an unknown group name returns a failed group with an empty Value instead
            // of throwing.
            return ((System.Text.RegularExpressions.GroupCollection)groups)[(string)name];
        }

        internal static object GetCaptureValue(object capture)
        {
            return ((System.Text.RegularExpressions.Capture)capture).Value;
        }

        internal static void SaveRegInfo(int nType, object unit, object id, object key, int nCount, object startDate, object endDate)
        {
            // All strings are cast before forwarding. The count keeps -1 for the value spelled as
            // resource 70908.
            valvaLin.Reg.Verify.VerifyHandler.SaveRegInfo(nType, (string)unit, (string)id, (string)key, nCount, (string)startDate, (string)endDate);
        }

        internal static void SetDialogResult(object form, System.Windows.Forms.DialogResult value)
        {
            ((System.Windows.Forms.Form)form).DialogResult = value;
        }

        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        internal static void PrepareToExit(object main)
        {
            ((Main)main).PrepairToExit();
        }

        internal static object GetExecutablePath()
        {
            // Full path of the running executable, used as the file to relaunch.
            return System.Windows.Forms.Application.ExecutablePath;
        }

        internal static object GetCurrentProcess()
        {
            return System.Diagnostics.Process.GetCurrentProcess();
        }

        internal static int GetProcessId(object process)
        {
            // Process id of this instance, passed as the relaunch argument.
            return ((System.Diagnostics.Process)process).Id;
        }

        internal static bool ExecFileNoWait(object file, bool wait, object args)
        {
            return ZalneNex.Utility.DlFile.ExecFile((string)file, wait, (string[])args);
        }

        internal static object GetClipboardText()
        {
            // Returns an empty string when the clipboard has no text. Needs an STA thread, which
            // the WinForms UI thread is.
            return System.Windows.Forms.Clipboard.GetText();
        }

        internal static object GetDragData(object args)
        {
            return ((System.Windows.Forms.DragEventArgs)args).Data;
        }

        internal static object GetDataObject(object data, object format, bool autoConvert)
        {
            // Returns null when the data is not present in the requested format.
            return ((System.Windows.Forms.IDataObject)data).GetData((string)format, autoConvert);
        }

        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static bool FileExists(object file)
        {
            // Reflects the state at first access on this FileInfo instance.
            return ((System.IO.FileSystemInfo)file).Exists;
        }

        internal static long GetFileLength(object file)
        {
            // Size in bytes. LoadCodeFromFile compares it with 10000.
            return ((System.IO.FileInfo)file).Length;
        }

        internal static object GetDefaultEncoding()
        {
            // The system default encoding, used for reading dropped files.
            return System.Text.Encoding.Default;
        }

        internal static object ReadAllText(object path, object encoding)
        {
            return System.IO.File.ReadAllText((string)path, (System.Text.Encoding)encoding);
        }

        internal static bool HasDataFormat(object data, object format)
        {
            // Checked in DragEnter to pick the drop effect.
            return ((System.Windows.Forms.IDataObject)data).GetDataPresent((string)format);
        }

        internal static void SetDragEffect(object args, System.Windows.Forms.DragDropEffects value)
        {
            ((System.Windows.Forms.DragEventArgs)args).Effect = value;
        }

        internal static void DisposeObject(object target)
        {
            ((System.IDisposable)target).Dispose();
        }

        /// <summary>
        /// 控件开始初始化
        /// </summary>
        /// <param name="target"></param>
        internal static void BeginInit3(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// Each call is paired with ResumeLayout2 at the end of InitializeComponent, so layout runs
        /// once after all controls are placed.
        /// </summary>
        internal static void SuspendLayout2(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        internal static object GetMemoProperties(object memo)
        {
            // Returned so BeginInit3 and EndInit3 can bracket the memo editor's property changes.
            return ((DevExpress.XtraEditors.MemoEdit)memo).Properties;
        }

        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// 获取控件集合
        /// </summary>
        /// <param name="control"></param>
        internal static object GetControls(object control)
        {
            // Returns the live child collection, so AddControl reparents into it directly.
            return ((System.Windows.Forms.Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// 控件运行期属性设置
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        internal static void SetLocation(object control, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)control).Location = value;
        }

        internal static void SetName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        /// <summary>
        /// 控件大小设置
        /// </summary>
        /// <param name="control"></param>
        /// <param name="value"></param>
        internal static void SetSize(object control, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)control).Size = value;
        }

        internal static void SetTabIndex(object control, int value)
        {
            ((System.Windows.Forms.Control)control).TabIndex = value;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        internal static object GetAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        internal static object GetResourceObject(object manager, object name)
        {
            // Returns null when the resource name is missing. The null then becomes the image or
            // icon without error.
            return ((System.Resources.ResourceManager)manager).GetObject((string)name);
        }

        internal static void SetImage(object appearance, object image)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Image = (System.Drawing.Image)image;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            // The Use* flags on these options decide whether the matching appearance values take
            // effect.
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetUseImage(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseImage = value;
        }

        internal static object GetHelpCursor()
        {
            // Gives tipExample the help cursor, marking it as a help target.
            return System.Windows.Forms.Cursors.Help;
        }

        internal static void SetCursor(object control, object cursor)
        {
            ((System.Windows.Forms.Control)control).Cursor = (System.Windows.Forms.Cursor)cursor;
        }

        internal static void SetImageAlignToText(object label, DevExpress.XtraEditors.ImageAlignToText value)
        {
            ((DevExpress.XtraEditors.LabelControl)label).ImageAlignToText = value;
        }

        internal static void SetMargin(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Margin = value;
        }

        internal static void SetFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (System.Drawing.Font)font;
        }

        internal static System.Drawing.Color GetRedColor()
        {
            // Used as the foreground colour of lblLimit.
            return System.Drawing.Color.Red;
        }

        internal static void SetForeColor(object appearance, System.Drawing.Color value)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).ForeColor = value;
        }

        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        internal static void SetUseForeColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseForeColor = value;
        }

        internal static void SetAllowHtml(object label, bool value)
        {
            ((DevExpress.XtraEditors.LabelControl)label).AllowHtmlString = value;
        }

        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)control).AutoScaleMode = value;
        }

        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        internal static object GetFormControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        internal static void SetBorderStyle(object form, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }

        internal static void SetIcon(object form, object icon)
        {
            ((System.Windows.Forms.Form)form).Icon = (System.Drawing.Icon)icon;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).MaximizeBox = value;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).MinimizeBox = value;
        }

        internal static void SetFormName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, System.Windows.Forms.FormStartPosition value)
        {
            ((System.Windows.Forms.Form)form).StartPosition = value;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// 控件初始化结束
        /// </summary>
        /// <param name="target"></param>
        internal static void EndInit3(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        internal static void ResumeLayout2(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformLayout2(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
