/*
 * Builds a grid filter from a chosen field and a looked-up value, and handles the dialog's query
 * events. When the combo box selection changes, comboBoxEdit_EditValueChanged reloads
 * gridLookUpEdit查询值 with the list that matches the selected key. Each change to that lookup value
 * calls ApplyFilter. The summary button opens a separate query dialog and shows the table it
 * summarizes. Format patterns and column names all come from GetString by numeric id.
 */
namespace valvaLin.CashManager
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using ZalneNex;
    using ZalneNex.Interface;
    using global::valvaLin.Data;
    using WeifenLuo.WinFormsUI.Docking;
    using valvaLin.Report;

    public partial class dlgDetailHistory : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// 生成查询值的过滤条件
        /// </summary>
        /// <returns>过滤条件</returns>
        private string GetFilterText( )
        {
            // A value equal to the editor's null text is cleared, so the placeholder text never
            // becomes a filter value.
            string value = (string)ToText( GetEditValue( gridLookUpEdit查询值 ) );
            if( TextEquals( value, GetNullText( gridLookUpEdit查询值.Properties ) ) )
                value = "";
            // An empty value yields an empty filter string.
            if( string.IsNullOrEmpty( value ) )
                return value;

            string filter = "";
            // When a field is selected, only that field is filtered: its key and the value are the
            // two format arguments of the pattern for id 17510.
            if( GetSelectedIndex( comboBoxEdit1 ) >= 0 )
            {
                ItemKeyValue<string, string> cbeEvent = comboBoxEdit1.SelectedItem as ItemKeyValue<string, string>;
                filter = string.Format( GetString( 17510 ), cbeEvent.Key, value );
                return filter;
            }

            // With no field selected, the value is matched against each of these nine columns.
            string[] columns = new string[] {
                GetString( 17548 ),
                GetString( 17560 ),
                GetString( 17354 ),
                GetString( 17568 ),
                GetString( 17378 ),
                GetString( 17422 ),
                GetString( 17030 ),
                GetString( 17402 ),
                GetString( 17446 ) };
            foreach( string column in columns )
            {
                // Each column appends one condition formatted from the pattern for id 17576, with
                // the column as the first argument and the value as the second.
                filter = string.Concat( filter, string.Format( GetString( 17576 ), column, value ) );
            }
            // The first three characters of the joined conditions are dropped before the filter is
            // returned.
            filter = (string)SubstringFrom( filter, 3 );
            return filter;
        }

        #region 事件

        /// <summary>
        /// 统计按钮单击
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void btnQuery_Click( object sender, EventArgs e )
        {
            // The dialog is initialized before it is shown; any result other than OK leaves the
            // grid unchanged.
            dlgAccountStatisticsQuery dlg = new dlgAccountStatisticsQuery( );  //设置统计查询条件
            dlg.InitializeData( true );
            if( dlg.ShowDialog( ) != DialogResult.OK )
                return;
            DataTable query = Cache.ReportDAO.Summarize( dlg.ID as string );
            // A null summary also leaves the current grid data in place.
            if( query == null )
                return;
            SetDataTable( query );
            // This runs on the same table that was just bound, for the three fields named by these
            // ids.
            ThisPublic.SetDtFieldNull( query, new string[] { GetString( 11032 ), GetString( 10294 ), GetString( 10260 ) } );
        }

        /// <summary>
        /// 改变科目类型
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void comboBoxEdit_EditValueChanged( object sender, EventArgs e )
        {
            // With no item selected, the lookup is cleared and emptied, so no stale list or value
            // stays behind.
            if( GetComboSelectedItem( comboBoxEdit1 ) == null )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                NothingQuery( gridLookUpEdit查询值 );
                return;
            }
            if( GetSelectedIndex( comboBoxEdit1 ) < 0 )
                return;

            ItemKeyValue<string, string> cbeEvent = comboBoxEdit1.SelectedItem as ItemKeyValue<string, string>;
            string key = cbeEvent.Key;
            if( key == null )
                return;

            // Each branch resets the lookup before loading the list for its key; a key that
            // matches no branch leaves the lookup as it is.
            if( key == GetString( 17354 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QueryCustomers( gridLookUpEdit查询值, false, true, false );
            }
            else if( key == GetString( 17378 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QueryAccounts( gridLookUpEdit查询值, false, true, false );
            }
            else if( key == GetString( 17402 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QuerySubjects( gridLookUpEdit查询值, SubjectType.全部科目, false, true, false );
            }
            else if( key == GetString( 17422 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QueryPayTypes( gridLookUpEdit查询值, false, true, false );
            }
            else if( key == GetString( 17030 ) || key == GetString( 17466 ) || key == GetString( 17488 ) || key == GetString( 17568 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QueryEmployees( gridLookUpEdit查询值, false, true, false );
            }
            else if( key == GetString( 17446 ) )
            {
                ResetLookUp( gridLookUpEdit查询值 );
                QueryVouchers( gridLookUpEdit查询值, false, true, false );
            }
        }


        /// <summary>
        /// 发生变更
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="e">事件参数</param>
        private void gridLookUpEdit查询值_EditValueChanged( object sender, EventArgs e )
        {
            // Every change to the lookup value reapplies the filter at once.
            ApplyFilter( );
        }
        #endregion

        /// <summary>
        /// Returns the string stored under the given numeric id, cast to string; it is internal
        /// static, so other code in the assembly can use it too.
        /// </summary>
        internal static string GetString( int id )
        {
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F( id );
        }
    }
}
