using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace valvaLin.BillPrint
{
    // 单据打印的共用部分：标题、单据编号、日期，再逐行打印各单据的项目
    public abstract class BillPrintBase : IBillPrint
    {
        /// <summary>
        /// Set by SetArgs; PrintPage reads it, so SetArgs must come before Print.
        /// </summary>
        protected BillCommonInfo m_info;

        public void SetArgs(BillCommonInfo info)
        {
            m_info = info;
        }

        // 各单据要打印的项目：名称、内容
        protected abstract string[,] Lines { get; }

        public void Print(bool bPreview)
        {
            using (PrintDocument doc = new PrintDocument())
            {
                // An empty printer name leaves the system default printer.
                if (ZalneNex.Print.PublicFunc.CurrPrinterName != "")
                {
                    doc.PrinterSettings.PrinterName = ZalneNex.Print.PublicFunc.CurrPrinterName;
                }
                doc.PrintPage += PrintPage;
                // Without preview the document prints at once; using disposes it on both paths.
                if (!bPreview)
                {
                    doc.Print();
                    return;
                }
                using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
                {
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Draws everything on one page; HasMorePages is never set, so items below the page are not
        /// continued.
        /// </summary>
        void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(SystemFonts.DefaultFont.FontFamily, 11))
            using (Font fontTitle = new Font(SystemFonts.DefaultFont.FontFamily, 16, FontStyle.Bold))
            {
                float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
                // An empty 标题 falls back to the bill type name.
                e.Graphics.DrawString(m_info.标题 == "" ? m_info.操作类型.ToString() : m_info.标题, fontTitle, Brushes.Black, x, y);
                // The title takes two title-line heights; each item then takes 1.5 line heights.
                y += fontTitle.GetHeight(e.Graphics) * 2;
                string[,] lines = Lines;
                string[,] head = { { "单据编号", m_info.单据编号 }, { "日期", m_info.日期.ToString("yyyy-MM-dd") } };
                // Order is fixed: number and date, the bill's own items, then summary, maker and
                // verifier.
                foreach (string[,] part in new[] { head, lines, new[,] { { "摘要", m_info.摘要 }, { "制单人", m_info.制单人 }, { "审核人", m_info.审核人 } } })
                {
                    for (int i = 0; i < part.GetLength(0); i++)
                    {
                        e.Graphics.DrawString(part[i, 0] + "：" + part[i, 1], font, Brushes.Black, x, y);
                        y += font.GetHeight(e.Graphics) * 1.5f;
                    }
                }
            }
        }
    }
}
