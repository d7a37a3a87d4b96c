/*
 * A docked page that shows a balance grid and a balance-trend chart, and prints, exports and
 * refreshes them through the host's interfaces. Page_Load runs InitGrid, InitControl, Fill and
 * RefreshAll in that order, so the grid's draw handler and the editors are set up before any data
 * is bound. Fill loads the saved survey settings into fields and copies them into the editors.
 * RefreshAll binds dtBalBalance to the grid and writes a share percentage for each top-level row.
 * Print and Export choose between the grid and the chart by the caption of the selected tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Data;

namespace valvaLin.Report
{
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, IExport
    {
        #region IRefresh, IPrint, IExport接口方法
        public void Refresh(RefreshType rtType)
        {
            // ReadOnly does nothing. All, and any other value through the stacked default label,
            // reloads the grid; the trend chart is not redrawn here.
            switch (rtType)
            {
                case RefreshType.ReadOnly:
                    break;

                default:
                case RefreshType.All:
                    this.RefreshAll();
                    break;
            }
        }

        public void Print()
        {
            // The match is on the tab's visible caption, so renaming a tab page makes Print
            // silently do nothing for it. The same holds for Export.
            switch (xtTabControlPrint .SelectedTabPage .Text )
            {
                case "科目余额表":
                    ThisPublic.Print(this.gridBalance, this.Text);
                    break;

                case "科目余额变化趋势":
                    DevChart.Print(this.chartTrend);
                    break;
            }
        }

        public void Export()
        {
            switch (xtTabControlPrint.SelectedTabPage.Text)
            {
                case "科目余额表":
                    // The grid's file name comes from the caption of splitMain's second panel,
                    // while the chart uses the form's Text.
                    ThisPublic.ExportExcel(this.gridBalance, this.splitMain.Panel2.Text);
                    break;

                case "科目余额变化趋势":
                    DevChart.Export(this.chartTrend, this.Text);
                    break;
            }
        }
        #endregion

        public dlgHomepage()
        {
            InitializeComponent();
        }

        #region Private Events
        private void Page_Load(object sender, EventArgs e)
        {
            {
                this.InitGrid();
             
                this.InitControl();
                this.Fill();
                this.RefreshAll();
            }
        }
        #endregion

        #region Private Methods
        private void InitGrid()
        {
            DevFunc.InitGrid(this.gridView1, new GridColumn[] 
       { this.colcsBH_Subj, this.colcsMemo, this.colcsAmount, this.colPercent });

            //控制分级样式
            this.gridView1.CustomDrawCell +=
                new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
        } 

        private void Fill()
        {
            // Each settings object is read from the config only while its field is null, so a
            // second Fill reuses the values already held in memory.
            CfgInfo ciSurveyConfig = DataRetrieve.GetConfig(ConfigName.SurveyConfig);
            //图表样式
            //科目余额比较图
            this.dlgHomepageRecPayConfig = (this.dlgHomepageRecPayConfig == null) ?
                                           ciSurveyConfig.GetSurvey<DlgHomepageRecPayConfig>() : this.dlgHomepageRecPayConfig;
            // RecWay becomes the radio index, in the designer's item order: 0 is the first item
            // and 1 the second.
            this.rgRecPayType.SelectedIndex = (int)this.dlgHomepageRecPayConfig.RecWay;
            // Year goes through its string form before it is parsed into the decimal the spin
            // editor needs.
            this.seYear.Value = Decimal.Parse(this.dlgHomepageRecPayConfig.Year.ToString());
            this.ceAmounting.Checked = this.dlgHomepageRecPayConfig.IsAmounting;

            //余额度趋势图
            this.dlgHomepageTrendConfig = (this.dlgHomepageTrendConfig == null) ?
                                          ciSurveyConfig.GetSurvey<DlgHomepageTrendConfig>() : this.dlgHomepageTrendConfig;
            this.seSubjDeep.Value = this.dlgHomepageTrendConfig.SubjDeep;

            //余额表
            this.dlgHomepageBalanceConfig = (this.dlgHomepageBalanceConfig == null) ?
                                            ciSurveyConfig.GetSurvey<DlgHomepageBalanceConfig>() : this.dlgHomepageBalanceConfig;
            this.ceCurBalBalance.Checked = this.dlgHomepageBalanceConfig.CurBalBalance;

            if (this.dlgHomepageSubjectConfig == null)
            {
                this.dlgHomepageSubjectConfig = ciSurveyConfig.GetSurvey<DlgHomepageSubjectConfig>();
            }

            // A subject-type text takes precedence: the stored subject IDs are turned into level-1
            // names only when the type is empty.
            if (this.dlgHomepageSubjectConfig.BalBalanceSubjType != string.Empty)
            {
                this.pceBalBalanceSubjType.Text = this.dlgHomepageSubjectConfig.BalBalanceSubjType;
            }
            else if (this.dlgHomepageSubjectConfig.BalBalanceSubjIDs != null &&
                     this.dlgHomepageSubjectConfig.BalBalanceSubjIDs != string.Empty)
            {
                this.pceBalBalanceSubjIDs.Text = DataRetrieve.GetSubjectName(this.dlgHomepageSubjectConfig.BalBalanceSubjIDs, SubjectType.Level1);
            }

            if (this.dlgHomepageSubjectConfig.TrendSubjType != string.Empty)
            {
                this.pceTrendSubjType.Text = this.dlgHomepageSubjectConfig.TrendSubjType;
            }
            else if (this.dlgHomepageSubjectConfig.TrendSubjIDs != null &&
                     this.dlgHomepageSubjectConfig.TrendSubjIDs != string.Empty)
            {
                this.pceTrendSubjIDs.Text = DataRetrieve.GetSubjectName(this.dlgHomepageSubjectConfig.TrendSubjIDs, SubjectType.Level1);
            }
        }
        #endregion

        #region 余额汇总 内部定义
        /// <summary>
        /// 刷新所有统计项
        /// </summary>
        private void RefreshAll()
        {
            // The grid is unbound first, so it ends up empty rather than keeping old rows when
            // dtBalBalance is null.
            this.grid.DataSource = null;

            if (this.dtBalBalance != null)
            {             
                this.grid.DataSource = this.dtBalBalance;
                this.AutoSetGridColWidth(this.colcsMemo);

                // The plain label is set and the foreign-currency columns are hidden first; they
                // are shown only when the Currency setting's BoolValue is true.
                this.lbCurrency.Text = "[  单位： 元  ]";

                this.colcsAmountUS.Visible = false;
                this.colcsAmountEurope.Visible = false;
                this.colcsMemoForeign.Visible = false;

                CfgInfo ciCurrency = DataRetrieve.GetConfig(ConfigName.Currency);
                if (ciCurrency.BoolValue)
                {
                    this.lbCurrency.Text = "[  货币种类： " + ciCurrency.Currency.ToString() + "； 人民币单位： 元  ]";
                    this.colcsAmountUS.Visible = true;
                    this.colcsAmountEurope.Visible = true;
                    this.colcsMemoForeign.Visible = true;
                }
 
                DevFunc.HandGridRow(this.gridView1, this.highEmp);

                // Only rows with TypeBH equal to 1 get a percentage, and they are handled in
                // ascending BH order.
                DataRow[] drHighLevel = this.dtBalBalance.Select("( TypeBH = 1 )", "BH ASC");
                if (CommonAccess.HasRecord(drHighLevel))
                {
                    for (int i = 0; i < drHighLevel.Length; i++)
                    { 
                        Single fAmount = Single.Parse(drHighLevel[i]["Amount"].ToString());
                        // A row with an empty PARENTID is given a parent amount of 0, so its share
                        // comes out as 0.
                        Single fParentAmount = ((drHighLevel[i]["PARENTID"]).ToString() == string.Empty) ? 0 : Single.Parse(drHighLevel[i]["ParentAmount"].ToString());
                        // This is called with the row's subject code before the share text is
                        // handed to HandCurrGridFormat with column index 4.
                        DevFunc.HandGridRow(this.gridView1, drHighLevel[i]["csBH_Subj"].ToString(), 0);
                        // A parent amount of zero gives no base, so the share is 0. With an amount
                        // of 250 and a parent of 1000 the cell shows "25.00 %"; with a parent of 0
                        // it shows "0.00 %".
                        Single fShare = (fParentAmount == 0) ? 0 : (fAmount / fParentAmount) * 100;
                        DevFunc.HandCurrGridFormat(this.gridView1, fShare.ToString("#####0.00") + " %", 4);
                    }
                }
            }
        }

        /// <summary> 控制分级样式
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Handles that have no row object are skipped, so the level style from SetRowType is
            // applied only to data rows.
            if (this.gridView1.GetRow(e.RowHandle) != null)
            {
                DevFunc.SetRowType(e, "colcsBH_Subj");
            }
        }
        #endregion

        #region 科目余额趋势图 内部定义

        #region 辅助函数
        /// <summary>
        /// 控制明细科目前面的缩进
        /// </summary>
        protected string GetSign(string NO)
        {
            // The loop runs (length − 4) / 2 + 1 times and adds four spaces on each pass. "1001"
            // gets 4 spaces and "100101" gets 8. A two-character code gives −1, so it gets none; a
            // three-character code truncates to 0 and still gets 4.
            string strSign = "";
            for (int i = 0; i <= ((NO.Length - 4) / 2); i = i + 1)
            {
                strSign += "    ";
            }
            return strSign + NO;
        }
        #endregion

        /// <summary>
        /// 科目余额趋势图
        /// </summary>
        private void RefreshChartTrend()
        {
            // The chart is unbound first, so a null dtbTrend leaves it empty.
            this.chartTrend.DataSource = null;
            if (this.dtbTrend != null)
            {
                this.chartTrend.DataSource = this.dtbTrend;

                DevChart.ChangePercentType(this.chartTrend, false);

                // 设置显示样式
                foreach (Series ser in this.chartTrend.Series)
                {
                    //图表样式
                    if (ser.Name == "金额")
                    {
                        // The amount series gets a top-N count of 5.
                        ser.TopNOptions.Count = 5;
                    }
                    else if (ser.Name == "期初余额")
                    {
                        // The opening-balance series stays in the data but is hidden. ShowInLegend
                        // is still set to true for it, as for every series.
                        ser.Visible = false;
                    }
                    ser.ShowInLegend = true;
                }
            }
        }
        #endregion
    }
}
