// Stand-in for DevExpress DevExpress.XtraEditors.ViewInfo (not served): the files import the namespace and use no type of it.
namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class NamespaceMarker { }
}
