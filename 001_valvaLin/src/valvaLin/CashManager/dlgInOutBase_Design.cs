/*
 * Static helpers for the dialog's partial class. Each one takes loosely typed object arguments,
 * casts them to the WinForms, DevExpress or application type it expects, and then sets one
 * property, attaches a handler, or forwards to a single library or data-layer call. A caller can
 * therefore build and wire controls, run lookups and bill operations, and call back into the
 * dialog through plain calls. No fields or shared state are kept here. A wrongly typed argument
 * fails with InvalidCastException at the cast. A null argument fails when a member is first
 * accessed, unless the method only passes it on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using ZalneNex;
using ZalneNex.DlForm;
using ZalneNex.Dev;

using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Help;
using valvaLin.Temp;
using valvaLin.BillPrint;



namespace valvaLin.CashManager
{
    public partial class dlgInOutBase : dlgBaseAddEdit, IInOutProxy
    {
        /// <summary>
        /// Casts the first argument to SuperToolTip; DefaultBoolean lets the flag stay at Default
        /// rather than forcing true or false.
        /// </summary>
        internal static void SetSuperToolTipAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.Utils.SuperToolTip)e).AllowHtmlText = f;
            return;
        }
        /// <summary>
        /// Anchor and Dock both control how a control follows its parent's size; SetControlDock
        /// below sets the other one.
        /// </summary>
        internal static void SetControlAnchor(object e, AnchorStyles f)
        {
            ((Control)e).Anchor = f;
            return;
        }
        internal static void SetControlDock(object e, DockStyle f)
        {
            ((Control)e).Dock = f;
            return;
        }
        /// <summary>
        /// MaxLength is set on the repository item, not the editor, so it applies to every editor
        /// that shares that item.
        /// </summary>
        internal static void SetTextEditMaxLength(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).MaxLength = f;
            return;
        }
        /// <summary>
        /// In a modal form, clicking a button with a DialogResult other than None sets the form's
        /// DialogResult to the same value, which ends ShowDialog.
        /// </summary>
        internal static void SetButtonDialogResult(object e, DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;
            return;
        }
        /// <summary>
        /// f must be an EventHandler delegate, because a different delegate type fails the cast;
        /// adding a null handler leaves the Click event unchanged.
        /// </summary>
        internal static void AddControlClick(object e, object f)
        {
            ((Control)e).Click += (EventHandler)f;
            return;
        }
        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode together decide how the form rescales at a
        /// different DPI or font.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, SizeF f)
        {
            ((ContainerControl)e).AutoScaleDimensions = f;
            return;
        }
        internal static void SetAutoScaleMode(object e, AutoScaleMode f)
        {
            ((ContainerControl)e).AutoScaleMode = f;
            return;
        }
        /// <summary>
        /// The cast requires f to implement IButtonControl; pressing Esc then clicks that button.
        /// </summary>
        internal static void SetFormCancelButton(object e, object f)
        {
            ((Form)e).CancelButton = (System.Windows.Forms.IButtonControl)f;
            return;
        }
        internal static void SetFormClientSize(object e, System.Drawing.Size f)
        {
            ((Form)e).ClientSize = f;
            return;
        }
        internal static void SetFormBorderStyle(object e, FormBorderStyle f)
        {
            ((Form)e).FormBorderStyle = f;
            return;
        }
        /// <summary>
        /// Returns the form's LookAndFeel as object so SetSkinName and SetUseDefaultLookAndFeel can
        /// take it next.
        /// </summary>
        internal static object GetFormLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.XtraForm)e).LookAndFeel;
        }
        /// <summary>
        /// The name is cast to string; a skin name normally only shows when the look and feel is
        /// not using the default.
        /// </summary>
        internal static void SetSkinName(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).SkinName = (string)f;
            return;
        }
        internal static void SetUseDefaultLookAndFeel(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).UseDefaultLookAndFeel = f;
            return;
        }
        internal static void SetFormMaximizeBox(object e, bool f)
        {
            ((Form)e).MaximizeBox = f;
            return;
        }
        internal static void SetFormMinimizeBox(object e, bool f)
        {
            ((Form)e).MinimizeBox = f;
            return;
        }
        internal static void SetFormStartPosition(object e, FormStartPosition f)
        {
            ((Form)e).StartPosition = f;
            return;
        }
        /// <summary>
        /// Attaches f as a Load handler under the same EventHandler cast rule as AddControlClick.
        /// </summary>
        internal static void AddFormLoad(object e, object f)
        {
            ((Form)e).Load += (EventHandler)f;
            return;
        }
        /// <summary>
        /// ISupportInitialize.EndInit is meant to close a BeginInit on the same object, after its
        /// properties are set and before layout resumes.
        /// </summary>
        internal static void EndInitComponent(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
            return;
        }
        /// <summary>
        /// Passing false resumes layout without applying pending changes at once;
        /// PerformControlLayout below forces a layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((Control)e).ResumeLayout(f);
            return;
        }
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
            return;
        }
        /// <summary>
        /// Same as ResumeControlLayout but cast to XtraForm, for the form itself rather than a
        /// child control.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
            return;
        }
        /// <summary>
        /// Hands the control, cast to BaseControl, to TipManage.SetTipInfo.
        /// </summary>
        internal static void SetControlTipInfo(object e)
        {
            valvaLin.Help.TipManage.SetTipInfo((DevExpress.XtraEditors.BaseControl)e);
            return;
        }
        /// <summary>
        /// Returns ZalneNex.DlForm.Public.DesignMode, which callers can test to skip runtime-only
        /// setup.
        /// </summary>
        internal static bool IsPublicDesignMode()
        {
            return ZalneNex.DlForm.Public.DesignMode;
        }
        /// <summary>
        /// GetColorBlue and GetColorRed return fixed colours, for example for SetControlForeColor.
        /// </summary>
        internal static Color GetColorBlue()
        {
            return System.Drawing.Color.Blue;
        }
        internal static void SetControlForeColor(object e, Color f)
        {
            ((Control)e).ForeColor = f;
            return;
        }
        /// <summary>
        /// Returns the repository item's AppearanceObject, which SetAppearanceFont takes as its
        /// first argument.
        /// </summary>
        internal static object GetRepositoryItemAppearance(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;
        }
        /// <summary>
        /// f must be a System.Drawing.Font.
        /// </summary>
        internal static void SetAppearanceFont(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)f;
            return;
        }
        /// <summary>
        /// The first argument is cast to AppearanceOptions, not AppearanceObject, so the caller
        /// must pass the appearance's options object here.
        /// </summary>
        internal static void SetAppearanceUseFont(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseFont = f;
            return;
        }
        internal static Color GetColorRed()
        {
            return System.Drawing.Color.Red;
        }
        /// <summary>
        /// InitCustomerQuery and the four Init...Query methods after it pass the GridLookUpEdit and
        /// the three flags unchanged to the matching DevGridLookUpEditListInstance query and return
        /// its result as object.
        /// </summary>
        internal static object InitCustomerQuery(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.CustomerQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }
        internal static object InitAccountQuery(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.AccountQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }
        internal static object InitEmployeeQuery(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.EmployeeQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }
        internal static object InitPayTypeQuery(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.PayTypeQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }
        internal static object InitVoucherQuery(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.VoucherQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }
        /// <summary>
        /// Forwards the power type to DataUser.HasPower and returns its answer.
        /// </summary>
        internal static bool UserHasPower(valvaLin.Data.PowerType ptType)
        {
            return valvaLin.Data.DataUser.HasPower(ptType);
        }
        internal static void SetTextEditPasswordChar(object e, char f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).PasswordChar = f;
            return;
        }
        /// <summary>
        /// Loads the in/out record with this ID through DataRetrieve.GetInOutInfo and returns it
        /// untyped.
        /// </summary>
        internal static object RetrieveInOutInfo(int nID)
        {
            return valvaLin.Data.DataRetrieve.GetInOutInfo(nID);
        }
        internal static bool ShowQueryError()
        {
            return valvaLin.Data.ThisPublic.ShowQueryErrorMsg();
        }
        /// <summary>
        /// Casts back to dlgInOutBase and calls its SetVerifyStatus; the other Invoke helpers use
        /// the same pattern.
        /// </summary>
        internal static void InvokeSetVerifyStatus(object e)
        {
            ((dlgInOutBase)e).SetVerifyStatus();
            return;
        }
        /// <summary>
        /// Reads 单据状态 from a BillInfoBase, for example to pass as billState to InitBillStatusFull.
        /// </summary>
        internal static valvaLin.Data.BillState GetBillState(object e)
        {
            return ((valvaLin.Data.Model.BillInfoBase)e).单据状态;
        }
        /// <summary>
        /// Arguments are cast by position (Bar, three SimpleButtons, then two strings), so swapping
        /// any two object arguments fails at the cast.
        /// </summary>
        internal static void InitBillStatusFull(object e, object f, object o, object ar, valvaLin.Data.BillState billState, valvaLin.Data.OperType opType, int nBillPersonID, object @as, object ax, System.DateTime dtVerify, bool bEdit)
        {
            valvaLin.Data.VerifyStatusManage.InitBillStatus((DevExpress.XtraBars.Bar)e, (DevExpress.XtraEditors.SimpleButton)f, (DevExpress.XtraEditors.SimpleButton)o, (DevExpress.XtraEditors.SimpleButton)ar, billState, opType, nBillPersonID, (string)@as, (string)ax, dtVerify, bEdit);
            return;
        }
        /// <summary>
        /// Shorter InitBillStatus overload that takes only the bar and one button.
        /// </summary>
        internal static void InitBillStatusSimple(object e, object f)
        {
            valvaLin.Data.VerifyStatusManage.InitBillStatus((DevExpress.XtraBars.Bar)e, (DevExpress.XtraEditors.SimpleButton)f);
            return;
        }
        internal static bool ShowDisconnect()
        {
            return valvaLin.Data.ThisPublic.ShowDisconnectMsg();
        }
        /// <summary>
        /// Forwards to the dialog's CalcAccountBalance.
        /// </summary>
        internal static void InvokeCalcAccountBalance(object e)
        {
            ((dlgInOutBase)e).CalcAccountBalance();
            return;
        }
        internal static object GetEditValue(object e)
        {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }
        /// <summary>
        /// CalcEdit.Value is typed as decimal, unlike GetEditValue, which returns EditValue as
        /// object.
        /// </summary>
        internal static decimal GetCalcEditValue(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Value;
        }
        /// <summary>
        /// The first argument must be an AutoCalcAccountBalance; its Calc takes the new account ID
        /// and money and returns a decimal.
        /// </summary>
        internal static decimal CalcAccountBalanceValue(object e, int nNewID, decimal dcNewMoney)
        {
            return ((valvaLin.Data.AutoCalcAccountBalance)e).Calc(nNewID, dcNewMoney);
        }
        internal static void SetCalcEditValue(object e, decimal f)
        {
            ((DevExpress.XtraEditors.CalcEdit)e).Value = f;
            return;
        }
        /// <summary>
        /// Reads the Receive flag, which a caller can use to choose whether to apply NegateDecimal.
        /// </summary>
        internal static bool IsAccountReceive(object e)
        {
            return ((valvaLin.Data.AutoCalcAccountBalance)e).Receive;
        }
        /// <summary>
        /// Decimal negation only flips the sign and cannot overflow, so 12.50 becomes -12.50.
        /// </summary>
        internal static decimal NegateDecimal(decimal e)
        {
            return -e;
        }
        internal static void InvokeCalcMoney(object e)
        {
            ((dlgInOutBase)e).CalcMoney();
            return;
        }
        /// <summary>
        /// Example: 100 minus 30.5 gives 69.5; a result outside the decimal range throws
        /// OverflowException.
        /// </summary>
        internal static decimal SubtractDecimal(decimal e, decimal f)
        {
            return e - f;
        }
        /// <summary>
        /// Same pattern as CalcAccountBalanceValue, but for an AutoCalcCustomerBalance2 given a
        /// customer ID and a new debt.
        /// </summary>
        internal static decimal CalcCustomerBalanceValue(object e, int nCustomerID, decimal dbNewDebt)
        {
            return ((valvaLin.Data.AutoCalcCustomerBalance2)e).Calc(nCustomerID, dbNewDebt);
        }
        /// <summary>
        /// Casts to the IInOutProxy interface that the dialog implements, rather than to
        /// dlgInOutBase.
        /// </summary>
        internal static void InvokeProcessExit(object e)
        {
            ((IInOutProxy)e).ProcessExit();
            return;
        }
        internal static void InvokeAfterClearCtrls(object e)
        {
            ((dlgInOutBase)e).AfterClearCtrls();
            return;
        }
        /// <summary>
        /// Reads SysCfg.Config_BillAddNotClear.
        /// </summary>
        internal static bool IsBillAddNotClear()
        {
            return valvaLin.Data.SysCfg.Config_BillAddNotClear;
        }
        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
            return;
        }
        /// <summary>
        /// Returns the bool from the dialog's Print.
        /// </summary>
        internal static bool InvokePrint(object e)
        {
            return ((dlgInOutBase)e).Print();
        }
        internal static object InvokeGetPrintingInfo(object e)
        {
            return ((dlgInOutBase)e).GetPrintingInfo();
        }
        /// <summary>
        /// Text is returned as object so it can go straight into StringEquals or TrimString.
        /// </summary>
        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }
        /// <summary>
        /// Both arguments are cast to string before ==, so this compares text ordinally rather than
        /// references; two nulls compare equal, and "a" and "A" do not.
        /// </summary>
        internal static bool StringEquals(object e, object f)
        {
            return (string)e == (string)f;
        }
        /// <summary>
        /// e must be a string or null; it is logged under the given LogType.
        /// </summary>
        internal static void SaveOperationLog(valvaLin.Data.LogType logType, object e)
        {
            valvaLin.Data.DataCRUDSql.SaveLog(logType, (string)e);
            return;
        }
        internal static void ShowBillPrint(object e)
        {
            valvaLin.BillPrint.BillPrintManage.ShowPrint((valvaLin.BillPrint.BillCommonInfo)e);
            return;
        }
        /// <summary>
        /// Trim removes leading and trailing white space, so "  abc " gives "abc"; a null argument
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }
        /// <summary>
        /// The result of MsgQuestion is returned unchanged.
        /// </summary>
        internal static bool AskQuestion(object e)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
        }
        /// <summary>
        /// The argument must be the application's Main form; otherwise the cast fails.
        /// </summary>
        internal static bool InvokeCheckTrial(object e)
        {
            return ((Main)e).DoCheckTrial();
        }
        /// <summary>
        /// Passes the operation type, bill ID and the verify or unverify flag to
        /// DataCRUDSql.VerifyBill and returns its result.
        /// </summary>
        internal static bool VerifyBillState(valvaLin.Data.OperType opType, int nID, bool bVerify)
        {
            return valvaLin.Data.DataCRUDSql.VerifyBill(opType, nID, bVerify);
        }
        /// <summary>
        /// Setting DialogResult on a form shown modally closes it with that result.
        /// </summary>
        internal static void SetFormDialogResult(object e, DialogResult f)
        {
            ((Form)e).DialogResult = f;
            return;
        }
        /// <summary>
        /// e is cast to string and passed to MsgError.
        /// </summary>
        internal static void ShowErrorMessage(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
            return;
        }
    }
}
