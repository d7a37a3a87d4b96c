/*
 * Routes calls from the borrowing dialog to DevExpress editors, WinForms controls, the ZalneNex
 * helpers and the valvaLin data layer, through static methods whose parameters are mostly typed as
 * object. Each method casts its arguments to the concrete type it needs and then makes a single
 * call or property access, so the caller, not the compiler, must get the types right. A mismatched
 * argument throws InvalidCastException at the cast, and a null argument usually passes the cast
 * but throws NullReferenceException on the member access. The class holds no state of its own, and
 * nothing here imposes an order of calls apart from the paired WinForms patterns noted on the
 * layout and init helpers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace valvaLin.InnorManager
{
    /// <summary>
    /// 借款对话框类
    /// </summary>
    public partial class dlgBorrow : valvaLin.Temp.dlgBaseAddEdit, valvaLin.CashManager.IInOutProxy
    {
        #region 辅助调用
        internal static void ApplyTipInfo(object control)
        {
            // The control must be a DevExpress BaseControl or a subclass; a plain WinForms control
            // fails the cast.
            valvaLin.Help.TipManage.SetTipInfo((DevExpress.XtraEditors.BaseControl)control);
        }

        internal static bool IsPublicDesignMode()
        {
            // Reads a static flag on the public form helper, so it returns the same value for
            // every instance of this dialog.
            return ZalneNex.DlForm.Public.DesignMode;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        internal static void ApplyCalcEditColor(object calcEdit, Color color)
        {
            // Accepts only a CalcEdit. For a general BaseEdit, use SetEditValue or the property
            // helpers instead.
            valvaLin.Data.DevFunc.SetCalcEditColor((DevExpress.XtraEditors.CalcEdit)calcEdit, color);
        }

        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        internal static object QueryEmployee(object lookUpEdit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The four Query helpers below share this shape. Each forwards to the shared
            // DevGridLookUpEditList instance and passes its three flags in the same order. Each
            // returns that method's result as an untyped object.
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.EmployeeQuery((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryAccount(object lookUpEdit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.AccountQuery((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryPayType(object lookUpEdit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.PayTypeQuery((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryVoucher(object lookUpEdit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.VoucherQuery((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static bool UserHasPower(valvaLin.Data.PowerType ptType)
        {
            // Asks the data layer's static user check about the given right. This dialog adds no
            // caching or fallback of its own.
            return valvaLin.Data.DataUser.HasPower(ptType);
        }

        internal static object GetCalcEditProperties(object calcEdit)
        {
            // Returns the editor's repository item as an object so it can be handed to
            // SetPasswordChar without the caller naming DevExpress types.
            return ((DevExpress.XtraEditors.CalcEdit)calcEdit).Properties;
        }

        /// <summary>
        /// Any RepositoryItemTextEdit or derived item is accepted, so the properties of text-based
        /// editors such as CalcEdit pass the cast.
        /// </summary>
        internal static void SetPasswordChar(object properties, char passwordChar)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).PasswordChar = passwordChar;
        }

        internal static object RetrieveBorrowInfo(int nID)
        {
            return valvaLin.Data.DataRetrieve.GetBorrowInfo(nID);
        }

        internal static bool ShowQueryError()
        {
            return valvaLin.Data.ThisPublic.ShowQueryErrorMsg();
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        internal static valvaLin.Data.BillState GetBillInfoState(object billInfo)
        {
            // Reads the bill's 单据状态 property, so the argument must be a BillInfoBase or derived
            // model.
            return ((valvaLin.Data.Model.BillInfoBase)billInfo).单据状态;
        }

        internal static void SetEmployeeBalanceValue(object calc, int nInitEmployeeID, bool bVerified, decimal dcBorrow, decimal dcAccount, decimal dcRepay, decimal dcPay)
        {
            ((valvaLin.Data.AutoCalcEmployeeBalance)calc).SetValue(nInitEmployeeID, bVerified, dcBorrow, dcAccount, dcRepay, dcPay);
        }

        internal static void SetAccountBalanceValue(object calc, int nInitID, bool bReceive, bool bVerified, decimal dcThisRecordMoney)
        {
            ((valvaLin.Data.AutoCalcAccountBalance)calc).SetValue(nInitID, bReceive, bVerified, dcThisRecordMoney);
        }

        internal static void SetControlTag(object control, object tag)
        {
            ((Control)control).Tag = tag;
        }

        internal static void SetCalcEditValue(object calcEdit, decimal value)
        {
            ((DevExpress.XtraEditors.CalcEdit)calcEdit).Value = value;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static decimal NegateAmount(decimal value)
        {
            // Decimal negation is exact and cannot overflow because the decimal range is
            // symmetric. For example, 150.00 becomes -150.00, and 0 stays 0.
            return -value;
        }

        internal static void SetAccountBalanceReceive(object calc, bool bReceive)
        {
            ((valvaLin.Data.AutoCalcAccountBalance)calc).SetValue(bReceive);
        }

        internal static void InitSubject(object goodsType, valvaLin.Data.SubjectType stType)
        {
            valvaLin.Data.ThisPublic.InitSubjectControl((ZalneNex.Dev.Temp.ControlGoodsType)goodsType, stType);
        }

        internal static void CallSetVerifyStatus(object form)
        {
            ((dlgBorrow)form).SetVerifyStatus();
        }

        internal static void InitCertificate(object lookUpEdit)
        {
            valvaLin.Data.ThisPublic.InitCertificateForm((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit);
        }

        internal static void AddButtonClickHandler(object buttonEdit, object handler)
        {
            ((DevExpress.XtraEditors.ButtonEdit)buttonEdit).ButtonClick += (DevExpress.XtraEditors.Controls.ButtonPressedEventHandler)handler;
        }

        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static void SetCustomFieldValue(object creator, object values)
        {
            ((ZalneNex.Dev.DevForm.CustomFieldCreator)creator).SetFieldValue((string[])values);
        }

        internal static object GetPressedButton(object args)
        {
            return ((DevExpress.XtraEditors.Controls.ButtonPressedEventArgs)args).Button;
        }

        internal static int GetButtonIndex(object button)
        {
            // Index is the button's position in its editor's button collection, so the first
            // button reports 0.
            return ((DevExpress.XtraEditors.Controls.EditorButton)button).Index;
        }

        internal static bool ShowCertificateSet(int nID, valvaLin.Data.OperType opType, object text)
        {
            return valvaLin.Basic.dlgCertificateSet.Show(nID, opType, (string)text);
        }

        internal static void InitBillStatusFull(object bar, object firstButton, object secondButton, object thirdButton, valvaLin.Data.BillState billState, valvaLin.Data.OperType opType, int nBillPersonID, object firstText, object secondText, DateTime dtVerify, bool bEdit)
        {
            // Forwards eleven arguments to the full InitBillStatus overload. The three buttons
            // must be SimpleButtons and the bar a DevExpress Bar.
            valvaLin.Data.VerifyStatusManage.InitBillStatus((DevExpress.XtraBars.Bar)bar, (DevExpress.XtraEditors.SimpleButton)firstButton, (DevExpress.XtraEditors.SimpleButton)secondButton, (DevExpress.XtraEditors.SimpleButton)thirdButton, billState, opType, nBillPersonID, (string)firstText, (string)secondText, dtVerify, bEdit);
        }

        internal static void InitBillStatusSimple(object bar, object button)
        {
            // Uses the two-argument InitBillStatus overload, which takes only the bar and a single
            // button.
            valvaLin.Data.VerifyStatusManage.InitBillStatus((DevExpress.XtraBars.Bar)bar, (DevExpress.XtraEditors.SimpleButton)button);
        }

        internal static bool GetConfigBillUseDefault()
        {
            return valvaLin.Data.SysCfg.Config_BillUseDefault;
        }

        internal static object GetConfigBillUseDefaultBorrow()
        {
            // The setting is returned untyped, and this dialog makes no assumption about its type.
            return valvaLin.Data.SysCfg.Config_BillUseDefault_Borrow;
        }

        internal static object SplitText(object text, object separators)
        {
            // Split is called without options, so empty entries are kept: "a,,b" split on ','
            // yields "a", "", "b". The separators must be a char[].
            return ((string)text).Split((char[])separators);
        }

        internal static object GetDataMgrSql()
        {
            return valvaLin.Data.DataMgrSql.Instance;
        }

        /// <summary>
        /// The SQL must take the ID as its parameter. The connection object must be a
        /// ZalneNex.Db.SqlConn.
        /// </summary>
        internal static bool CheckIDExist(object conn, object sql, int nID)
        {
            return ((ZalneNex.Db.SqlConn)conn).IsIDExist((string)sql, nID);
        }

        internal static object GetEditValue(object edit)
        {
            // Returns the raw EditValue, which may be null or DBNull when the editor is empty;
            // callers must check before casting.
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object TrimText(object text)
        {
            // Removes leading and trailing whitespace only: "  A01 " becomes "A01", and inner
            // spaces are kept.
            return ((string)text).Trim();
        }

        internal static bool TextEquals(object first, object second)
        {
            // The string == operator compares by value and case-sensitively, so "abc" and "ABC"
            // differ. Two nulls compare equal.
            return (string)first == (string)second;
        }

        internal static void AddEditValueChangedHandler(object edit, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static void InitDateEdit(object dateEdit)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit);
        }

        internal static object NewBillNo(valvaLin.Data.OperType operType, DateTime dtNow)
        {
            // The bill number is produced from the operation type and the date passed in. The
            // caller decides which time to pass.
            return valvaLin.Data.DataCRUDSql.CreateBillNo(operType, dtNow);
        }

        internal static bool ShowDisconnect()
        {
            return valvaLin.Data.ThisPublic.ShowDisconnectMsg();
        }

        internal static void CallCalcAccountBalance(object form)
        {
            ((dlgBorrow)form).CalcAccountBalance();
        }

        internal static decimal GetCalcEditValue(object calcEdit)
        {
            return ((DevExpress.XtraEditors.CalcEdit)calcEdit).Value;
        }

        internal static decimal CalcAccountBalanceValue(object calc, int nNewID, decimal dcNewMoney)
        {
            // Returns the calculator's result for the new record. This wrapper adds no rounding or
            // checks.
            return ((valvaLin.Data.AutoCalcAccountBalance)calc).Calc(nNewID, dcNewMoney);
        }

        internal static bool GetAccountBalanceReceive(object calc)
        {
            return ((valvaLin.Data.AutoCalcAccountBalance)calc).Receive;
        }

        internal static decimal CalcEmployeeBalanceValue(object calc, int nNewEmployeeID, decimal dcBorrow, decimal dcAccount, decimal dcRepay, decimal dcPay)
        {
            // The four amounts are passed in the same positional order as in
            // SetEmployeeBalanceValue.
            return ((valvaLin.Data.AutoCalcEmployeeBalance)calc).Calc(nNewEmployeeID, dcBorrow, dcAccount, dcRepay, dcPay);
        }

        internal static bool CheckTrial(object mainForm)
        {
            // The argument must be the application's Main form; any other form fails the cast.
            return ((Main)mainForm).DoCheckTrial();
        }

        internal static int SaveBill(object billInfo)
        {
            // Returns the integer result of the remote save unchanged. Interpreting it is left to
            // the caller.
            return valvaLin.Data.DataCRUDSql.SaveBillRemote((valvaLin.Data.Model.BillInfoBase)billInfo);
        }

        internal static void WriteLog(valvaLin.Data.LogType logType, object message)
        {
            valvaLin.Data.DataCRUDSql.SaveLog(logType, (string)message);
        }

        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static void ShowErrorMessage(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static int GetGoodsTypeEditID(object goodsType)
        {
            return ((ZalneNex.Dev.Temp.ControlGoodsType)goodsType).EditID;
        }

        internal static object GetCustomFieldValue(object creator)
        {
            return ((ZalneNex.Dev.DevForm.CustomFieldCreator)creator).GetFieldValue();
        }

        internal static void InitCertificateInfo(object billInfo)
        {
            valvaLin.Data.ThisPublic.InitCertificateData((valvaLin.Data.Model.BillInfoBase)billInfo);
        }

        internal static bool CheckLookUpEmpty(object lookUpEdit, object message)
        {
            // The lookup editor and the message are forwarded together, so the helper can show the
            // message against that editor.
            return ZalneNex.Dev.DevFunc.GridLookUpEditMsgEmpty((DevExpress.XtraEditors.GridLookUpEdit)lookUpEdit, (string)message);
        }

        internal static void ShowTextEditError(object textEdit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)textEdit, (string)message);
        }

        internal static bool IsLessOrEqual(decimal first, decimal second)
        {
            // Inclusive comparison: IsLessOrEqual(100, 100) is true, and IsLessOrEqual(100.01m,
            // 100) is false.
            return first <= second;
        }

        internal static void PlayFailSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        internal static bool AskQuestion(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        internal static bool FocusControl(object control)
        {
            // Control.Focus returns false when the control cannot take focus, for example when it
            // is hidden or disabled, so the result should be checked.
            return ((Control)control).Focus();
        }

        internal static void SelectAllText(object edit)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).SelectAll();
        }

        internal static object GetControlTag(object control)
        {
            return ((Control)control).Tag;
        }

        internal static bool SaveLookUpNewData(object list)
        {
            // The argument must be a DevGridLookUpEditList, such as the shared instance used by
            // the Query helpers.
            return ((valvaLin.Temp.DevGridLookUpEditList)list).SaveNewData();
        }

        internal static void CallProcessExit(object proxy)
        {
            ((valvaLin.CashManager.IInOutProxy)proxy).ProcessExit();
        }

        internal static void CallAfterClearCtrls(object form)
        {
            ((dlgBorrow)form).AfterClearCtrls();
        }

        internal static bool GetConfigBillAddNotClear()
        {
            return valvaLin.Data.SysCfg.Config_BillAddNotClear;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static bool VerifyBillData(valvaLin.Data.OperType opType, int nID, bool bVerify)
        {
            return valvaLin.Data.DataCRUDSql.VerifyBill(opType, nID, bVerify);
        }

        internal static void SetFormDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static bool CallPrint(object form)
        {
            return ((dlgBorrow)form).Print();
        }

        internal static object CallGetPrintingInfo(object form)
        {
            return ((dlgBorrow)form).GetPrintingInfo();
        }

        internal static void ShowBillPrint(object commonInfo)
        {
            valvaLin.BillPrint.BillPrintManage.ShowPrint((valvaLin.BillPrint.BillCommonInfo)commonInfo);
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static void BeginInitObject(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetPopupContainerEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.PopupContainerEdit)edit).Properties;
        }

        internal static object GetGridLookUpEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.GridLookUpEdit)edit).Properties;
        }

        internal static object GetTextEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.TextEdit)edit).Properties;
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.DateEdit)edit).Properties;
        }

        internal static object GetVistaTimeProperties(object properties)
        {
            // Takes a RepositoryItemDateEdit, such as the object returned by
            // GetDateEditProperties, not the DateEdit itself.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        internal static object GetMemoEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.MemoEdit)edit).Properties;
        }

        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static object GetChildControls(object control)
        {
            // The returned ControlCollection is the object that AddChildControl expects as its
            // first argument.
            return ((Control)control).Controls;
        }

        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetGoodsTypeAllowPopup(object goodsType, bool value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType)goodsType).AllowPopup = value;
        }
        #endregion
    }
}
