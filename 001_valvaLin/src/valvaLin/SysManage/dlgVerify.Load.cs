/*
 * Builds the detail grid of an audit screen for bookkeeping operations and keeps its row selection
 * and highlighting in step with the summary grid. Load formats both grids, wires the events and
 * runs a first refresh. Each change of focus in the summary grid clears select-all, reloads the
 * detail rows and rebuilds the detail columns. The columns are rebuilt from the operation type
 * held in labelDetail.Tag: common columns first, then columns for that type, then the status
 * columns. Only the selection column and the status picture column can be edited.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using ZalneNex;
using ZalneNex.Interface;

using valvaLin.Data;

namespace valvaLin.SysManage
{
	/// <summary>
	/// 记账操作审核界面
	/// </summary>
	public partial class dlgVerify : DockContent, IRefresh, IPrint, IExport
	{
		public dlgVerify ( )
		{
			InitializeComponent ( );

			// Raises both controls in the z-order so that other controls laid over the same area
			// do not hide them.
			buttonAction.BringToFront ( );
			checkEditAll.BringToFront ( );
		}

		#region ----------实现界面创建后界面数据列初始化逻辑----------

		private void dlgVerify_Load ( object sender, EventArgs e )
		{
			Format_GridView.SetGridViewDefault ( gridViewSummary );
			Format_GridView.SetGridViewFilter ( gridViewDetail,
												SysCfg.m_bUseGridColumnHeaderFilter,
												SysCfg.m_bUseGridColumnHeaderFilter,
												SysCfg.m_bUseGridColumnHeaderFilter );

			gridViewSummary.FocusedRowChanged += MasterView_FocusedRowChanged;
			gridViewDetail.CustomDrawCell += DetailView_CustomDrawCell;
			checkEditAll.CheckedChanged += SelectAll_CheckedChanged;

			// The flag is set before the first refresh, so it already reads true while that
			// refresh runs.
			bInitialized = true;
			RefreshTheData ( null, EventArgs.Empty );
		}

		private void SelectAll_CheckedChanged ( object sender, EventArgs e )
		{
			DataTable objDataTable = gridControlDetail.DataSource as DataTable;
			// Returns when the detail grid has no DataTable bound, for example before any detail
			// has been loaded.
			if ( objDataTable == null ) return;
			foreach ( DataRow objDataRow in objDataTable.Rows )
				objDataRow [ GetString ( 165470 ) ] = checkEditAll.Checked;
		}

		private void MasterView_FocusedRowChanged ( object sender, FocusedRowChangedEventArgs e )
		{
			// If the box was checked, this fires SelectAll_CheckedChanged and unchecks every row
			// of the current table before LoadDetail replaces it.
			checkEditAll.Checked = false;
			LoadDetail ( );
			// Runs after LoadDetail because the column layout is rebuilt from labelDetail.Tag.
			SetGridColumns ( );
		}

		private void GridButton_Click ( object sender, EventArgs e )
		{
			OpenFocusedBill ( gridViewDetail );
		}

		private void DetailView_CustomDrawCell ( object sender, RowCellCustomDrawEventArgs e )
		{
			DataRow objDataRow = gridViewDetail.GetDataRow ( e.RowHandle );
			if ( objDataRow == null ) return;
			// The value is cast directly to int. A row whose value is 1 gets SysCfg.m_clrTag as
			// the background of every cell.
			int nVerified = ( int ) objDataRow [ GetString ( 159684 ) ];
			if ( nVerified == 1 )
				e.Appearance.BackColor = valvaLin.Data.SysCfg.m_clrTag;
		}

		private void SetGridColumns ( )
		{
			// With no operation type, the existing columns are left untouched.
			if ( labelDetail.Tag == null )
				return;

			SetCommonColumns ( );

			OperType emOperType = ( OperType ) labelDetail.Tag;
			switch ( emOperType )
			{
				case OperType.收入:
				case OperType.支出:
				case OperType.应收入账:
				case OperType.应付入账:
					SetIncomeExpenseColumns ( emOperType );
					break;

				//转入、转出
				case OperType.转入:
				case OperType.转出:
					SetTransferColumns ( emOperType );
					break;

				//应收款项、应付款项
				case OperType.应收款项:
				case OperType.应付款项:
					SetReceivablePayableColumns ( emOperType );
					break;

				//报帐还款、借款
				case OperType.借款:
				case OperType.报账还款:
					// For 借款 and 报账还款, none of the three type-dependent lookup columns in
					// SetIncomeExpenseColumns apply, so they get only its unconditional columns;
					// the same holds for 其他收入 and 其他支出.
					SetIncomeExpenseColumns ( emOperType );
					break;

				case OperType.其他收入:
				case OperType.其他支出:
					SetIncomeExpenseColumns ( emOperType );
					break;

				default:
					// Unlisted types get only the common columns and the status columns.
					break;
			}

			//收付状态
			SetVerifyColumns ( );
		}

		private void SetCommonColumns ( )
		{
			GridColumn clnTemp = null;

			// Clearing first stops columns from piling up as the focus changes repeatedly.
			gridViewDetail.Columns.Clear ( );

			clnTemp = Format_GridView.AddColumn ( gridViewDetail, GetString ( 132338 ), GetString ( 165470 ), 30 );
			clnTemp.MinWidth = 30;
			clnTemp.MaxWidth = 30;
			clnTemp.Fixed = FixedStyle.Left;
			// Kept in colSelect so that SetVerifyColumns can make this column editable again after
			// it locks every column.
			colSelect = clnTemp;

			clnTemp = Format_GridView.AddColumn ( gridViewDetail, GetString ( 17548 ), GetString ( 17548 ), 125 );
			clnTemp.SummaryItem.DisplayFormat = GetString ( 10830 );
			// Shows a row count in the footer of this column.
			clnTemp.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

			clnTemp = Format_GridView.AddColumn ( gridViewDetail, GetString ( 263834 ), GetString ( 10850 ), SysCfg.GetDateColumnWidth ( ) );
			clnTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			clnTemp.DisplayFormat.FormatString = SysCfg.GetDateTimeFormat ( );

			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17560 ), GetString ( 17560 ), 100 );
		}

		/// <summary>
		/// 设置收付状态
		/// </summary>
		private void SetVerifyColumns ( )
		{
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17030 ), GetString ( 17030 ), 60 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17466 ), GetString ( 17466 ), 60 );

			GridColumn clmnTemp = Format_GridView.AddColumn ( gridViewDetail, GetString ( 131522 ), GetString ( 134242 ), 35 );
			clmnTemp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			clmnTemp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

			// A new picture editor is created on every rebuild, because the old columns, along
			// with their editors, were cleared.
			DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit objPictureItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ( );
			objPictureItem.NullText = GetString ( 132338 );
			clmnTemp.ColumnEdit = objPictureItem;

			//是否已收付
			gridViewDetail.Columns [ GetString ( 134242 ) ].ColumnEdit.EditValueChanged += VerifyEdit_EditValueChanged;

			// Editing is enabled for the view as a whole and then limited column by column below.
			// This relies on colSelect having been set by SetCommonColumns earlier in the same
			// rebuild.
			gridViewDetail.OptionsBehavior.Editable = true;

			//只允许编辑选择列和收付列
			foreach ( GridColumn clmn in gridViewDetail.Columns )
				clmn.OptionsColumn.AllowEdit = false;
			colSelect.OptionsColumn.AllowEdit = true;
			clmnTemp.OptionsColumn.AllowEdit = true;
		}

		private void VerifyEdit_EditValueChanged ( object sender, EventArgs e )
		{
			DataRow objDataRow = gridViewDetail.GetFocusedDataRow ( );
			// Commits the pending edit on the focused row at once instead of waiting until the
			// focus leaves it.
			objDataRow.EndEdit ( );
		}

		private void SetIncomeExpenseColumns ( OperType emOperType )
		{
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17354 ), GetString ( 17354 ), 100 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17378 ), GetString ( 17378 ), 120 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17410 ), GetString ( 17402 ), 100 );

			// Lookup columns by type: 收入 adds the 11032 and 10294 fields, 支出 adds 11032 and 10260,
			// 应付入账 adds 10294 and 10260, and 应收入账 adds none of these three.
			if ( emOperType == OperType.收入 || emOperType == OperType.支出 )
				Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 11032 ), GetString ( 11032 ), 120, true );

			if ( emOperType == OperType.收入 || emOperType == OperType.应付入账 )
				Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 10294 ), GetString ( 10294 ), 120, true );

			if ( emOperType == OperType.支出 || emOperType == OperType.应付入账 )
				Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 10260 ), GetString ( 10260 ), 120, true );

			Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 10968 ), GetString ( 10968 ), 120, true, true );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17422 ), GetString ( 17422 ), 90 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17446 ), GetString ( 17446 ), 90 );
		}

		private void SetTransferColumns ( OperType emOperType )
		{
			// Reuses the 17378 and 10260 field names with different first strings.
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 173988 ), GetString ( 17378 ), 120 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 174018 ), GetString ( 263846 ), 100 );
			Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 174048 ), GetString ( 10260 ), 120, true );
		}

		private void SetReceivablePayableColumns ( OperType emOperType )
		{
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17354 ), GetString ( 17354 ), 100 );
			Format_GridView.AddColumn ( gridViewDetail, GetString ( 17410 ), GetString ( 17402 ), 100 );

			// Both branches bind the same 11032 field. Only the first string passed to
			// AddLookUpColumn depends on whether the type is 应收款项.
			if ( emOperType == OperType.应收款项 )
				Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 131914 ), GetString ( 11032 ), 120, true );
			else
				Format_GridView.AddLookUpColumn ( gridViewDetail, GetString ( 131926 ), GetString ( 11032 ), 120, true );
		}
		#endregion ----------实现界面创建后界面数据列初始化逻辑----------
	}
}
