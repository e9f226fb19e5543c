/*
 * Lets callers call these two operations on any XtraReport; a report that does not implement
 * IReportExtensions ignores them.
 */
using DevExpress.XtraReports.UI;

namespace TorneDex.Reports
{
    /// <summary>
    /// 报表扩展模板：报表实现 IReportExtensions 时转交给它，否则无动作
    /// </summary>
    public static class XtraReportExtensions
    {
        /// <summary>
        /// mastPath is passed on unchanged.
        /// </summary>
        public static void LoadSubReportFormUrl(this XtraReport self, string mastPath)
        {
            var extensions = self as IReportExtensions;
            if (extensions != null)
            {
                extensions.LoadSubReportFormUrl(mastPath);
            }
        }

        public static void ClearSourceUrl(this XtraReport self)
        {
            var extensions = self as IReportExtensions;
            if (extensions != null)
            {
                extensions.ClearSourceUrl();
            }
        }
    }
}
