// Stand-in for DevExpress DevExpress.XtraEditors.DXErrorProvider (not served): the files import the namespace and use no type of it.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceMarker { }
}
