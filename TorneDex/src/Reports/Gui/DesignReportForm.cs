/*
 * Report designer window that edits one stored report definition and saves its layout back into
 * the definition's buffer, not to a file. The nested SaveReport handler takes over SaveFile, and
 * the other file commands are hidden. ReportSaved starts true and is cleared by the state-change
 * and component-change events hooked when a panel loads. It is set again by ReportSave and checked
 * on closing to offer a save. openReport gives the handler its definition and the report to save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TorneDex.Database;
using TorneDex.Util;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.Xpo;
using TorneDex.Properties;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using EvmeZa;
namespace TorneDex.Reports.Gui
{
    public partial class DesignReportForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class SaveReport : ICommandHandler
        {
            public ReportManager.ReportDefinition ReportDefinition { get; set; }
            public Boolean ReportSaved { get; set; }
            public DevExpress.XtraReports.UI.XtraReport Report { get; set; }
            public bool CanHandleCommand(ReportCommand command)
            {
                return command == ReportCommand.SaveFile;
            }
            public void HandleCommand(ReportCommand command, object[] args, ref bool handled)
            {
                
                if (command == ReportCommand.SaveFile)
                {
                    if (ReportDefinition != null)
                    {
                       
                        ReportSave();
                    }

                    // Marked handled even when no definition is set, so the designer's own save
                    // does not run.
                    handled = true;
                }
            }
        
            public void ReportSave()
            {
                if (this.Report != null)
                {
                    MemoryStream st = new MemoryStream();
                    this.Report.SaveLayout(st);
                    // The layout goes through a memory stream into Base64 text in ReprotData and
                    // is persisted by Save. ReportSaved is set only when a report was written.
                    ReportDefinition.ReprotBuf.ReprotData = Convert.ToBase64String(st.ToArray());
                    ReportDefinition.ReprotBuf.Save();
                    this.ReportSaved = true;
                }
            }
            public IReportExtensions IReport
            {
                get {
                    if (this.Report != null)
                    {
                        return this.Report as IReportExtensions;
                    }
                    return null;
                }
            }
    
        }
        public DesignReportForm()
        {
            InitializeComponent();

            saveReport = new SaveReport();
            // Starts as saved so closing an untouched report asks nothing.
            saveReport.ReportSaved = true;
            this._designMdiController.AddCommandHandler(saveReport);
            // Hides new, open, save-as, save-all and wizard, leaving SaveFile to the handler.
            this._designMdiController.SetCommandVisibility(new ReportCommand[] { ReportCommand.NewReport, ReportCommand.SaveAll, ReportCommand.SaveFileAs, ReportCommand.NewReportWizard, ReportCommand.OpenFile }, CommandVisibility.None);
            this.FormClosing += DesignReportForm_FormClosing;
        }
        void ActiveDesignPanel_ReportStateChanged(object sender, DevExpress.XtraReports.UserDesigner.ReportStateEventArgs e)
        {
            // Pins the panel's state at Changed once anything alters it and marks the report
            // unsaved; a repeat call finds Changed and does nothing.
            if ((_designMdiController.ActiveDesignPanel != null) && (_designMdiController.ActiveDesignPanel.ReportState != DevExpress.XtraReports.UserDesigner.ReportState.Changed))
            {
                _designMdiController.ActiveDesignPanel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Changed;
         
                this.saveReport.ReportSaved = false;
            }      
        }

        void DesignReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {        
            // Answering no discards edits; the close goes ahead either way.
            if (!saveReport.ReportSaved && UiUtil.mbYesNo(null,"是否保存当前表格","确认"))
            {
                saveReport.ReportSave();
            }
        }
     

        public void openReport(ReportManager.ReportDefinition reportDefinition)
        {
            _designMdiController.DesignPanelLoaded += _designMdiController_DesignPanelLoaded;
            // Set before opening so IReport refers to the definition's report if the loaded
            // handler reads it.
            this.saveReport.Report = reportDefinition.Report;
            this._designMdiController.OpenReport(reportDefinition.Report);
            this.saveReport.ReportDefinition = reportDefinition;
            // Then switched to the active panel's report, which is the one ReportSave writes.
            this.saveReport.Report = this._designMdiController.ActiveDesignPanel.Report;
        }
        void _designMdiController_DesignPanelLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {
            DevExpress.XtraReports.UserDesigner.XRDesignPanel designPanel = sender as DevExpress.XtraReports.UserDesigner.XRDesignPanel;
            if (designPanel != null)
            {
                designPanel.ReportStateChanged += ActiveDesignPanel_ReportStateChanged;
                IComponentChangeService changeService = designPanel.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (changeService != null)
                {
                    // Any component edit clears ReportSaved, so closing will prompt.
                    changeService.ComponentChanged += (s, args) => this.saveReport.ReportSaved = false;
                }
                
                if (this.saveReport.IReport != null)
                {
                    // Links the panel's report through the held report's IReportExtensions,
                    // skipped when it does not implement that interface.
                    this.saveReport.IReport.LinkSubReport(designPanel.Report);
                }
            }
        }

    }
}
