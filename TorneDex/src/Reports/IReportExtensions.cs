using DevExpress.XtraReports.UI;

namespace TorneDex.Reports
{
    /// <summary>
    /// 打印扩展接口
    /// 1. 调用打印时  先检测该接口 并添加打印模板
    /// 2. 关闭对话框时 清楚掉 设置的模板 ClearSourceUrl
    /// 3. 当报表型号发生改变时  则清除掉上一次加载的数据
    /// 
    /// </summary>
    public interface IReportExtensions
    {
        /// <summary>
        /// 根据传入的url 添加扩展模板
        /// </summary>
        void LoadSubReportFormUrl(string mastPath);
        /// <summary>
        /// 清除掉添加的模板
        /// </summary>
        void ClearSourceUrl();
        /// <summary>
        /// 将传入的模板 链接到当前模板中
        /// </summary>
        void LinkSubReport(XtraReport report);
    }
}
