namespace valvaLin.Report
{
    public partial class dlgAccountStatistics : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
