/*
 * Gives the dialog a set of static one-line helpers. Each one takes untyped object arguments,
 * casts them to a concrete WinForms or DevExpress type, and reads or sets one member or calls one
 * method on it. Getters return inner objects (properties, appearances, collections, options) as
 * object. That result is then passed as the first argument of the matching setter or Add helper,
 * so a value reaches the right nested object by chaining helpers. None of these methods reads or
 * writes a field. A wrong argument type shows up only at run time, as an InvalidCastException from
 * the cast.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using valvaLin.Temp;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Properties;

namespace valvaLin.CashManager
{
    public partial class dlgInOutBase : dlgBaseAddEdit, IInOutProxy
    {
        /// <summary>
        /// A null argument passes the interface cast, and the Dispose call then throws
        /// NullReferenceException. An object that does not implement IDisposable fails the cast
        /// before anything is disposed.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        /// <summary>
        /// Has no side effects and gives a fixed result that can stand in wherever a bool is
        /// expected.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Calls ISupportInitialize.BeginInit. Each call needs a matching EndInit once the object's
        /// properties are set, or the component stays in its deferred-initialization state.
        /// </summary>
        internal static void BeginInitObject(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// SuspendLayout calls nest, so each call here needs its own ResumeLayout before the
        /// control lays out its children again.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// Returns the editor's repository item. The result is meant to be the first argument of
        /// property helpers such as SetAllowNullInput, GetMask or GetButtons, not the control
        /// itself.
        /// </summary>
        internal static object GetPopupContainerEditProperties(object e)
        {
            return ((PopupContainerEdit)e).Properties;
        }

        internal static object GetGridLookUpEditProperties(object e)
        {
            return ((GridLookUpEdit)e).Properties;
        }

        internal static object GetTextEditProperties(object e)
        {
            return ((TextEdit)e).Properties;
        }

        internal static object GetDateEditProperties(object e)
        {
            return ((DateEdit)e).Properties;
        }

        /// <summary>
        /// Expects a RepositoryItemDateEdit, not a DateEdit control. The caller first goes through
        /// GetDateEditProperties and passes that result here.
        /// </summary>
        internal static object GetVistaTimeProperties(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        }

        /// <summary>
        /// The returned repository item is the object SetPrecision casts to RepositoryItemCalcEdit.
        /// </summary>
        internal static object GetCalcEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Properties;
        }

        internal static object GetMemoEditProperties(object e)
        {
            return ((MemoEdit)e).Properties;
        }

        /// <summary>
        /// Works like SuspendControlLayout but casts to XtraForm. A plain Form or other Control
        /// throws here even though it could be suspended.
        /// </summary>
        internal static void SuspendFormLayout(object e)
        {
            ((XtraForm)e).SuspendLayout();
        }

        /// <summary>
        /// Returns the ControlCollection that AddControl expects as its first argument. Passing the
        /// control itself to AddControl fails that cast.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Adding makes f a child of the collection's owner. A control that already belongs to
        /// another parent is moved out of that parent's collection.
        /// </summary>
        internal static void AddControl(object e, object f)
        {
            ((Control.ControlCollection)e).Add((Control)f);
        }

        /// <summary>
        /// The point is in the parent's client coordinates.
        /// </summary>
        internal static void SetLocation(object e, Point f)
        {
            ((Control)e).Location = f;
        }

        /// <summary>
        /// Passes the integer key to KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F and returns
        /// its result typed as object. SetText, SetControlName and the other string setters cast
        /// that result to string and throw if it is anything else.
        /// </summary>
        internal static object GetString(int e)
        {
            return KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(e);
        }

        /// <summary>
        /// Null is accepted by the string cast. Any non-string value throws.
        /// </summary>
        internal static void SetControlName(object e, object f)
        {
            ((Control)e).Name = (string)f;
        }

        internal static void SetSize(object e, Size f)
        {
            ((Control)e).Size = f;
        }

        /// <summary>
        /// Also sets the order in which Enter moves focus for editors configured through
        /// SetEnterMoveNextControl.
        /// </summary>
        internal static void SetTabIndex(object e, int f)
        {
            ((Control)e).TabIndex = f;
        }

        internal static void SetText(object e, object f)
        {
            ((Control)e).Text = (string)f;
        }

        /// <summary>
        /// The ControlGoodsType helpers, this one and the three below, each cast to
        /// ControlGoodsType and assign a single member.
        /// </summary>
        internal static void SetGoodsTypeAllowPopup(object e, bool value)
        {
            ((ControlGoodsType)e).AllowPopup = value;
        }

        internal static void SetGoodsTypeArgs(object e, object f)
        {
            ((ControlGoodsType)e).Args = f;
        }

        internal static void SetGoodsTypeEditID(object e, int value)
        {
            ((ControlGoodsType)e).EditID = value;
        }

        /// <summary>
        /// Assigning EditValue can raise EditValueChanged. Whether this runs before or after
        /// AddEditValueChanged therefore decides whether attached handlers see the initial value.
        /// </summary>
        internal static void SetEditValue(object e, object f)
        {
            ((BaseEdit)e).EditValue = f;
        }

        /// <summary>
        /// The value must implement IDXMenuManager, for example a BarManager. Other objects fail
        /// the cast.
        /// </summary>
        internal static void SetMenuManager(object e, object f)
        {
            ((BaseEdit)e).MenuManager = (IDXMenuManager)f;
        }

        /// <summary>
        /// Plain assignment, so it replaces any delegate already set instead of adding one. f must
        /// be exactly a ControlGoodsType.DelegateQueryData: a different delegate type with the same
        /// signature still fails the cast.
        /// </summary>
        internal static void SetGoodsTypeQueryData(object e, object f)
        {
            ((ControlGoodsType)e).OnQueryData = (ControlGoodsType.DelegateQueryData)f;
        }

        /// <summary>
        /// Takes the button-edit repository item and returns its button collection, which is the
        /// first argument AddButtons expects.
        /// </summary>
        internal static object GetButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// f must be an EditorButton[]. An object[] or a List of buttons fails the cast.
        /// </summary>
        internal static void AddButtons(object e, object f)
        {
            ((EditorButtonCollection)e).AddRange((EditorButton[])f);
        }

        internal static object GetBars(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).Bars;
        }

        /// <summary>
        /// Expects the Bars collection from GetBars, plus a Bar[] holding the bars to append.
        /// </summary>
        internal static void AddBars(object e, object f)
        {
            ((DevExpress.XtraBars.Bars)e).AddRange((DevExpress.XtraBars.Bar[])f);
        }

        internal static object GetDockControls(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).DockControls;
        }

        /// <summary>
        /// Returns whatever BarDockControls.Add returns. The collection comes from GetDockControls.
        /// </summary>
        internal static int AddDockControl(object e, object f)
        {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)e).Add(
                (DevExpress.XtraBars.BarDockControl)f);
        }

        /// <summary>
        /// Sets the control the BarManager attaches its bars and dock controls to.
        /// </summary>
        internal static void SetBarManagerForm(object e, object f)
        {
            ((DevExpress.XtraBars.BarManager)e).Form = (Control)f;
        }

        internal static object GetBarItems(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).Items;
        }

        internal static void AddBarItems(object e, object f)
        {
            ((DevExpress.XtraBars.BarItems)e).AddRange((DevExpress.XtraBars.BarItem[])f);
        }

        /// <summary>
        /// Sets the BarManager's MaxItemId counter. It works alongside the ids assigned one by one
        /// through SetBarItemId.
        /// </summary>
        internal static void SetMaxItemId(object e, int f)
        {
            ((DevExpress.XtraBars.BarManager)e).MaxItemId = f;
        }

        internal static void SetStatusBar(object e, object f)
        {
            ((DevExpress.XtraBars.BarManager)e).StatusBar = (DevExpress.XtraBars.Bar)f;
        }

        internal static object GetBarAppearance(object e)
        {
            return ((DevExpress.XtraBars.Bar)e).Appearance;
        }

        /// <summary>
        /// Calls Color.FromArgb with red, green and blue and a fully opaque alpha. Each component
        /// must be 0 to 255 or FromArgb throws ArgumentException. Example: MakeColor(255, 255, 255)
        /// gives opaque white.
        /// </summary>
        internal static Color MakeColor(int e, int f, int o)
        {
            return Color.FromArgb(e, f, o);
        }

        internal static void SetBackColor(object e, Color f)
        {
            ((AppearanceObject)e).BackColor = f;
        }

        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject)e).Options;
        }

        /// <summary>
        /// Controls whether the BackColor set through SetBackColor is used by the appearance. It
        /// works on the Options object from GetAppearanceOptions, not on the appearance itself.
        /// </summary>
        internal static void SetUseBackColor(object e, bool f)
        {
            ((AppearanceOptions)e).UseBackColor = f;
        }

        internal static void SetBarName(object e, object f)
        {
            ((DevExpress.XtraBars.Bar)e).BarName = (string)f;
        }

        /// <summary>
        /// The dock setters below each cast to Bar and assign one docking member.
        /// </summary>
        internal static void SetCanDockStyle(object e, DevExpress.XtraBars.BarCanDockStyle f)
        {
            ((DevExpress.XtraBars.Bar)e).CanDockStyle = f;
        }

        internal static void SetDockCol(object e, int f)
        {
            ((DevExpress.XtraBars.Bar)e).DockCol = f;
        }

        internal static void SetDockRow(object e, int f)
        {
            ((DevExpress.XtraBars.Bar)e).DockRow = f;
        }

        internal static void SetDockStyle(object e, DevExpress.XtraBars.BarDockStyle f)
        {
            ((DevExpress.XtraBars.Bar)e).DockStyle = f;
        }

        internal static object GetLinksPersistInfo(object e)
        {
            return ((DevExpress.XtraBars.Bar)e).LinksPersistInfo;
        }

        /// <summary>
        /// f must be a LinkPersistInfo[]. The target is the LinksInfo from GetLinksPersistInfo.
        /// </summary>
        internal static void AddLinksPersistInfo(object e, object f)
        {
            ((DevExpress.XtraBars.LinksInfo)e).AddRange((DevExpress.XtraBars.LinkPersistInfo[])f);
        }

        internal static object GetOptionsBar(object e)
        {
            return ((DevExpress.XtraBars.Bar)e).OptionsBar;
        }

        /// <summary>
        /// The three option setters below cast to BarOptions, so they need the result of
        /// GetOptionsBar rather than the Bar.
        /// </summary>
        internal static void SetAllowQuickCustomization(object e, bool f)
        {
            ((DevExpress.XtraBars.BarOptions)e).AllowQuickCustomization = f;
        }

        internal static void SetDrawDragBorder(object e, bool f)
        {
            ((DevExpress.XtraBars.BarOptions)e).DrawDragBorder = f;
        }

        internal static void SetUseWholeRow(object e, bool f)
        {
            ((DevExpress.XtraBars.BarOptions)e).UseWholeRow = f;
        }

        internal static void SetBarText(object e, object f)
        {
            ((DevExpress.XtraBars.Bar)e).Text = (string)f;
        }

        internal static object GetBarItemAppearance(object e)
        {
            return ((DevExpress.XtraBars.BarItem)e).Appearance;
        }

        internal static void SetCaption(object e, object f)
        {
            ((DevExpress.XtraBars.BarItem)e).Caption = (string)f;
        }

        /// <summary>
        /// Sets the bar item's Id. SetMaxItemId works on the same id range at the manager level.
        /// </summary>
        internal static void SetBarItemId(object e, int f)
        {
            ((DevExpress.XtraBars.BarItem)e).Id = f;
        }

        internal static void SetBarItemName(object e, object f)
        {
            ((DevExpress.XtraBars.BarItem)e).Name = (string)f;
        }

        /// <summary>
        /// Both this helper and SetStaticItemAutoSize require a BarStaticItem. Other bar item types
        /// fail the cast.
        /// </summary>
        internal static void SetTextAlignment(object e, System.Drawing.StringAlignment f)
        {
            ((DevExpress.XtraBars.BarStaticItem)e).TextAlignment = f;
        }

        internal static void SetStaticItemAutoSize(object e, DevExpress.XtraBars.BarStaticItemSize f)
        {
            ((DevExpress.XtraBars.BarStaticItem)e).AutoSize = f;
        }

        internal static void SetBarItemWidth(object e, int f)
        {
            ((DevExpress.XtraBars.BarItem)e).Width = f;
        }

        /// <summary>
        /// Returns the label's appearance, the target for SetAppearanceImage. Its Options object is
        /// where SetUseImage applies.
        /// </summary>
        internal static object GetLabelAppearance(object e)
        {
            return ((LabelControl)e).Appearance;
        }

        /// <summary>
        /// Returns the result of Properties.Resources.Gu9QENAFK3 typed as object.
        /// SetAppearanceImage later casts it to Image.
        /// </summary>
        internal static object GetResourceImage()
        {
            return Properties.Resources.Gu9QENAFK3();
        }

        internal static void SetAppearanceImage(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f;
        }

        internal static void SetUseImage(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseImage = f;
        }

        /// <summary>
        /// Returns the shared Cursors.Help instance, which SetCursor assigns without copying.
        /// </summary>
        internal static object GetHelpCursor()
        {
            return System.Windows.Forms.Cursors.Help;
        }

        internal static void SetCursor(object e, object f)
        {
            ((Control)e).Cursor = (System.Windows.Forms.Cursor)f;
        }

        internal static void SetImageAlignToText(object e, DevExpress.XtraEditors.ImageAlignToText f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).ImageAlignToText = f;
        }

        internal static void SetMargin(object e, System.Windows.Forms.Padding f)
        {
            ((Control)e).Margin = f;
        }

        /// <summary>
        /// When true, pressing Enter in the text editor moves focus to the next control in tab
        /// order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((TextEdit)e).EnterMoveNextControl = f;
        }

        /// <summary>
        /// f must be a GridView. Other view types fail the cast even if they derive from BaseView.
        /// </summary>
        internal static void SetGridLookUpView(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)e).View = (DevExpress.XtraGrid.Views.Grid.GridView)f;
        }

        internal static void SetToolTipText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }

        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }

        /// <summary>
        /// Returns the int result of ToolTipItemCollection.Add. The collection comes from
        /// GetSuperToolTipItems.
        /// </summary>
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }

        /// <summary>
        /// Assigns the SuperToolTip to any DevExpress BaseControl, not only editors.
        /// </summary>
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }

        /// <summary>
        /// Uses +=, so calling it twice with the same handler makes that handler run twice per
        /// change. f must be exactly System.EventHandler.
        /// </summary>
        internal static void AddEditValueChanged(object e, object f)
        {
            ((BaseEdit)e).EditValueChanged += (System.EventHandler)f;
        }

        internal static void SetFocusRectStyle(object e, DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle f)
        {
            ((GridView)e).FocusRectStyle = f;
        }

        internal static void SetViewName(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }

        /// <summary>
        /// Returns the GridOptionsSelection that SetEnableAppearanceFocusedCell casts to.
        /// </summary>
        internal static object GetOptionsSelection(object e)
        {
            return ((GridView)e).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object e, bool f)
        {
            ((GridOptionsSelection)e).EnableAppearanceFocusedCell = f;
        }

        /// <summary>
        /// Returns the GridOptionsView that SetShowGroupPanel casts to.
        /// </summary>
        internal static object GetOptionsView(object e)
        {
            return ((GridView)e).OptionsView;
        }

        internal static void SetShowGroupPanel(object e, bool f)
        {
            ((GridOptionsView)e).ShowGroupPanel = f;
        }

        /// <summary>
        /// Takes a DefaultBoolean rather than bool, so the repository item can also be left at
        /// Default.
        /// </summary>
        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = f;
        }

        internal static object GetDisplayFormat(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;
        }

        internal static void SetFormatString(object e, object f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;
        }

        /// <summary>
        /// FormatString is read according to FormatType. For example, a Numeric type with "n2"
        /// shows 1234.5 as 1,234.50 under a culture that uses comma grouping.
        /// </summary>
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatType = f;
        }

        /// <summary>
        /// Returns the MaskProperties that SetEditMask and SetBeepOnError cast to.
        /// </summary>
        internal static object GetMask(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        }

        internal static void SetEditMask(object e, object f)
        {
            ((MaskProperties)e).EditMask = (string)f;
        }

        internal static void SetImeMode(object e, System.Windows.Forms.ImeMode f)
        {
            ((Control)e).ImeMode = f;
        }

        internal static void SetBeepOnError(object e, bool f)
        {
            ((MaskProperties)e).BeepOnError = f;
        }

        /// <summary>
        /// Sets the calculator editor's Precision, the number of fractional digits it works with.
        /// </summary>
        internal static void SetPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;
        }

        /// <summary>
        /// Repository items can be shared by several editors. Setting ReadOnly here affects every
        /// editor that uses this item.
        /// </summary>
        internal static void SetRepositoryItemReadOnly(object e, bool f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).ReadOnly = f;
        }

        /// <summary>
        /// When false, the Tab key skips this editor, although it can still be focused by mouse or
        /// code.
        /// </summary>
        internal static void SetTabStop(object e, bool f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).TabStop = f;
        }
    }
}
