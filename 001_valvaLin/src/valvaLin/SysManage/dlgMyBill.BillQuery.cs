/*
 * Lets the user query bills by date range, bill type and subject, then print, export or set up
 * printing of the result. The constructor sets a default range, Load fills the subject lookup and
 * bill-type list, and Refresh binds BillData's table to the grid. Print and Export read that grid
 * source, so they report no data until Refresh has run.
 */
using System;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZalneNex;
using valvaLin.Data;
using IniFile = ZalneNex.Utility.Ini;

namespace valvaLin.SysManage
{
    public partial class dlgMyBill : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 构造
        /// </summary>
        public dlgMyBill ( )
        {
            InitializeComponent ( );

            dtBegin.Tag = null;
            dtEnd.Tag = null;
            chkBoxBegin.Tag = null;
            chkBoxEnd.Tag = null;

            //Begin数据初始化
            DateTime dt = DateTime.Now.Date;
            // Takes the month, subtracts its remainder mod 3 and three more, and clamps anything
            // below 1 to January. May gives 5-2-3=0, so 1 January to 31 March; August gives 3, so
            // 1 March to 31 May.
            int thisSubPreBeginMonth = dt.Month - dt.Month % 3 - 3;
            DateTime dt_thisSubPreBeginDate = new DateTime ( dt.Year, thisSubPreBeginMonth > 0 ? thisSubPreBeginMonth : 1, 1 );
            dtBegin.Properties.Tag = dt_thisSubPreBeginDate.ToString ( Cons.USR_YMD_D );

            //End数据初始化
            DateTime dt_thisSubPreEndDate = dt_thisSubPreBeginDate.AddMonths ( 3 ).AddDays ( -1 );
            dtEnd.Properties.Tag = dt_thisSubPreEndDate.ToString ( Cons.USR_YMD_D );

            this.dtBegin.DateTime = dt_thisSubPreBeginDate;
            this.dtEnd.DateTime = dt_thisSubPreEndDate;
            // Both boxes start unchecked; Refresh passes their states as the query's last two
            // arguments.
            this.chkBoxBegin.Checked = this.chkBoxEnd.Checked = false;
        }

        #region 通用事件

        /// <summary>
        /// 查询
        /// </summary>
        public void Refresh ( )
        {
            DateTime dtBegin = this.dtBegin.DateTime;

            // With the "D" mask and value text under ten characters, the date is rebuilt from its
            // yyyy-MM-dd text so its time becomes 00:00:00; the end date below gets the same
            // treatment.
            if (this.dtBegin.Properties.Mask.EditMask == "D" && this.dtBegin.EditValue.ToString ( ).Length < 10)
            {
                dtBegin = DateTime.Parse ( dtBegin.ToString ( "yyyy-MM-dd" ) + " 00:00:00" );
            }

            DateTime dtEnd = this.dtEnd.DateTime;

            if (this.dtEnd.Properties.Mask.EditMask == "D" && this.dtEnd.EditValue.ToString ( ).Length < 10)
            {
                dtEnd = DateTime.Parse ( dtEnd.ToString ( "yyyy-MM-dd" ) + " 00:00:00" );
            }

            // The sSubjectNo value of the focused row in the subject lookup is read directly; with
            // no focused row an empty value is passed.
            DataRow subjectRow = ( ( DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit ) this.glueSubject.Properties ).View.GetFocusedDataRow ( );
            // Dates reach the query as yyyy-MM-dd HH:mm:ss text, and the bill type as the combo's
            // displayed text.
            this.grid.DataSource = new BillData ( ).DataForSource ( dtBegin.ToString ( "yyyy-MM-dd HH:mm:ss" ), dtEnd.ToString ( "yyyy-MM-dd HH:mm:ss" ), this.cboBillType.Text, subjectRow == null ? string.Empty : subjectRow[ "sSubjectNo" ].ToString ( ), this.chkBoxBegin.Checked, this.chkBoxEnd.Checked );
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void Print ( )
        {
            DataTable dt = this.grid.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
            {
                MyDrawHelper.Singleton ( ).ShowMsg ( "没有数据要打印", this );
                return;
            }

            // The copy is renamed T_Bill for the report, leaving the grid's bound table unchanged.
            dt = dt.Copy ( );
            dt.TableName = "T_Bill";

            XtraReport_Bill xr = new XtraReport_Bill ( );
            // The printed range ends one day before the end editor's date, so an end of the 31st
            // prints as the 30th.
            xr.lblBusiday.Text = "账务日期：" + this.dtBegin.DateTime.ToString ( "yyyy-MM-dd" ) + " 至 " + this.dtEnd.DateTime.AddDays ( -1 ).ToString ( "yyyy-MM-dd" );
            // Replace inserts the bill type after every colon in the signature label.
            xr.signCaptor.Text = xr.signCaptor.Text.Replace ( ":", ":" + this.cboBillType.Text + "  " );

            xr.BindingData ( dt );

            xr.ShowPreviewDialog ( );
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export ( )
        {
            DataTable dtSource = ( ( DataTable ) this.grid.DataSource );

            if (dtSource == null || dtSource.Rows.Count <= 0)
            {
                MyDrawHelper.Singleton ( ).ShowMsg ( "没有数据要导出", this );
                return;
            }

            System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog
            {
                Filter = "Excel files(*.xls)|*.xls",
                FileName = "导出为：" + this.dtBegin.DateTime.ToString ( "yyyy-MM-dd" ) + "退至" + this.dtEnd.DateTime.AddDays ( -1 ).ToString ( "yyyy-MM-dd" ) + " 账单查询结果"
            };

            // Cancelling the dialog ends the export without writing a file.
            if (dlg.ShowDialog ( ) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            DataTable dt = this.grid.DataSource as DataTable;
            dt = dt.Copy ( );
            dt.TableName = "T_Bill";
            // The renamed copy goes through BeforeExport before ExportData writes it to the chosen
            // file.
            MyDrawHelper.Singleton ( ).ExportData ( dlg.FileName, BeforeExport ( dt ), this );
        }

        /// <summary>
        /// 打印设置
        /// </summary>
        public void PrintSet ( )
        {
            IniFile cfgfile = new IniFile ( );

            using (dlgPrintSet dlgSet = new dlgPrintSet ( cfgfile, "Print_title", false ))
            {
                dlgSet.ShowDialog ( );
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void dlgMyBillSelect_Load ( object sender, EventArgs e )
        {
            // 绑定科目       
            TempInstance.DevGridLookUpEditListInstance.Reset ( this.glueSubject );

            this.cboBillType.Properties.Items.Clear ( );
            this.cboBillType.Properties.Items.AddRange ( new String [ ] { "出纳员", "管理员", "超级管理员" } );
            // A right level above 3 selects index 2, above 2 selects index 1, otherwise index 0; a
            // level of 3 gives index 1.
            this.cboBillType.SelectedIndex = garvoVoEnviro.GUserRight.SelfRightLevel ( ) > 3 ? 2 : garvoVoEnviro.GUserRight.SelfRightLevel ( ) > 2 ? 1 : 0;       
        }

        #endregion 通用事件
    }
}
