// Stand-in for DevExpress DevExpress.Utils.Menu (not served): the menu manager an editor may be given (a BarManager is one).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
