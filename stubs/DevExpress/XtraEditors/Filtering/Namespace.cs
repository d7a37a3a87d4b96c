// Stand-in for DevExpress DevExpress.XtraEditors.Filtering (not served): the files import the namespace and use no type of it.
namespace DevExpress.XtraEditors.Filtering
{
    internal static class NamespaceMarker { }
}
