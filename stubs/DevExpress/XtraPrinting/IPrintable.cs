// Stand-in for DevExpress DevExpress.XtraPrinting (not served): IPrintable marks a control that can be printed (the grid,
// the chart: each has ShowPrintPreview / Print over a plain System.Drawing.Printing document).
namespace DevExpress.XtraPrinting
{
    public interface IPrintable { }
}
