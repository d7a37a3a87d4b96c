// Stand-in for DevExpress DevExpress.Data (not served): the kind of total a grid column footer shows.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}
