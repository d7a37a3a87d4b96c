/*
 * Shows match history in a docked window. When the query control reports a query, InitGrid reads
 * the match rows that meet the current find condition. It fills any blank price1–price4 cell with
 * a buy or sell tick looked up by the matching matchid column, then binds the table to
 * matchGridControl1 and hands it, with gridView1, to detailHistoryUC1. Cells of gridView1 are
 * tinted by each row's tag value. Refresh, Print, PrintPreview and Export implement the toolbar
 * interfaces.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using valvaLin.Data;
using ZalneNex;

namespace valvaLin.CashManager
{
    public partial class dlgDetailHistory : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        int colorStyle = ThisPublic.deepingStyle;

        public void Refresh()
        {
            // Only the find condition is re-applied here; the match grid is rebuilt by InitGrid,
            // which runs from the OnQueryed handler below.
            SetFindCondition();
        }

        private void detailHistoryQueryUC1_OnQueryed(object sender, EventArgs e)
        {
            // Match data is loaded and bound before gridView1 gets its detail-history setup.
            InitGrid();
            ThisPublic.InitDetailGridHistory(gridView1);
        }

        void dlgCashFindHistory_Load(object sender, EventArgs e)
        {
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, ContextMenuStrip, this.Name);
        }

        #region GridView

        void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            GridView gv = (GridView)sender;
            // Enter opens the editor on the focused cell, and Escape discards pending row changes
            // before closing it. When not editing, F1–F12 are marked handled so the grid does not
            // act on them itself.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    gv.ShowEditor();
                    break;
                case Keys.Escape:
                    gv.CancelUpdateCurrentRow();
                    gv.HideEditor();
                    break;
                default:
                    if (gv.IsEditing) break;
                    if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
                        e.Handled = true;
                    break;
            }
        }


        private bool gridView1_ViewCertificate(DataRow dr)
        {
            return valvaLin.Basic.dlgCertificateSet.ViewAttatchFile(dr);
        }


        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gv = sender as GridView;
            int rowHandle = e.RowHandle;
            // Negative handles belong to rows with no DataRow behind them, so only data rows are
            // tinted.
            if (rowHandle >= 0)
            {
                DataRow dr = gv.GetDataRow(rowHandle);
                if (dr != null)
                {
                    // Tags 1 to 5 each map to a fixed colour, for example tag 3 paints light
                    // green. Any other value falls back to the form's BackColor, so recycled cell
                    // appearances do not keep an old tint.
                    int tag = Convert.ToInt32(dr[Def.COL_TAG]);

                    switch (tag)
                    {
                        case 1:
                            e.Appearance.BackColor = Color.LightGoldenrodYellow;
                            break;
                        case 2:
                            e.Appearance.BackColor = Color.LightSalmon;
                            break;
                        case 3:
                            e.Appearance.BackColor = Color.LightGreen;
                            break;
                        case 4:
                            e.Appearance.BackColor = Color.LightSkyBlue;
                            break;
                        case 5:
                            e.Appearance.BackColor = Color.Lavender;
                            break;
                        default:
                            e.Appearance.BackColor = this.BackColor;
                            break;
                    }
                }
            }
        }

        #endregion


        private void InitGrid()
        {
            // 选出价格
            string filter = GetFindCondition().Replace(Def.COL_DATAID, Def.COL_ID);

            // The find condition is written against the data-id column, so it is renamed to the id
            // column first. Appending it after "where 1=1" keeps the SQL valid when the condition
            // is empty.
            string sql = string.Format("select * from {0} where 1=1 {1}", Def.TABLE_MATCH, filter);

            DataTable dt = DataMgrSql.Instance.ConnTemp.ExecuteForTable(sql);

            string cols = Def.COL_MATCHID + "," + Def.COL_PRICE;
            HandleColumn(dt, cols);

            matchGridControl1.DataSource = dt;
            // Formatting leaves a literal {0} in the result, giving a placeholder such as X='{0}'
            // that detailHistoryUC1 receives together with the match-id column.
            string filt = string.Format("{0}='{1}'", Def.COL_ID, "{0}");

            detailHistoryUC1.InitDetailHistory(filt, Def.COL_MATCHID, gridView1, matchGridControl1);
        }

        #region

        private void HandleColumn(DataTable dt, string columns)
        {
            // A null or column-less table is returned untouched, and the decimal handling at the
            // end is skipped too.
            if (dt == null || dt.Columns.Count <= 0)
                return;

            string[] colNames = columns.Split(',');

            foreach (string colName in colNames)
            {
                if (dt.Columns.Contains(colName) == false)
                {
                    // Added columns are int-typed and hold DBNull in every existing row.
                    dt.Columns.Add(colName, typeof(int));
                }
            }

            // A price cell that is DBNull or empty converts to "" and triggers a lookup by its
            // matchid column. Slots 1 and 2 take buy ticks, and slots 3 and 4 take sell ticks.
            foreach(DataRow dr in dt.Rows)
            {
                if (string.IsNullOrEmpty(Convert.ToString(dr["price1"])))
                {
                    dr["price1"] = GetPriceData(true, Convert.ToInt32(dr["matchid1"]));
                }

                if (string.IsNullOrEmpty(Convert.ToString(dr["price2"])))
                {
                    dr["price2"] = GetPriceData(true, Convert.ToInt32(dr["matchid2"]));
                }

                if (string.IsNullOrEmpty(Convert.ToString(dr["price3"])))
                {
                    dr["price3"] = GetPriceData(false, Convert.ToInt32(dr["matchid3"]));
                }

                if (string.IsNullOrEmpty(Convert.ToString(dr["price4"])))
                {
                    dr["price4"] = GetPriceData(false, Convert.ToInt32(dr["matchid4"]));
                }

            }

            // Runs once, after every blank price cell has had its lookup.
            ThisPublic.HandleCustomColumnDecimal(dt);
        }

        string GetPriceData(bool bBuy, int nMatchID)
        {
            string price = string.Empty;

            // A zero or negative id skips the query and returns an empty string.
            if (nMatchID <= 0)
                return price;

            string sql = string.Format("select * from {0} where {1}={2} ", Def.TABLE_MATCH, Def.COL_MATCHID, nMatchID);

            DataTable dt = DataMgrSql.Instance.ConnTemp.ExecuteForTable(sql);

            if (dt == null)
                return price;

            // Returns the first buy or sell tick for this id that is neither empty nor "0". For
            // example, rows with buy ticks "0" and "12.5" give "12.5". If no row qualifies, the
            // last row's value is kept, so "0" or "" can still come back.
            foreach (DataRow dr in dt.Rows)
            {
                if (bBuy)
                {
                    price = Convert.ToString(dr[Def.COL_BUYTICK]);
                    if (string.IsNullOrEmpty(price))
                        continue;
                    if (price == "0")
                        continue;
                    break;
                }
                else
                {
                    price = Convert.ToString(dr[Def.COL_SELLTICK]);
                    if (string.IsNullOrEmpty(price))
                        continue;
                    if (price == "0")
                        continue;
                    break;
                }
            }

            return price;
        }

        #endregion

        #region Print

        public void Print()
        {
            ThisPublic.Print(matchGridControl1, Name);
        }

        #endregion

        #region Export

        public void Export()
        {
            ThisPublic.ExportExcel(matchGridControl1, Name);
        }

        /// <summary>
        /// Preview goes through the same ThisPublic.Print call as Print, on the match grid and the
        /// form's Name.
        /// </summary>
        public void PrintPreview()
        {
            ThisPublic.Print(matchGridControl1, Name);
        }

        #endregion
    }
}
