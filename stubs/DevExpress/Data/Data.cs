// Plain stand-in for DevExpress (DevExpress.Data): only what the project calls, written from its callers.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(object item, CustomSummaryProcess process, bool isTotal, object totalValue)
        { Item = item; SummaryProcess = process; IsTotalSummary = isTotal; TotalValue = totalValue; }
        public bool IsTotalSummary { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public object FieldValue { get; set; }
        public int RowHandle { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryExistEventArgs : EventArgs
    {
        public CustomSummaryExistEventArgs() { }
        public CustomSummaryExistEventArgs(object item, bool isTotal) { Item = item; IsTotalSummary = isTotal; }
        public object Item { get; set; }
        public bool Exists { get; set; } = true;
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
    }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);
}
