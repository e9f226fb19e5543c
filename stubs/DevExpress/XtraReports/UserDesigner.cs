// Plain stand-in for DevExpress (XtraReports.UserDesigner): the end-user designer is not rebuilt; opening a
// report shows a panel naming it, raises DesignPanelLoaded, and the command handlers and states are kept.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand
    {
        None, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, SaveAll, Close, Exit, Undo, Redo, Cut, Copy, Paste, Delete,
        ShowPreviewTab, ShowDesignerTab, ShowScriptsTab, ShowHTMLViewTab, AddNewDataSource, Zoom, ZoomIn, ZoomOut,
    }
    public enum CommandVisibility { None = 0, Verb = 1, Toolbar = 2, All = 3 }
    public enum ReportState { None, Opening, Opened, Changed, Saved }

    public interface ICommandHandler
    {
        bool CanHandleCommand(ReportCommand command);
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
    }

    public class ReportStateEventArgs : EventArgs
    {
        public ReportStateEventArgs(ReportState state) { ReportState = state; }
        public ReportState ReportState { get; private set; }
    }
    public delegate void ReportStateEventHandler(object sender, ReportStateEventArgs e);

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(IDesignerHost designerHost) { DesignerHost = designerHost; }
        public IDesignerHost DesignerHost { get; private set; }
    }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class XRDesignPanel : Panel
    {
        ReportState _state;
        readonly Label _label;
        public XRDesignPanel()
        {
            _label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(_label);
        }
        public XtraReport Report { get; private set; }
        public string FileName { get; set; }
        public ReportState ReportState
        {
            get { return _state; }
            set { if (_state == value) return; _state = value; var h = ReportStateChanged; if (h != null) h(this, new ReportStateEventArgs(value)); }
        }
        public event ReportStateEventHandler ReportStateChanged;
        public event DesignerLoadedEventHandler DesignerHostLoaded;
        public void OpenReport(XtraReport report)
        {
            Report = report;
            _label.Text = report == null ? "" : (report.DisplayName ?? report.GetType().Name);
            _state = ReportState.Opened;
            var h = DesignerHostLoaded; if (h != null) h(this, new DesignerLoadedEventArgs(null));
        }
        public void CloseReport() { Report = null; _label.Text = ""; _state = ReportState.None; }
        /// <summary>A service of the designer; this stand-in has no designer host, so only the site's.</summary>
        public new object GetService(Type serviceType) { return base.GetService(serviceType); }
        /// <summary>Runs the command through the handlers of the controller that owns this panel.</summary>
        public void ExecCommand(ReportCommand command) { if (Controller != null) Controller.Exec(command, new object[0]); }
        internal XRDesignMdiController Controller { get; set; }
    }

    public class XRDesignMdiController : Component
    {
        readonly List<ICommandHandler> _handlers = new List<ICommandHandler>();
        readonly Dictionary<ReportCommand, CommandVisibility> _visibility = new Dictionary<ReportCommand, CommandVisibility>();
        public XRDesignMdiController() { }
        public XRDesignMdiController(IContainer container) : this() { if (container != null) container.Add(this); }

        public Form Form { get; set; }
        public Control ContainerControl { get; set; }
        public XRDesignPanel ActiveDesignPanel { get; private set; }
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public event EventHandler AnyDocumentActivated;

        public void AddCommandHandler(ICommandHandler handler) { if (handler != null) _handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) { _handlers.Remove(handler); }
        public void SetCommandVisibility(ReportCommand command, CommandVisibility visibility) { _visibility[command] = visibility; }
        public void SetCommandVisibility(ReportCommand[] commands, CommandVisibility visibility) { foreach (var c in commands) _visibility[c] = visibility; }
        public CommandVisibility GetCommandVisibility(ReportCommand command) { CommandVisibility v; return _visibility.TryGetValue(command, out v) ? v : CommandVisibility.All; }

        /// <summary>Opens the report in a panel placed on the form (or container control) and raises DesignPanelLoaded.</summary>
        public void OpenReport(XtraReport report)
        {
            if (ActiveDesignPanel == null)
            {
                ActiveDesignPanel = new XRDesignPanel { Dock = DockStyle.Fill, Controller = this };
                var host = ContainerControl ?? Form;
                if (host != null) { host.Controls.Add(ActiveDesignPanel); ActiveDesignPanel.BringToFront(); }
            }
            ActiveDesignPanel.OpenReport(report);
            var h = DesignPanelLoaded; if (h != null) h(ActiveDesignPanel, new DesignerLoadedEventArgs(null));
            var a = AnyDocumentActivated; if (a != null) a(this, EventArgs.Empty);
        }

        internal bool Exec(ReportCommand command, object[] args)
        {
            bool handled = false;
            foreach (var h in _handlers.ToArray())
                if (h.CanHandleCommand(command)) { h.HandleCommand(command, args, ref handled); if (handled) break; }
            return handled;
        }
    }
}
