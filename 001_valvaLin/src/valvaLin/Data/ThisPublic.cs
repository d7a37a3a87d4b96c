using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ZalneNex.Dev.Temp;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    /// <summary>
    /// 各界面共用的操作：打印、导出、复制表格，提示，科目选择框，明细窗口
    /// </summary>
    public static class ThisPublic
    {
        public static string GetColumnDateFormat() { return SysCfg.GetDateTimeFormat(); }
        public static int GetColumnDateLenth() { return SysCfg.GetDateColumnWidth(); }

        // 打印（预览）表格、图表
        public static void Print(object printable, string strTitle)
        {
            if (printable is GridControl)
                ((GridControl)printable).ShowPrintPreview();
            else if (printable is DevExpress.XtraCharts.ChartControl)
                ((DevExpress.XtraCharts.ChartControl)printable).ShowPrintPreview();
            else
                ZalneNex.Dev.PublicFunc.MsgError("没有可打印的内容");
        }

        // 表格、树的数据表
        static DataTable GetTable(object control)
        {
            // A Control that is not a TreeList gives a null source, and the method returns null.
            object source = control is GridControl ? ((GridControl)control).DataSource : control is Control ? (control as DevExpress.XtraTreeList.TreeList)?.DataSource : null;
            // A DataTable is copied through its DefaultView, so the current filter and sort carry
            // into the copy.
            return source is DataView ? ((DataView)source).ToTable() : source is DataTable ? ((DataTable)source).DefaultView.ToTable() : null;
        }

        // 导出为Excel文件（.xls）
        public static void ExportExcel(object grid, string strTitle)
        {
            DataTable dt = GetTable(grid);
            if (dt == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("没有可导出的数据");
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel(*.xls)|*.xls", FileName = strTitle + ".xls" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                HSSFWorkbook book = new HSSFWorkbook();
                // With an empty or null title, the sheet is named "Sheet1".
                ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(strTitle) ? "Sheet1" : strTitle);
                // Row 0 holds the column names, and data starts at row 1.
                IRow head = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                }
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object value = dt.Rows[r][c];
                        // Numeric types are written as doubles so the cells stay numeric.
                        // Everything else, including dates and DBNull (which becomes ""), is
                        // written as text.
                        if (value is decimal || value is double || value is int || value is float || value is long)
                            row.CreateCell(c).SetCellValue(Convert.ToDouble(value));
                        else
                            row.CreateCell(c).SetCellValue(Convert.ToString(value));
                    }
                }
                // FileMode.Create overwrites an existing file with the chosen name.
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create))
                {
                    book.Write(fs);
                }
            }
        }

        // 复制表格的全部行（制表符分隔）
        public static void Copy(GridView view)
        {
            DataTable dt = GetTable(view.GridControl);
            if (dt == null)
            {
                return;
            }
            StringBuilder text = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                // No header row is written; DBNull values become empty fields.
                text.AppendLine(string.Join("\t", Array.ConvertAll(row.ItemArray, Convert.ToString)));
            }
            ZalneNex.PublicFunc.CopyText(text.ToString());
        }

        // 与服务器的连接已断开时提示，返回true
        public static bool ShowDisconnectMsg()
        {
            // A null instance counts as disconnected.
            if (DataCRUDSql.Instance != null && DataCRUDSql.Instance.IsConnected)
            {
                return false;
            }
            ZalneNex.Dev.PublicFunc.MsgError("与服务器的连接已断开，请重新连接。");
            return true;
        }

        public static bool ShowQueryErrorMsg()
        {
            ZalneNex.Dev.PublicFunc.MsgError("查询数据出错。");
            // This always returns true, so a caller can return its result directly.
            return true;
        }

        // 选择打印机，取消时返回""
        public static string ShowPrinterMsg()
        {
            using (PrintDialog dlg = new PrintDialog { PrinterSettings = new PrinterSettings() })
            {
                return dlg.ShowDialog() == DialogResult.OK ? dlg.PrinterSettings.PrinterName : "";
            }
        }

        // 科目选择框：按科目类型取科目
        public static void InitSubjectControl(ControlGoodsType control, SubjectType stType)
        {
            control.Args = stType;
            // The stored Args are passed back into this lambda and cast back to SubjectType.
            control.OnQueryData = args => DataRetrieve.GetSubject((SubjectType)args, true);
        }

        // 凭证选择框
        public static void InitCertificateForm(GridLookUpEdit edit)
        {
            TempInstance.DevGridLookUpEditListInstance.VoucherQuery(edit, true, true, true);
        }

        // 取单据的附件
        public static void InitCertificateData(BillInfoBase info)
        {
            info.附件数据 = DataCRUDSql.GetCerficateData(info.ID, (OperType)info.操作类型);
        }

        // 这些字段为0时显示为空
        public static void SetDtFieldNull(DataTable dt, string[] fields)
        {
            foreach (DataRow row in dt.Rows)
            {
                foreach (string field in fields)
                {
                    // Only values whose text is exactly "0" are cleared, and only in columns that
                    // exist and are writable.
                    if (dt.Columns.Contains(field) && !dt.Columns[field].ReadOnly && Convert.ToString(row[field]) == "0")
                    {
                        row[field] = DBNull.Value;
                    }
                }
            }
        }

        // 修改已有单据：单据界面只能新增单据
        public static bool EditByRow(OperType opType, int nID)
        {
            // This always refuses and returns false, whatever the arguments.
            ZalneNex.Dev.PublicFunc.MsgError("单据不能在此修改。");
            return false;
        }

        // 明细窗口（历史明细）：按条件和日期显示
        public static void ShowDetailList(string strTitle, string strFilter, DateTime dt1, DateTime dt2)
        {
            CashManager.dlgDetailHistory dlg = new CashManager.dlgDetailHistory();
            dlg.ShowDetail(strTitle, strFilter, dt1, dt2);
            // The window is shown only in the first DockPanel found; if the main form has none, it
            // is never shown.
            foreach (Control control in Main.Instance.Controls)
            {
                if (control is WeifenLuo.WinFormsUI.Docking.DockPanel)
                {
                    dlg.Show((WeifenLuo.WinFormsUI.Docking.DockPanel)control);
                    return;
                }
            }
        }

        public static void ShowDetailListBorrow(string strCode, string strName, DateTime dt1, DateTime dt2)
        {
            // Single quotes are doubled so the code cannot end the filter literal early.
            ShowDetailList(strName, string.Format("员工ID = '{0}'", strCode.Replace("'", "''")), dt1, dt2);
        }
    }
}
