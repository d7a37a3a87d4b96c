// Stand-in for DevExpress DevExpress.XtraPrinting (not served): IPrintable marks a control that can be printed (the grid,
// the chart: each has ShowPrintPreview / Print over a plain System.Drawing.Printing document); PrintPreview is their
// preview window, whose print button sends the document to the printer.
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public interface IPrintable { }

    static class PrintPreview
    {
        /// <summary>
        /// 预览 doc。Mono 的预览窗口的打印按钮（首个控件工具条上 Tag 为 0 的按钮）什么也不做，这里让它打印 doc；
        /// 预览把 doc 的 PrintController 换成了预览用的，打印前换回送往打印机的
        /// </summary>
        internal static void Show(PrintDocument doc, IWin32Window owner)
        {
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 800, Height = 600 })
            {
                ((ToolBar)dlg.Controls[0]).ButtonClick += (s, e) =>
                {
                    if (!Equals(e.Button.Tag, 0))
                        return;
                    doc.PrintController = new PrinterController();
                    doc.Print();
                };
                dlg.ShowDialog(owner);
            }
        }

        /// <summary>Mono 在 CUPS 打印机上的 Graphics 以点（1/72 英寸）为单位，页面与边距却以 1/100 英寸计：缩放后打出的页与预览一致</summary>
        class PrinterController : StandardPrintController
        {
            public override System.Drawing.Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                System.Drawing.Graphics g = base.OnStartPage(document, e);
                g.ScaleTransform(0.72f, 0.72f);
                return g;
            }
        }
    }
}
