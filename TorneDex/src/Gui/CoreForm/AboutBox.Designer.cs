namespace TorneDex.Gui.CoreForm
{
    partial class AboutBox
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._productLabel = new DevExpress.XtraEditors.LabelControl();
            this._versionLabel = new DevExpress.XtraEditors.LabelControl();
            this._copyrightLabel = new DevExpress.XtraEditors.LabelControl();
            this._companyLabel = new DevExpress.XtraEditors.LabelControl();
            this._descriptionEdit = new DevExpress.XtraEditors.MemoEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._descriptionEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _productLabel
            // 
            this._productLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this._productLabel.Appearance.Options.UseFont = true;
            this._productLabel.Location = new System.Drawing.Point(16, 16);
            this._productLabel.Name = "_productLabel";
            this._productLabel.Size = new System.Drawing.Size(330, 22);
            this._productLabel.TabIndex = 0;
            this._productLabel.Text = "产品";
            // 
            // _versionLabel
            // 
            this._versionLabel.AutoSize = true;
            this._versionLabel.Location = new System.Drawing.Point(16, 46);
            this._versionLabel.Name = "_versionLabel";
            this._versionLabel.Size = new System.Drawing.Size(330, 16);
            this._versionLabel.TabIndex = 1;
            this._versionLabel.Text = "版本";
            // 
            // _copyrightLabel
            // 
            this._copyrightLabel.AutoSize = true;
            this._copyrightLabel.Location = new System.Drawing.Point(16, 68);
            this._copyrightLabel.Name = "_copyrightLabel";
            this._copyrightLabel.Size = new System.Drawing.Size(330, 16);
            this._copyrightLabel.TabIndex = 2;
            this._copyrightLabel.Text = "版权";
            // 
            // _companyLabel
            // 
            this._companyLabel.AutoSize = true;
            this._companyLabel.Location = new System.Drawing.Point(16, 90);
            this._companyLabel.Name = "_companyLabel";
            this._companyLabel.Size = new System.Drawing.Size(330, 16);
            this._companyLabel.TabIndex = 3;
            this._companyLabel.Text = "公司";
            // 
            // _descriptionEdit
            // 
            this._descriptionEdit.Location = new System.Drawing.Point(16, 116);
            this._descriptionEdit.Name = "_descriptionEdit";
            this._descriptionEdit.Properties.ReadOnly = true;
            this._descriptionEdit.Size = new System.Drawing.Size(330, 80);
            this._descriptionEdit.TabIndex = 4;
            this._descriptionEdit.TabStop = false;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(271, 208);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 5;
            this._okButton.Text = "确定";
            // 
            // AboutBox
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._okButton;
            this.ClientSize = new System.Drawing.Size(362, 245);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._descriptionEdit);
            this.Controls.Add(this._companyLabel);
            this.Controls.Add(this._copyrightLabel);
            this.Controls.Add(this._versionLabel);
            this.Controls.Add(this._productLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            ((System.ComponentModel.ISupportInitialize)(this._descriptionEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl _productLabel;
        private DevExpress.XtraEditors.LabelControl _versionLabel;
        private DevExpress.XtraEditors.LabelControl _copyrightLabel;
        private DevExpress.XtraEditors.LabelControl _companyLabel;
        private DevExpress.XtraEditors.MemoEdit _descriptionEdit;
        private DevExpress.XtraEditors.SimpleButton _okButton;
    }
}
