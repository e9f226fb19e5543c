/*
 * Keeps a static catalogue of built-in XtraReport types with display names and categories, and
 * builds ReportDefinition objects from it. Each catalogued type gets one default definition from
 * its compiled class, plus custom definitions whose layouts are stored as Base64 text in
 * XpoReportItem records read through XpoBuffer. The selection helpers combine the default with the
 * custom list and may open SelectReportDialog. Before preview, print or design, BindDataSource
 * wraps the single business object in a one-item BindingList, and PrintObj is set so that the
 * AfterPrint handler can raise its print count and save it in a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using GalvaDor.Core;
using GalvaDor.Util;
using System.ComponentModel;
using TorneDex.Reports.Gui;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections;
using EvmeZa.XpoBuffer;

namespace TorneDex.Reports
{
    /// <summary>
    /// Catalogue lookups compare ReportType with ==, so only the exact catalogued type matches; a
    /// subclass of a catalogued report finds no entry and gets no default, no custom list and an
    /// empty display name.
    /// </summary>
    public static class ReportManager
    {
        /// <summary>
        /// 报表列表
        /// </summary>
        private static readonly IList<ReportManager.ReportInfo> __reportInfos = new List<ReportManager.ReportInfo>
        { 
            new ReportInfo{ DisplayName = "订单",ReportType = typeof(OrderReport),Category="生产"},
            new ReportInfo{ DisplayName = "外协单",ReportType = typeof(OutSourcedTaskReport),Category="生产"},
            new ReportInfo{ DisplayName = "订单结算单",ReportType = typeof(OrderAccountReport),Category="财务"},
            new ReportInfo{ DisplayName = "外协结算单",ReportType = typeof(OutSourcedTaskAccountReport),Category="财务"},
            new ReportInfo{ DisplayName = "应收记账单",ReportType = typeof(CreditBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "应付记账单",ReportType = typeof(OutCreditBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "现收单",ReportType = typeof(CashBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "现付单",ReportType = typeof(OutCashBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "零收单",ReportType = typeof(SmallCashBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "零支单",ReportType = typeof(OutSmallCashBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "结收单",ReportType = typeof(SettlementBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "结付单",ReportType = typeof(OutSettlementBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "预存单",ReportType = typeof(PrepayBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "退款单",ReportType = typeof(RefundBillReport),Category="财务"},
            new ReportInfo{ DisplayName = "对账单",ReportType = typeof(AccountStatementReport),Category="客户"},
        };
        
        /// <summary>
        /// 添加自定义报表
        /// </summary>
        /// <param name="reportInstance"></param>
        /// <returns></returns>
        public static ReportManager.ReportDefinition CreateCustomReport(ReportManager.ReportDefinition reportInstance)
        {
            //刷新报表组件
            XpoBuffer.RefreshReport();
            //获取已有的报表
            var items = XpoBuffer.QueryReportItems(reportInstance.ReportType.Name);
            //报表index
            int index  = 1;
            // The new name is built from the passed report's DisplayName, not from the catalogue's
            // display name.
            string baseStr = reportInstance.Report.DisplayName;

            // Each stored item of the same type name is tested once against the current index, and
            // the index grows only on a match, so the result depends on the order the items come
            // back in. Example: base "订单" with items "订单-1" then "订单-2" gives index 1→2→3 and the
            // name "订单-3". Because Contains is used, "订单-10" also matches "订单-1".
            foreach (var item in items)
            {
                string tempStr = string.Format("{0}-{1}", baseStr, index);
                if (item.DisplayName.Contains(tempStr))
                {
                    index +=1;
                }
            }
            string name = string.Format("{0}-{1}", baseStr, index);

            var buffer = new XpoReportItem();
            using (MemoryStream stream = new MemoryStream())
            {
                // Serialises the passed report's current layout; the Base64 form of those bytes is
                // what gets stored in ReprotData.
                reportInstance.Report.SaveLayout(stream);            
                buffer.ReprotData = System.Convert.ToBase64String(stream.ToArray());
                buffer.TypeName = reportInstance.ReportType.Name;
                buffer.DisplayName = name;
                buffer.Save();
                // The returned definition wraps a fresh, non-default instance of the type that is
                // linked to the saved item, so its first read of Report loads the layout just
                // stored.
                var report = ReportDefinition.CreateDefaultFromType(reportInstance.ReportType,false) as ReportDefinition;
                report.ReprotBuf = buffer;
                return report;
            }
        }

        public static List<ReportDefinition> GetReports(Type reportType)
        {
            // The default is always at index 0. For a type outside the catalogue the result is a
            // one-element list holding null, because GetDefaultReport returns null and
            // GetCustomReports returns an empty list.
            List<ReportDefinition> reports = new List<ReportDefinition>();
            reports.Add(ReportManager.GetDefaultReport(reportType));
            reports.AddRange(ReportManager.GetCustomReports(reportType));
            return reports;
        }

        public static ReportDefinition GetDefaultReport(Type reportType)
        {
            // Linear search over the catalogue; the first entry whose type is identical wins.
            ReportInfo report = (from it in __reportInfos
                                where it.ReportType == reportType
                                select it).FirstOrDefault<ReportInfo>();
            if (report!=null)
            {
                // Every call creates a new report instance, so callers never share an XtraReport
                // through this method.
                return ReportDefinition.CreateDefaultFromType(reportType, true);

            }
            return null;
        }

        public static ReportDefinition GetDefaultReport<T>() where T : XtraReport
        {
            return ReportManager.GetDefaultReport(typeof(T));
        }


        /// <summary>
        /// 通过报表类型获取 自定义报表
        /// </summary>
        /// <param name="reportType">报表类型</param>
        /// <returns></returns>
        public static List<ReportDefinition> GetCustomReports(Type reportType)
        {
            XpoBuffer.RefreshReport();
            var reprots = new List<ReportDefinition>();
            ReportInfo report = (from it in __reportInfos
                                where it.ReportType == reportType
                                select it).FirstOrDefault<ReportInfo>();
            // For uncatalogued types the empty list is returned without querying storage.
            if (report!=null)
            {
                // Any exception while querying or building definitions is swallowed, and the
                // definitions built up to that point are returned.
                try
                {
                    //通过类型获取改类型下的所有报表
                    var items = XpoBuffer.QueryReportItems(report.TypeName);
                    foreach (var item in items)
                    {
                        // Each stored item gets its own fresh instance; its layout is loaded only
                        // when Report is first read.
                        reprots.Add(ReportDefinition.CreateDefaultFromDB(report.ReportType, item));
                    }
                }
                catch (Exception)
                {
                }               
            }
            return reprots;
        }

        public static List<ReportDefinition> GetCustomReports<T>() where T : XtraReport
        {
            return ReportManager.GetCustomReports(typeof(T));
        }

        /// <summary>
        /// 弹出报表提示
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static ReportManager.ReportDefinition SelectReportPrompt<T>() where T : XtraReport
        {
            ReportManager.ReportDefinition defaultReport = ReportManager.GetDefaultReport<T>();
            List<ReportManager.ReportDefinition> CustReports = ReportManager.GetCustomReports<T>();
            // With no custom layouts the default is returned, which is null if T is not
            // catalogued.
            if (CustReports.Count == 0)
            {
                return defaultReport;
            }
            else if (CustReports.Count == 1)
            {
                // With exactly one custom layout it is used directly and the default is not
                // offered.
                return CustReports[0];
            }
            else
            {
                // Only with two or more custom layouts does the user choose, with the default
                // passed in as an extra option.
                ReportManager.ReportDefinition reportBase = new SelectReportDialog().Execute(CustReports,defaultReport);
                return reportBase;
            }
        }

        /// <summary>
        /// 弹出自定义报表提示
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static ReportManager.ReportDefinition SelectCustomReportPrompt<T>() where T : XtraReport
        {
            ReportManager.ReportDefinition defaultReport = ReportManager.GetDefaultReport<T>();
            List<ReportManager.ReportDefinition> CustReports = ReportManager.GetCustomReports<T>();
            // Unlike SelectReportPrompt, the dialog opens even when there are no custom layouts,
            // so the user can still pick the default.
            return new SelectReportDialog().Execute(CustReports, defaultReport);
        }

        public static void ShowPreview<T>(ReportManager.ReportDefinition reportDefinition, T dataSource) where T : GalvaDor.Core.CoreObject
        {
            // Binding comes first and PrintObj is set before the report is shown, so the
            // AfterPrint handler sees the object being printed.
            ReportManager.BindDataSource<T>(reportDefinition, dataSource);
            reportDefinition.PrintObj = dataSource;
            // Reading Report here also re-registers the AfterPrint handler once.
            reportDefinition.Report.ShowPreview();
        }

        public static void ShowPrintDialog<T>(ReportManager.ReportDefinition reportDefinition, T dataSource) where T : GalvaDor.Core.CoreObject
        {
            ReportManager.BindDataSource<T>(reportDefinition, dataSource);
            reportDefinition.PrintObj = dataSource;
            
            // Printing from this dialog raises AfterPrint, which increments PrintObj.PrintCount
            // and saves it.
            reportDefinition.Report.PrintDialog();
        }

        public static void ShowDesignForm<T>(ReportManager.ReportDefinition reportDefinition, T dataSource) where T : GalvaDor.Core.CoreObject
        {
            ReportManager.BindDataSource<T>(reportDefinition, dataSource);
            reportDefinition.PrintObj = dataSource;
            // The designer receives the same definition, so its edits act on the XtraReport
            // instance this definition holds.
            var dr = new DesignReportForm();
            dr.openReport(reportDefinition);
            dr.Show();
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="reportDefinition"></param>
        /// <param name="dataSource"></param>
        public static void BindDataSource<T>(ReportManager.ReportDefinition reportDefinition, GalvaDor.Core.CoreObject dataSource) where T : GalvaDor.Core.CoreObject
        {
            // A pending stored layout is loaded on this read, before DataSource is assigned below.
            XtraReport report = reportDefinition.Report;
            BindingList<T> listObjs = new BindingList<T>();
            // The cast throws InvalidCastException if dataSource is not a T; a null dataSource
            // becomes a single null row.
            listObjs.Add((T)dataSource);
            report.DataSource = listObjs;
        }   


        /// <summary>
        /// 获取显示的类型名称
        /// </summary>
        /// <param name="reportType"></param>
        /// <returns></returns>
        public static string GetDisplayTypeName(Type reportType)
        {
            ReportInfo report = (from it in __reportInfos
                                where it.ReportType == reportType
                                select it).FirstOrDefault<ReportInfo>();

            // Types outside the catalogue yield an empty string rather than null.
            if (report != null)
            {
                return report.DisplayName;
            }
            return string.Empty;
        }

        public static string GetDisplayTypeName<T>() where T : XtraReport
        {
            return ReportManager.GetDisplayTypeName(typeof(T));
        }

        public static IList<string> Categories
        {
            get
            {
                var categories = from ri in ReportManager.__reportInfos.Cast<ReportManager.ReportInfo>()
                                 select ri.Category;
                // Builds a new list on each read; the current catalogue gives three distinct
                // categories.
                return categories.Distinct<String>().ToList<String>();
            }
        }

        public static IList<ReportInfo> ReportInfos
        {
            get
            {
                // Returns the live catalogue list itself, so callers that add or remove entries
                // change every later lookup.
                return ReportManager.__reportInfos;
            }
        }

        /// <summary>
        /// Pairs an XtraReport instance with an optional stored XpoReportItem; definitions that
        /// have an item load its layout into the instance lazily.
        /// </summary>
        public class ReportDefinition
        {
            private XtraReport _report;
            private XpoReportItem _buf;
            /// <summary>
            /// Set after the stored layout has been loaded into _report; both setters clear it so
            /// the next read loads the layout into the current instance.
            /// </summary>
            private bool _layoutLoaded;

            public XtraReport Report
            {
                get
                {
                    if (_buf!=null&&_report!=null&&!_layoutLoaded)
                    {
                        // The first read of Report loads the stored layout from the database item
                        // into the XtraReport instance, so designer edits made to the object
                        // are kept on later accesses. Only definitions
                        // with a stored item (custom ones) are loaded; the default keeps its
                        // compiled layout.
                        var reportBuf = Convert.FromBase64String(_buf.ReprotData.Trim());
                        // Trim strips surrounding whitespace from the stored text. Invalid Base64,
                        // or a null ReprotData, throws here at the first read of Report rather
                        // than when the definition is built.
                        var memoryStream = new MemoryStream(reportBuf);
                        _report.LoadLayout(memoryStream);
                        _layoutLoaded = true;
                    }

                    if (_report!=null)
                    {
                        // Removing before adding keeps exactly one subscription however often
                        // Report is read; without the removal each read would add another, and one
                        // print would raise PrintCount several times.
                        _report.AfterPrint -= new System.EventHandler(_report_AfterPrint); //先去掉事件
                        _report.AfterPrint += new System.EventHandler(_report_AfterPrint); //增加一个事件      
                    }
                    return _report;
                }
                set {
                    _report = value;
                    // A new instance needs the stored layout loaded into it again.
                    _layoutLoaded = false;
                }
            }
           
            public CoreObject PrintObj { get; set; }
            /// <summary>
            /// Runs after printing when PrintObj is set, bumps its PrintCount and persists it
            /// through the database handle in its own transaction.
            /// </summary>
            void _report_AfterPrint(object sender, EventArgs e)
            {
                if (_report != null && PrintObj != null)
                {
                    PrintObj.PrintCount += 1;
                    try
                    {
                        _db.BeginTransaction(PrintObj);
                        _db.SavePrintInfo(PrintObj);
                        _db.Commit();
                    }
                    catch (Exception)
                    {
                        // The failure is swallowed after the rollback, so a failed save never
                        // interrupts printing.
                        _db.Rollback();
                    }
                }

            }

            public string ReportDisplayName
            {
                get
                {
                    // Default definitions show a fixed label; custom ones show the name kept in
                    // their stored item.
                    if (!this.IsDefault)
                    {
                        return this.ReprotBuf.DisplayName;
                    }
                    else
                    {
                        return "默认样式";
                    }
                }
            }

            /// <summary>
            /// Report的类型
            /// </summary>
            public Type ReportType
            {
                get
                {
                    // Reading ReportType goes through the Report getter, so for stored layouts it
                    // loads the layout on first access and rebinds AfterPrint.
                    return this.Report.GetType();
                }
            }

            public XpoReportItem ReprotBuf
            {
                get
                {
                    return _buf;
                }
                set
                {
                    _buf = value;
                    // Changing the stored item forces its layout to be loaded on the next read of
                    // Report.
                    _layoutLoaded = false;
                }
            }

            /// <summary>
            /// Set only through object initialisers in this class's factories.
            /// </summary>
            public bool IsDefault { get; private set; }

            /// <summary>
            /// Protected, so code outside the class hierarchy obtains definitions only through the
            /// static factories.
            /// </summary>
            protected ReportDefinition()
            {

            }

            /// <summary>
            /// Each definition captures the shared database handle when it is constructed.
            /// </summary>
            private readonly EvmeZa _db = TorneDex.Database.DbManager.Database;

            public static ReportDefinition CreateDefaultFromType(Type reportType, bool isdefault = true)
            {
                // Activator.CreateInstance needs a public parameterless constructor; a type that
                // is not an XtraReport makes the as-cast yield null, and the method then returns
                // null.
                XtraReport instance = Activator.CreateInstance(reportType) as XtraReport;
                if (instance != null)
                {
                    return new ReportManager.ReportDefinition
                    {
                        Report = instance,
                        IsDefault = isdefault
                    };
                }
                return null;
            }

            public static ReportDefinition CreateDefaultFromType<T>() where T : XtraReport
            {
                // Uses the optional parameter's value, so the result is marked as the default.
                return ReportManager.ReportDefinition.CreateDefaultFromType(typeof(T));
            }

            /// <summary>
            /// 通过新建文件
            /// </summary>
            /// <param name="filePath"></param>
            /// <returns></returns>
            public static ReportManager.ReportDefinition CreateFromFile(string filePath)
            {
                ReportManager.ReportDefinition report = new ReportManager.ReportDefinition
                {
                    Report = XtraReport.FromFile(filePath, true),

                    IsDefault = false
                };
                // Runs before SaveLayout, so the stored layout reflects these adjustments.
                report.Report.LoadSubReportFormUrl(PathUtil.GetAppPath());
                report.Report.ClearSourceUrl();
               
                XpoReportItem buf = new XpoReportItem();
                MemoryStream stream = new MemoryStream();
                report.Report.SaveLayout(stream);
                buf.ReprotData = System.Convert.ToBase64String(stream.ToArray());
                // Names the stored item after the file without its extension, e.g. "报表.repx"
                // becomes "报表".
                buf.DisplayName = Path.GetFileNameWithoutExtension(filePath);
                // Uses the runtime type of the loaded report, which is the key later passed to
                // QueryReportItems.
                buf.TypeName = report.ReportType.Name;
                buf.Save();
                // Assigning the item clears the loaded flag, so the next read of Report reloads
                // the layout just saved into the same instance.
                report.ReprotBuf = buf;
                return report;
            }

            public static ReportManager.ReportDefinition CreateDefaultFromDB(Type reportType, XpoReportItem item)
            {
                // The instance is not null-checked here, unlike CreateDefaultFromType.
                XtraReport instance = Activator.CreateInstance(reportType) as XtraReport;
                return new ReportManager.ReportDefinition
                {
                    IsDefault = false,
                    Report = instance,
                    ReprotBuf = item
                };
            }

            public void Rename(string newBaseFileName)
            {
                // Default definitions have no stored item, so renaming does nothing for them.
                if (!this.IsDefault)
                {
                    // Reading Report first loads any pending stored layout, so the new name is set
                    // on the loaded layout and is not overwritten by that load.
                    Report.DisplayName = newBaseFileName;
                    ReprotBuf.DisplayName = newBaseFileName;
                    ReprotBuf.Save();
                }
            }
        }

        /// <summary>
        /// One catalogue entry, linking a report type to the label and category shown for it.
        /// </summary>
        public class ReportInfo
        {
            public Type ReportType { get; set; }
            public String TypeName
            {
                get
                {
                    // Only the short type name, without namespace, which is the key shared with
                    // XpoReportItem.TypeName and XpoBuffer queries; it throws if ReportType is
                    // null.
                    return ReportType.Name;
                }
            }
            public String DisplayName { get; set; }
            public String Category {
                get
                {
                    return _category;
                }
                set
                {
                    _category = value;
                }
            }
            /// <summary>
            /// Fallback category for entries that set none; every shown catalogue entry sets one,
            /// so Categories does not currently contain it.
            /// </summary>
            private String _category = "<未分类>";
        }
    }
}
