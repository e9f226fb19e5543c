namespace TorneDex.Reports.Gui
{
    partial class DesignReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UserDesigner.XRDesignMdiController _designMdiController;
        private SaveReport saveReport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._designMdiController = new DevExpress.XtraReports.UserDesigner.XRDesignMdiController(this.components);
            this.SuspendLayout();
            // 
            // _designMdiController
            // 
            this._designMdiController.Form = this;
            // 
            // DesignReportForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Name = "DesignReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设计报表";
            this.ResumeLayout(false);
        }
    }
}
