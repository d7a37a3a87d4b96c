using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;

using ZalneNex;
using ZalneNex.Interface;

using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using NPOI.HSSF.Model;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace valvaLin.Report {
    public partial class dlgRecPayAnalyse :  WeifenLuo.WinFormsUI.Docking.DockContent, 
    IRefresh, IPrint, IExport {
    }
}
