/*
 * Part of the main form class: a set of static helpers that each take weakly typed object
 * arguments, cast them to a concrete WinForms, DevExpress, docking, networking, SQL or settings
 * type, and make one call or property access. Callers pass and receive object, so an argument of
 * the wrong type fails only at run time, with an InvalidCastException inside the helper. Every
 * helper is marked NoInlining, so each stays a real call rather than being merged into its caller.
 * The helpers keep no state of their own; shared state sits in the singletons and static classes
 * they reach, such as DataMgrSql.Instance, SysCfg and Properties.Settings.Default.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Localization;
using DevExpress.Skins;

using WeifenLuo.WinFormsUI.Docking;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.DlForm.Shortcut;
using ZalneNex.Update;
using ZalneNex.Utility;
using ZalneNex.Utility.ChineseCalender;
using ZalneNex.Utility.Check;

using NetConnect.Net;

using valvaLin.Data;
using valvaLin.Reg;
using valvaLin.Reg.Verify;
using valvaLin.SysManage;
using valvaLin.SysManage.UpgradeNet;

namespace valvaLin
{

	public partial class Main : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeStartup()
		{
			// Calls the bootstrapper member by the name it has, with no arguments and no return
			// value, so any effect stays inside that type.
			RuntimeHooks.Bootstrapper.KIdKr5CzKu39v();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPreviewLocalizer(object e)
		{
			// A null argument passes the cast and assigns null to Active, while any object that is
			// not a PreviewLocalizer throws.
			PreviewLocalizer.Active = (PreviewLocalizer)e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnableMdiSkins()
		{
			SkinManager.EnableMdiFormSkins();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ApplyFormSkins()
		{
			SkinManager.EnableFormSkins();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			// NoInlining keeps the JIT from folding this constant into the caller's condition, so
			// the call and the branch on it stay in place.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddConnectHandler(object e, object f)
		{
			((NetClient)e).ConnectEventHandler += (NetClient.ConnectServerEventDelegate)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataMgr()
		{
			// The singleton comes back as object, and the caller must cast it to use it.
			return DataMgrSql.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSqlStateHandler(object e, object f)
		{
			((SqlConn)e).SetStateChangeHandler((StateChangeEventHandler)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadSysConfig()
		{
			SysCfg.LoadConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int RunUpgrade()
		{
			// Passes the upgrade result code through unchanged.
			return UpgradeVersionNet.DoUpgrade();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object e)
		{
			((Form)e).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetShortcutHandler()
		{
			return ShortcutKeyHandler.GetInstance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HandleShortcutMenu(object e, object f)
		{
			// Returns HandleMenu's bool as is, for the shortcut handler obtained from
			// GetShortcutHandler.
			return ((ShortcutKeyHandler)e).HandleMenu((MenuStrip)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTimerEnabled(object e, bool f)
		{
			((Timer)e).Enabled = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetObjectById(int e)
		{
			// Forwards the integer to the resolver member by the name it has, and returns the
			// result untyped.
			return ObjectResolver.wXVX2l3Nv0F(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWebVersion()
		{
			return SysCfg.AppVersionWeb;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool NotEqualStrings(object e, object f)
		{
			// The string operator compares values ordinally and accepts null: two nulls are equal,
			// but null and "" differ.
			return (string)e != (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMacNo()
		{
			return SysCfg.MacNo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object e, object f)
		{
			// f must be an object array whose elements fill the placeholders, so "{0}-{1}" with
			// {"a","b"} gives "a-b". A null format throws ArgumentNullException.
			return string.Format((string)e, (object[])f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartWebTimer(int e, object f)
		{
			DlWeb.InitWebTimer(e, (string)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCaptionVersionNoAccount()
		{
			return SysCfg.AppCaptionVersionNoAccount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object e, object f)
		{
			((Control)e).Text = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object e)
		{
			return ((Control)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTrayText(object e, object f)
		{
			((NotifyIcon)e).Text = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatString(object e, object f)
		{
			// f is typed object here, so this binds to the single-argument overload. If f holds an
			// array, it fills {0} as one value and is not spread across placeholders, unlike
			// FormatText.
			return string.Format((string)e, f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowTrayBalloon(object e, int f, object o, object ar, System.Windows.Forms.ToolTipIcon @as)
		{
			((NotifyIcon)e).ShowBalloonTip(f, (string)o, (string)ar, @as);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitVersionCheck(object e)
		{
			((NewVersionChecker)e).Init();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitImePatchCheck(object e)
		{
			((ImePatchChecker)e).Init();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCrackHandler()
		{
			return CrackHandler.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static nint GetControlHandle(object e)
		{
			// Reading Handle creates the window handle if it does not exist yet, so this call can
			// have that side effect.
			return ((Control)e).Handle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterHotKey(nint handle, object e)
		{
			// The hot key is tied to the window handle given. StopHotKey is the matching release.
			dlgSetupShortcutLock.RegisterKey(handle, (RegisterHotKeyClass.HotKeyPass)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNavBarLink(object e)
		{
			// Pairs with GetNavItemCaption: the link read here, cast to NavBarItemLink, gives its
			// caption.
			return ((NavBarLinkEventArgs)e).Link;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNavItemCaption(object e)
		{
			return ((NavBarItemLink)e).Caption;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult RunBackup()
		{
			return dlgBackupConfirm.DoBackup();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCancel(object e, bool f)
		{
			((System.ComponentModel.CancelEventArgs)e).Cancel = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AskQuestion(object e)
		{
			return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object e, bool f)
		{
			((Control)e).Visible = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StopTimer(object e)
		{
			((Timer)e).Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveLogEntry(LogType logType, object e)
		{
			DataCRUDSql.SaveLog(logType, (string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveSqlStateHandler(object e, object f)
		{
			((SqlConn)e).UnsetStateChangeHandler((StateChangeEventHandler)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SendConnectCloseMsg(object e)
		{
			((NetClient)e).SendConnectClose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisconnectClient(object e)
		{
			((NetClient)e).Disconnect();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExitClient(object e)
		{
			((NetClient)e).Exit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CloseDatabase(object e)
		{
			// Returns CloseDb's bool result without checking it.
			return ((SqlConn)e).CloseDb();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSettingsDefault()
		{
			return Properties.Settings.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveSettings(object e)
		{
			((System.Configuration.SettingsBase)e).Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StopHotKey()
		{
			dlgSetupShortcutLock.StopKey();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowDockContent(object e, object f)
		{
			((DockContent)e).Show((DockPanel)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCloseMenu(object e)
		{
			// Casts to DockContent and hands it to SetDockContentCloseMenu on this class.
			SetDockContentCloseMenu((DockContent)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowDockContentWithState(object e, object f, DockState o)
		{
			((DockContent)e).Show((DockPanel)f, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabContextMenu(object e, object f)
		{
			((DockContent)e).TabPageContextMenuStrip = (ContextMenuStrip)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabContextMenu(object e)
		{
			return ((DockContent)e).TabPageContextMenuStrip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object e)
		{
			return ((ToolStrip)e).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddToolStripItem(object e, object f, object o, object ar)
		{
			// Add with text, image and click handler returns the new item, so the caller can
			// change it further through SetToolItemText or SetToolTipText.
			return ((ToolStripItemCollection)e).Add((string)f, (Image)o, (EventHandler)ar);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetActiveMdiChild(object e)
		{
			// ActiveMdiChild is null when no child is open or the form is not an MDI container.
			return ((Form)e).ActiveMdiChild;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMdiChildren(object e)
		{
			// Returns an array, which is empty when there are no children.
			return ((Form)e).MdiChildren;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseChildForm(object e)
		{
			((Form)e).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ActivateForm(object e)
		{
			((Form)e).Activate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateInstanceOf(Type e)
		{
			// Needs a public parameterless constructor, or it throws MissingMethodException. The
			// Type can come from ResolveTypeHandle followed by TypeFromHandle.
			return Activator.CreateInstance(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlName(object e)
		{
			return ((Control)e).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsEqual(object e, object f)
		{
			return (string)e == (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ActivateDockContent(object e)
		{
			((DockContent)e).Activate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLunarFullString()
		{
			return THQDate.ShowFullString2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object e, object f)
		{
			// Concat treats null as empty, so (null, "x") gives "x".
			return string.Concat((string)e, (string)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolItemText(object e, object f)
		{
			((ToolStripItem)e).Text = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			// Local time, not UTC.
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDockLeftPortion(object e, double f)
		{
			((DockPanel)e).DockLeftPortion = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasMemorandum()
		{
			return DataRetrieve.IsMemorandumExist();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombineDelegates(object e, object f)
		{
			// Combine with a null first delegate returns the second. Remove takes off the last
			// matching occurrence and returns null once the invocation list is empty.
			return Delegate.Combine((Delegate)e, (Delegate)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveDelegate(object e, object f)
		{
			return Delegate.Remove((Delegate)e, (Delegate)f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentMethodInfo()
		{
			// Because this helper is not inlined, the MethodBase returned describes
			// GetCurrentMethodInfo itself, not its caller.
			return System.Reflection.MethodBase.GetCurrentMethod();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ShowConsoleOutput(object e, object f)
		{
			return ZalneNex.PublicFunc.ShowConsole((System.Reflection.MethodBase)e, (string[])f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object BeginInvokeOnControl(object e, object f, object o)
		{
			// Queues the delegate onto the control's UI thread and returns an IAsyncResult at
			// once. It throws InvalidOperationException if the control has no handle yet.
			return ((Control)e).BeginInvoke((Delegate)f, (object[])o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.Data.ConnectionState GetConnectionState(object e)
		{
			// Reads the connection state from the args delivered to a handler set through
			// AddSqlStateHandler.
			return ((StateChangeEventArgs)e).CurrentState;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipText(object e, object f)
		{
			((ToolStripItem)e).ToolTipText = (string)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PlayError()
		{
			ZalneNex.PublicFunc.PlayErrorSound();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveConnectHandler(object e, object f)
		{
			((NetClient)e).ConnectEventHandler -= (NetClient.ConnectServerEventDelegate)f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDbOpened(object e)
		{
			return ((SqlConn)e).IsOpened;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowDialogForm(object e)
		{
			// Blocks until the form closes, then returns the result it was closed with.
			return ((Form)e).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PlayOkSound()
		{
			ZalneNex.PublicFunc.PlayOKSound();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CanReadRegistry()
		{
			return RegCommon.CanReadReg();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowError(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserId()
		{
			return VerifyHandler.GetUserID();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCaptionTrial()
		{
			return SysCfg.AppCaptionTrial;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlueColor()
		{
			return Color.Blue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolItemForeColor(object e, Color f)
		{
			((ToolStripItem)e).ForeColor = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolItemText(object e)
		{
			return ((ToolStripItem)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int NextRandom(object e, int f, int o)
		{
			// The upper bound is exclusive: (1, 4) yields 1, 2 or 3. Equal bounds return the lower
			// one, and a lower bound above the upper throws ArgumentOutOfRangeException.
			return ((Random)e).Next(f, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFreeVersion()
		{
			return SysCfg.FreeVersion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExecuteQueryWithParams(object e, object f, object o)
		{
			// Runs the SQL text with the parameter array, and returns the result untyped.
			return ((SqlConn)e).ExecuteScale((string)f, (System.Data.SqlClient.SqlParameter[])o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsControlVisible(object e)
		{
			// Visible reads false when a parent is hidden, even if this control's own flag was set
			// true.
			return ((Control)e).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWindowState(object e, FormWindowState f)
		{
			((Form)e).WindowState = f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShowLockDialog(object e)
		{
			return dlgLock.ShowLock((Form)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCaptionTitle()
		{
			return SysCfg.AppCaptionTitle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasPowerWithMessage(PowerType ptType)
		{
			// The WithMsg variant calls DataUser.HasPowerWithMsg, while HasPowerType below calls
			// the plain HasPower. Both return the bool from DataUser.
			return DataUser.HasPowerWithMsg(ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			// Forwards the integer token to the resolver member by the name it has. TypeFromHandle
			// then turns the handle into a Type.
			return TypeHandleResolver.diLKr5iblpLnn(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeFromHandle(System.RuntimeTypeHandle e)
		{
			return Type.GetTypeFromHandle(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMemberName(object e)
		{
			return ((System.Reflection.MemberInfo)e).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HideControl(object e)
		{
			((Control)e).Hide();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasPowerType(PowerType ptType)
		{
			return DataUser.HasPower(ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasAdminPowerWithMessage()
		{
			return DataUser.HasAdminPowerWithMsg();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeRefresh(object e, object f, object o)
		{
			((ZalneNex.Interface.IRefresh)e).RefreshTheData(f, (EventArgs)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetApplicationPath()
		{
			return ZalneNex.PublicFunc.GetAppPath();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object e)
		{
			// File.Exists returns false rather than throwing for null, empty or invalid paths.
			return File.Exists((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ExecuteFile(object e, bool f, object o)
		{
			// f and the string array are passed through to ExecFile unchanged, and its bool result
			// is returned.
			return ZalneNex.PublicFunc.ExecFile((string)e, f, (string[])o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeExport(object e)
		{
			((ZalneNex.Interface.IExport)e).Export();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokePrint(object e, bool f)
		{
			((ZalneNex.Interface.IPrint)e).Print(f);
		}

	}

}
