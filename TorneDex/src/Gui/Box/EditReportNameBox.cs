/*
 * Shows a modal rename dialog for a report style. ShowEditValue fills the text box, shows the
 * dialog over the active form, trims the entered name and passes it to the callback only when it
 * is non-empty and differs from the old name; the OK handler keeps the dialog open while the box
 * is blank.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorneDex.Reports;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 报表样式重命名框：模态显示当前名称，确定后把新名称交给回调。
    /// </summary>
    public class EditReportNameBox : XtraForm
    {
        public EditReportNameBox()
        {
            InitializeComponent();
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// Shows the definition's current name for editing. The callback gets the new name on
        /// OK, or null when the box is cancelled or the name is left empty or unchanged.
        /// </summary>
        public void ShowEditValue(ReportManager.ReportDefinition reportDefinition, ReportNameChange callback)
        {
            string oldName = reportDefinition == null ? string.Empty : reportDefinition.ReportDisplayName;
            _nameEdit.Text = oldName;

            string newName = null;
            if (ShowDialog(Form.ActiveForm) == DialogResult.OK)
            {
                string text = _nameEdit.Text == null ? string.Empty : _nameEdit.Text.Trim();
                // Trimming happens before the comparison, so "Sales " against an old name "Sales"
                // counts as unchanged and yields null.
                if (text.Length > 0 && text != oldName)
                {
                    newName = text;
                }
            }
            // The form is disposed before the callback runs, so each instance serves one
            // ShowEditValue call.
            Dispose();

            if (callback != null)
            {
                callback(newName);
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // An empty name keeps the box open.
            DialogResult = string.IsNullOrEmpty(_nameEdit.Text) || _nameEdit.Text.Trim().Length == 0
                ? DialogResult.None
                : DialogResult.OK;
        }

        #region designer

        private LabelControl _nameLabel;
        private TextEdit _nameEdit;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;

        private void InitializeComponent()
        {
            this._nameLabel = new DevExpress.XtraEditors.LabelControl();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _nameLabel
            // 
            this._nameLabel.Location = new System.Drawing.Point(12, 17);
            this._nameLabel.Name = "_nameLabel";
            this._nameLabel.Text = "样式名称";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new System.Drawing.Point(72, 14);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(220, 20);
            this._nameEdit.TabIndex = 0;
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(136, 48);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(217, 48);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 2;
            this._cancelButton.Text = "取消";
            // 
            // EditReportNameBox
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(304, 83);
            this.Controls.Add(this._nameLabel);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditReportNameBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重命名";
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
