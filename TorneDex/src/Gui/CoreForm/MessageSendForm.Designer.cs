namespace TorneDex.Gui.CoreForm
{
    partial class MessageSendForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this._orderLabel = new DevExpress.XtraEditors.LabelControl();
            this._receiverLabel = new DevExpress.XtraEditors.LabelControl();
            this._receiverEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._textLabel = new DevExpress.XtraEditors.LabelControl();
            this._textEdit = new DevExpress.XtraEditors.MemoEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._receiverEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _orderLabel
            // 
            this._orderLabel.Location = new System.Drawing.Point(12, 12);
            this._orderLabel.Name = "_orderLabel";
            this._orderLabel.Size = new System.Drawing.Size(400, 14);
            this._orderLabel.TabIndex = 0;
            // 
            // _receiverLabel
            // 
            this._receiverLabel.Location = new System.Drawing.Point(12, 41);
            this._receiverLabel.Name = "_receiverLabel";
            this._receiverLabel.Size = new System.Drawing.Size(48, 14);
            this._receiverLabel.TabIndex = 1;
            this._receiverLabel.Text = "指派给";
            // 
            // _receiverEdit
            // 
            this._receiverEdit.Location = new System.Drawing.Point(72, 38);
            this._receiverEdit.Name = "_receiverEdit";
            this._receiverEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._receiverEdit.Size = new System.Drawing.Size(160, 20);
            this._receiverEdit.TabIndex = 2;
            // 
            // _textLabel
            // 
            this._textLabel.Location = new System.Drawing.Point(12, 71);
            this._textLabel.Name = "_textLabel";
            this._textLabel.Size = new System.Drawing.Size(48, 14);
            this._textLabel.TabIndex = 3;
            this._textLabel.Text = "通知内容";
            // 
            // _textEdit
            // 
            this._textEdit.Location = new System.Drawing.Point(72, 68);
            this._textEdit.Name = "_textEdit";
            this._textEdit.Size = new System.Drawing.Size(340, 90);
            this._textEdit.TabIndex = 4;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(256, 170);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 5;
            this._okButton.Text = "发送";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(337, 170);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "取消";
            // 
            // MessageSendForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(424, 205);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._textEdit);
            this.Controls.Add(this._textLabel);
            this.Controls.Add(this._receiverEdit);
            this.Controls.Add(this._receiverLabel);
            this.Controls.Add(this._orderLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageSendForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任务指派";
            ((System.ComponentModel.ISupportInitialize)(this._receiverEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl _orderLabel;
        private DevExpress.XtraEditors.LabelControl _receiverLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _receiverEdit;
        private DevExpress.XtraEditors.LabelControl _textLabel;
        private DevExpress.XtraEditors.MemoEdit _textEdit;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
    }
}
