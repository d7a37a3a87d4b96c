// Stand-in for DevExpress DevExpress.XtraReports.UI (not served): the sources name this namespace only in using directives
// and use none of its report types, so it holds no public type.
namespace DevExpress.XtraReports.UI
{
    internal static class NamespaceMarker { }
}
