/*
 * Lists report layout definitions by their ReportDisplayName and returns the one picked. Execute
 * can be called only once per instance: it fills the list, shows the dialog modally over the
 * active form, and disposes the dialog in finally. OK needs a selection, a double-click acts as
 * OK, and Cancel or Escape makes Execute return null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TorneDex.Reports.Gui
{
    /// <summary>
    /// 选择报表样式：列出默认样式与自定义样式，返回所选的一个。
    /// </summary>
    public class SelectReportDialog : XtraForm
    {
        public SelectReportDialog()
        {
            InitializeComponent();
            _reportList.DisplayMember = "ReportDisplayName";
            _reportList.DoubleClick += (sender, e) => _okButton.PerformClick();
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// Lists the default layout first, then the custom ones, with the first entry chosen.
        /// Returns the chosen layout, or null when the dialog is cancelled.
        /// </summary>
        public ReportManager.ReportDefinition Execute(List<ReportManager.ReportDefinition> customReports,
            ReportManager.ReportDefinition defaultReport)
        {
            _reportList.Items.Clear();
            if (defaultReport != null)
            {
                _reportList.Items.Add(defaultReport);
            }
            // Null entries in either argument are skipped, so the list only holds real
            // definitions.
            if (customReports != null)
            {
                foreach (ReportManager.ReportDefinition report in customReports)
                {
                    if (report != null)
                    {
                        _reportList.Items.Add(report);
                    }
                }
            }
            // An empty list leaves nothing selected, so OK keeps the dialog open and only Cancel
            // can close it.
            if (_reportList.Items.Count > 0)
            {
                _reportList.SelectedIndex = 0;
            }

            try
            {
                if (ShowDialog(Form.ActiveForm) != DialogResult.OK)
                    return null;
                // The selection is read before the finally block disposes the form, because the
                // return value is evaluated first.
                return _reportList.SelectedItem as ReportManager.ReportDefinition;
            }
            finally
            {
                // The form disposes itself even when ShowDialog throws, so a caller must create a
                // new dialog for each use.
                Dispose();
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // Nothing chosen keeps the dialog open.
            DialogResult = _reportList.SelectedItem == null ? DialogResult.None : DialogResult.OK;
        }

        #region designer

        private ListBox _reportList;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;

        private void InitializeComponent()
        {
            this._reportList = new System.Windows.Forms.ListBox();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // _reportList
            // 
            this._reportList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._reportList.IntegralHeight = false;
            this._reportList.Location = new System.Drawing.Point(12, 12);
            this._reportList.Name = "_reportList";
            this._reportList.Size = new System.Drawing.Size(260, 180);
            this._reportList.TabIndex = 0;
            // 
            // _okButton
            // 
            this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._okButton.Location = new System.Drawing.Point(116, 202);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(197, 202);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 2;
            this._cancelButton.Text = "取消";
            // 
            // SelectReportDialog
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 237);
            this.Controls.Add(this._reportList);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectReportDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择报表样式";
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
