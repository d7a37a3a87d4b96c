/*
 * Static helpers on the dlgHomepage form that let callers build grids, editors, labels and charts
 * through plain object references. Each helper casts its object arguments to one DevExpress or
 * WinForms type, then reads or writes a single property, adds to a collection or subscribes an
 * event. The getters return a nested settings object untyped, and the caller passes it to the
 * matching setter, for example GetGridViewOptions then SetShowFooter. None of the helpers reads or
 * keeps instance state. A wrong runtime type throws InvalidCastException, and a null target throws
 * NullReferenceException when the member is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZalneNex.Interface;

using valvaLin.Report;
using valvaLin.Properties;

using ZalneNex;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraCharts;



namespace valvaLin.Report
{
    public partial class dlgHomepage : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Returns the grid's view collection for AddViewRepositories, which casts it back to
        /// ViewRepositoryCollection; the grid argument must be a GridControl.
        /// </summary>
        internal static object GetViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// The views argument must be a BaseView[] or an array of a subtype such as GridView[],
        /// which array covariance lets through; a List or an object[] holding views throws
        /// InvalidCastException before any view is added.
        /// </summary>
        internal static void AddViewRepositories(object collection, object views)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)collection).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])views);
        }

        /// <summary>
        /// Accepts any ColumnView, not only GridView; the result goes to AddGridColumns, which
        /// needs it to be a GridColumnCollection.
        /// </summary>
        internal static object GetViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        /// <summary>
        /// Same array rule as AddViewRepositories: passing a List&lt;GridColumn&gt; throws at the
        /// cast, so no column is added.
        /// </summary>
        internal static void AddGridColumns(object collection, object columns)
        {
            ((GridColumnCollection)collection).AddRange((GridColumn[])columns);
        }

        /// <summary>
        /// Both arguments are cast, so the view must be a BaseView and the grid a GridControl.
        /// </summary>
        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        /// <summary>
        /// The (string) cast passes a null name on as null and throws on any non-string; every
        /// (string) cast below behaves the same way.
        /// </summary>
        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        /// <summary>
        /// Casts to GridView, which is narrower than GetViewColumns; the result feeds the five
        /// GridOptionsView setters that follow.
        /// </summary>
        internal static object GetGridViewOptions(object view)
        {
            return ((GridView)view).OptionsView;
        }

        /// <summary>
        /// This setter and the next four each write one GridOptionsView flag; the bool is passed
        /// typed, so only the options argument can fail its cast.
        /// </summary>
        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetEvenRowAppearanceEnabled(object options, bool value)
        {
            ((GridOptionsView)options).EnableAppearanceEvenRow = value;
        }

        internal static void SetOddRowAppearanceEnabled(object options, bool value)
        {
            ((GridOptionsView)options).EnableAppearanceOddRow = value;
        }

        internal static void SetShowFooter(object options, bool value)
        {
            ((GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// Caption is the header text shown to the user, while FieldName below names the data field
        /// the column reads from.
        /// </summary>
        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Returns the column's summary item for SetSummaryDisplayFormat and SetSummaryType, both
        /// of which cast it to GridSummaryItem.
        /// </summary>
        internal static object GetColumnSummaryItem(object column)
        {
            return ((GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object format)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (string)format;
        }

        /// <summary>
        /// The summary type decides what is computed, and the display format from the helper above
        /// is applied to that result.
        /// </summary>
        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType summaryType)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        internal static void SetColumnVisible(object column, bool value)
        {
            ((GridColumn)column).Visible = value;
        }

        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((GridColumn)column).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }

        /// <summary>
        /// The cell appearance can go to GetAppearanceOptions, which needs AppearanceObjectEx, and
        /// to GetAppearanceTextOptions, which accepts any AppearanceObject.
        /// </summary>
        internal static object GetColumnCellAppearance(object column)
        {
            return ((GridColumn)column).AppearanceCell;
        }

        /// <summary>
        /// Only an AppearanceObjectEx or a subclass passes this cast; the options it returns hold
        /// the Use* flags set by SetUseTextOptions and SetUseImage.
        /// </summary>
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// DevExpress applies TextOptions such as HAlignment only while this flag is true, so it is
        /// set together with SetTextHorizontalAlignment.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetAppearanceTextOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }

        internal static void SetTextHorizontalAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }

        /// <summary>
        /// Header appearance follows the same chain as the cell appearance: options for the Use*
        /// flag, text options for the alignment.
        /// </summary>
        internal static object GetColumnHeaderAppearance(object column)
        {
            return ((GridColumn)column).AppearanceHeader;
        }

        /// <summary>
        /// Returns the column's FormatInfo; with FormatType set to Numeric and FormatString "n2", a
        /// value of 1234.5 shows as 1,234.50 under an English culture.
        /// </summary>
        internal static object GetColumnDisplayFormat(object column)
        {
            return ((GridColumn)column).DisplayFormat;
        }

        internal static void SetFormatString(object formatInfo, object formatString)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatString = (string)formatString;
        }

        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType formatType)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatType = formatType;
        }

        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        /// <summary>
        /// The value is not cast, so any object or null reaches the editor; setting it can raise
        /// EditValueChanged, so the order of this call and AddEditValueChangedHandler decides
        /// whether an initial value reaches the handler.
        /// </summary>
        internal static void SetEditValue(object editor, object value)
        {
            ((BaseEdit)editor).EditValue = value;
        }

        /// <summary>
        /// Works for any RepositoryItemButtonEdit, subclasses included; AddEditorButtons then needs
        /// an EditorButton[].
        /// </summary>
        internal static object GetEditButtons(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)collection).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }

        /// <summary>
        /// Needs a RepositoryItemPopupContainerEdit and a PopupContainerControl, while
        /// SetPopupFormMinSize accepts any RepositoryItemPopupBase.
        /// </summary>
        internal static void SetPopupControl(object repositoryItem, object popupControl)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit)repositoryItem).PopupControl = (PopupContainerControl)popupControl;
        }

        internal static void SetPopupFormMinSize(object repositoryItem, System.Drawing.Size size)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)repositoryItem).PopupFormMinSize = size;
        }

        /// <summary>
        /// The label's appearance is used by SetAppearanceImage and SetLabelImageAlign; the latter
        /// needs the LabelControlAppearanceObject type.
        /// </summary>
        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }

        /// <summary>
        /// Returns whatever the Resources accessor yields, untyped; a caller that passes it to
        /// SetAppearanceImage needs it to be an Image or the cast throws.
        /// </summary>
        internal static object GetResourceA()
        {
            return Resources.TubQWYrF9b();
        }

        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Image = (System.Drawing.Image)image;
        }

        internal static void SetUseImage(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseImage = value;
        }

        /// <summary>
        /// Cursors.Hand is returned as object so it can go straight to SetControlCursor, which
        /// casts it back to Cursor.
        /// </summary>
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        /// <summary>
        /// Sets the label's own ImageAlignToText, unlike SetLabelImageAlign, which sets ImageAlign
        /// on the label's appearance.
        /// </summary>
        internal static void SetLabelImageAlignToText(object label, ImageAlignToText alignment)
        {
            ((LabelControl)label).ImageAlignToText = alignment;
        }

        /// <summary>
        /// Requires a DevExpress BaseControl; a plain WinForms Control has no ToolTip property here
        /// and fails the cast.
        /// </summary>
        internal static void SetControlToolTip(object control, object toolTip)
        {
            ((BaseControl)control).ToolTip = (string)toolTip;
        }

        /// <summary>
        /// Same untyped pattern as GetResourceA; the caller's own cast decides which types are
        /// accepted.
        /// </summary>
        internal static object GetResourceB()
        {
            return Resources.MREQNdMxT7();
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; each call adds another subscription, so
        /// adding the same handler twice runs it twice per click.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Untyped resource getter, like GetResourceA and GetResourceB.
        /// </summary>
        internal static object GetResourceC()
        {
            return Resources.FBSQFVueWK();
        }

        internal static void SetLabelImageAlign(object appearance, System.Drawing.ContentAlignment alignment)
        {
            ((LabelControlAppearanceObject)appearance).ImageAlign = alignment;
        }

        /// <summary>
        /// Sets the caption on the repository item, whereas AddCheckedChangedHandler works on the
        /// CheckEdit control itself.
        /// </summary>
        internal static void SetCheckEditCaption(object repositoryItem, object caption)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)repositoryItem).Caption = (string)caption;
        }

        internal static void AddCheckedChangedHandler(object checkEdit, object handler)
        {
            ((CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// When false the spin edit works with whole numbers; the min and max below are decimals
        /// either way.
        /// </summary>
        internal static void SetSpinIsFloatValue(object repositoryItem, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)repositoryItem).IsFloatValue = value;
        }

        /// <summary>
        /// Accepts any RepositoryItemTextEdit, spin-edit items included, since they derive from it;
        /// the mask it returns goes to SetMaskEditMask.
        /// </summary>
        internal static object GetTextEditMask(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)repositoryItem).Mask;
        }

        internal static void SetMaskEditMask(object mask, object editMask)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)mask).EditMask = (string)editMask;
        }

        /// <summary>
        /// Min and max are set separately, with no check here that the minimum stays at or below
        /// the maximum.
        /// </summary>
        internal static void SetSpinMaxValue(object repositoryItem, decimal value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)repositoryItem).MaxValue = value;
        }

        internal static void SetSpinMinValue(object repositoryItem, decimal value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)repositoryItem).MinValue = value;
        }

        /// <summary>
        /// Any BaseEdit works; see SetEditValue for how the order of the two calls matters.
        /// </summary>
        internal static void AddEditValueChangedHandler(object editor, object handler)
        {
            ((BaseEdit)editor).EditValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// AxisX and AxisY from an XYDiagram feed GetAxisRange, GetAxisLabel and
        /// SetAxisVisibleInPanesSerialized, which cast to AxisBase or Axis.
        /// </summary>
        internal static object GetDiagramAxisX(object diagram)
        {
            return ((XYDiagram)diagram).AxisX;
        }

        internal static object GetAxisRange(object axis)
        {
            return ((AxisBase)axis).Range;
        }

        /// <summary>
        /// The scrolling range has its own side-margin flag, separate from the whole-range flag set
        /// by SetAxisRangeSideMargins.
        /// </summary>
        internal static object GetAxisScrollingRange(object range)
        {
            return ((AxisRange)range).ScrollingRange;
        }

        internal static void SetScrollingRangeSideMargins(object scrollingRange, bool value)
        {
            ((ScrollingRange)scrollingRange).SideMarginsEnabled = value;
        }

        internal static void SetAxisRangeSideMargins(object range, bool value)
        {
            ((AxisRange)range).SideMarginsEnabled = value;
        }

        /// <summary>
        /// Takes the string form of the pane list rather than pane objects.
        /// </summary>
        internal static void SetAxisVisibleInPanesSerialized(object axis, object panes)
        {
            ((Axis)axis).VisibleInPanesSerializable = (string)panes;
        }

        internal static object GetDiagramAxisY(object diagram)
        {
            return ((XYDiagram)diagram).AxisY;
        }

        internal static void SetChartDiagram(object chart, object diagram)
        {
            ((ChartControl)chart).Diagram = (Diagram)diagram;
        }

        /// <summary>
        /// Turns on run-time selection of chart elements by the user.
        /// </summary>
        internal static void SetChartRuntimeSelection(object chart, bool value)
        {
            ((ChartControl)chart).RuntimeSelection = value;
        }

        /// <summary>
        /// Names the data field that supplies point arguments; SetSeriesValueDataMembers names the
        /// value fields as one string.
        /// </summary>
        internal static void SetSeriesArgumentDataMember(object series, object dataMember)
        {
            ((SeriesBase)series).ArgumentDataMember = (string)dataMember;
        }

        internal static void SetSeriesLabelLineVisible(object label, bool value)
        {
            ((SeriesLabelBase)label).LineVisible = value;
        }

        /// <summary>
        /// The label must be a SeriesLabelBase; pie-specific placement is then set through
        /// SetPieLabelPosition.
        /// </summary>
        internal static void SetSeriesLabel(object series, object label)
        {
            ((SeriesBase)series).Label = (SeriesLabelBase)label;
        }

        internal static void SetSeriesLegendText(object series, object legendText)
        {
            ((SeriesBase)series).LegendText = (string)legendText;
        }

        internal static void SetSeriesValueDataMembers(object series, object dataMembers)
        {
            ((SeriesBase)series).ValueDataMembersSerializable = (string)dataMembers;
        }

        /// <summary>
        /// Colors are returned as typed Color values, so callers pass them to SetSeriesViewColor
        /// without a cast.
        /// </summary>
        internal static System.Drawing.Color GetMaroonColor()
        {
            return System.Drawing.Color.Maroon;
        }

        internal static void SetSeriesViewColor(object view, System.Drawing.Color color)
        {
            ((SeriesViewBase)view).Color = color;
        }

        internal static void SetSeriesView(object series, object view)
        {
            ((SeriesBase)series).View = (SeriesViewBase)view;
        }

        internal static System.Drawing.Color GetLimeColor()
        {
            return System.Drawing.Color.Lime;
        }

        /// <summary>
        /// Only a LineSeriesView has this LineStyle; its dash style is set by
        /// SetLineStyleDashStyle.
        /// </summary>
        internal static object GetLineSeriesStyle(object view)
        {
            return ((LineSeriesView)view).LineStyle;
        }

        internal static void SetLineStyleDashStyle(object lineStyle, DevExpress.XtraCharts.DashStyle dashStyle)
        {
            ((DevExpress.XtraCharts.LineStyle)lineStyle).DashStyle = dashStyle;
        }

        /// <summary>
        /// Needs a Series[] and assigns the chart's series through its serializable property.
        /// </summary>
        internal static void SetChartSeries(object chart, object series)
        {
            ((ChartControl)chart).SeriesSerializable = (Series[])series;
        }

        internal static object GetChartSeriesTemplate(object chart)
        {
            return ((ChartControl)chart).SeriesTemplate;
        }

        internal static object GetResourceD()
        {
            return Resources.sv7TLpc9PT();
        }

        /// <summary>
        /// Returns the control's ControlBindingsCollection; adding a second binding for a property
        /// that is already bound throws ArgumentException.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        internal static void AddControlBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        internal static void SetPieLabelPosition(object label, PieSeriesLabelPosition position)
        {
            ((PieSeriesLabel)label).Position = position;
        }

        /// <summary>
        /// Percent options exist only on SimplePointOptions; PercentageAccuracy is an int set
        /// through the next helper.
        /// </summary>
        internal static object GetSimplePointPercentOptions(object pointOptions)
        {
            return ((SimplePointOptions)pointOptions).PercentOptions;
        }

        internal static void SetPercentageAccuracy(object percentOptions, int accuracy)
        {
            ((PercentOptions)percentOptions).PercentageAccuracy = accuracy;
        }

        internal static void SetPointView(object pointOptions, PointView pointView)
        {
            ((PointOptions)pointOptions).PointView = pointView;
        }

        internal static object GetPointValueNumericOptions(object pointOptions)
        {
            return ((PointOptions)pointOptions).ValueNumericOptions;
        }

        internal static void SetNumericFormat(object numericOptions, NumericFormat format)
        {
            ((NumericOptions)numericOptions).Format = format;
        }

        /// <summary>
        /// Legend point options and point options are set separately; SetSynchronizePointOptions
        /// controls whether they are kept together.
        /// </summary>
        internal static void SetSeriesLegendPointOptions(object series, object pointOptions)
        {
            ((SeriesBase)series).LegendPointOptions = (PointOptions)pointOptions;
        }

        internal static void SetSeriesPointOptions(object series, object pointOptions)
        {
            ((SeriesBase)series).PointOptions = (PointOptions)pointOptions;
        }

        internal static void SetSynchronizePointOptions(object series, bool value)
        {
            ((SeriesBase)series).SynchronizePointOptions = value;
        }

        /// <summary>
        /// TopN grouping is enabled here; OthersArgument is the argument text given to the grouped
        /// remainder.
        /// </summary>
        internal static void SetTopNEnabled(object topNOptions, bool value)
        {
            ((TopNOptions)topNOptions).Enabled = value;
        }

        internal static void SetTopNOthersArgument(object topNOptions, object othersArgument)
        {
            ((TopNOptions)topNOptions).OthersArgument = (string)othersArgument;
        }

        /// <summary>
        /// Explode mode accepts any PieSeriesViewBase, while runtime exploding below needs a
        /// PieSeriesView.
        /// </summary>
        internal static void SetPieExplodeMode(object view, PieExplodeMode explodeMode)
        {
            ((PieSeriesViewBase)view).ExplodeMode = explodeMode;
        }

        internal static void SetPieRuntimeExploding(object view, bool value)
        {
            ((PieSeriesView)view).RuntimeExploding = value;
        }

        internal static object GetResourceE()
        {
            return Resources.D4PQly5QxA();
        }

        internal static object GetAxisLabel(object axis)
        {
            return ((Axis)axis).Label;
        }

        /// <summary>
        /// Sets the axis label rotation as an int on the label returned by GetAxisLabel.
        /// </summary>
        internal static void SetAxisLabelAngle(object axisLabel, int angle)
        {
            ((AxisLabel)axisLabel).Angle = angle;
        }

        internal static object GetResourceF()
        {
            return Resources.VpOQtIqxmK();
        }

        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode both apply to a ContainerControl such as a form or
        /// user control.
        /// </summary>
        internal static void SetContainerAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetContainerAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        /// <summary>
        /// Color.Lavender is returned typed, like the other color getters.
        /// </summary>
        internal static System.Drawing.Color GetLavenderColor()
        {
            return System.Drawing.Color.Lavender;
        }
    }
}
