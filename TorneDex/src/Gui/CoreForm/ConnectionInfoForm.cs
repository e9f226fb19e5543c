/*
 * Shows a modal dialog for editing the application server's host and port and the database host
 * and port, prefilled from the ServerSettings and DbSettings singletons. Execute opens it and
 * reports whether OK closed it. Only the OK handler writes the edits back and saves them. It then
 * resolves the DbConfig host and rebuilds the shared database object's connection string and the
 * XPO default from that address.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Database;
using EvmeZa;
using TorneDex.Settings;

namespace TorneDex.Gui.CoreForm
{
    public class ConnectionInfoForm : XtraForm
    {
        public ConnectionInfoForm()
        {            
            // The controls must exist before the saved values are copied into them.
            InitializeComponent();
            // init
            TorneDex.Settings.ServerSettings server = TorneDex.Settings.ServerSettings.Instance;
            _serverHostEdit.Text = server.Host;
            // The spin editor holds a decimal, so the port is converted to an int first.
            _serverPortEdit.Value = Convert.ToInt32(server.Port);
 
            TorneDex.Settings.DbSettings db = TorneDex.Settings.DbSettings.Instance;
            _dbHostEdit.Text = db.Host;
            _dbPortEdit.Value = db.Port;

            // Wired here rather than in the designer; the button's OK DialogResult is what Execute
            // checks.
            _okButton.Click += new EventHandler(_okButton_Click);

        }

        public static Boolean Execute()
        {
            ConnectionInfoForm frm = new ConnectionInfoForm();
            // Blocks until the dialog closes; the buttons' DialogResult properties and the
            // CancelButton mapping for Escape decide the result.
            frm.ShowDialog();
            return frm.DialogResult == DialogResult.OK;
        }
  


        void _okButton_Click(object sender, EventArgs e)
        {
            // save server settings
            TorneDex.Settings.ServerSettings server = TorneDex.Settings.ServerSettings.Instance;
            server.Host = _serverHostEdit.Text;
            server.Port = Convert.ToInt32(_serverPortEdit.Value);
            // Server settings are saved before the database steps, so they persist even if DNS
            // resolution below throws.
            server.Save();

            // save database settings
            TorneDex.Settings.DbSettings db = TorneDex.Settings.DbSettings.Instance;
            db.Host = _dbHostEdit.Text;
            db.Port = Convert.ToInt32(_dbPortEdit.Value);
            db.Save();

            // db
            EvmeZa database = TorneDex.Database.DbManager.Database;
            TorneDex.Settings.DbConfig dbConfig = TorneDex.Settings.DbConfig.Instance;
            // Throws if the host cannot be resolved; only the first returned address goes into
            // both connection strings.
            IPAddress[] addressList = Dns.GetHostAddresses(dbConfig.Host);
            ((MySqlDatabase)database).ConnectionString = ((MySqlDatabase)database).BuildConnectionString(
                addressList[0].ToString(),
                dbConfig.Username,
                dbConfig.Password,
                dbConfig.Database
            );
            var connectionString = DevExpress.Xpo.DB.MySqlConnectionProvider.GetConnectionString(addressList[0].ToString(),
                dbConfig.Username,
                dbConfig.Password,
                dbConfig.Database);
            // Later XPO sessions created without an explicit connection use this string.
            DevExpress.Xpo.XpoDefault.ConnectionString = connectionString;

            // DialogResult is already OK here, so Execute returns true.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both port spin editors accept integers only, through the N00 mask, and show zero until
        /// the constructor loads saved values.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionInfoForm));
            this._serverHostLabel = new System.Windows.Forms.Label();
            this._serverPortLabel = new System.Windows.Forms.Label();
            this._dbPortLabel = new System.Windows.Forms.Label();
            this._dbHostLabel = new System.Windows.Forms.Label();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._serverHostEdit = new DevExpress.XtraEditors.TextEdit();
            this._serverPortEdit = new DevExpress.XtraEditors.SpinEdit();
            this._dbHostEdit = new DevExpress.XtraEditors.TextEdit();
            this._dbPortEdit = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this._serverHostEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._serverPortEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dbHostEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dbPortEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _serverHostLabel
            // 
            this._serverHostLabel.AutoSize = true;
            this._serverHostLabel.Location = new System.Drawing.Point(15, 17);
            this._serverHostLabel.Name = "_serverHostLabel";
            this._serverHostLabel.Size = new System.Drawing.Size(67, 14);
            this._serverHostLabel.TabIndex = 6;
            this._serverHostLabel.Text = "服务器地址";
            // 
            // _serverPortLabel
            // 
            this._serverPortLabel.AutoSize = true;
            this._serverPortLabel.Location = new System.Drawing.Point(15, 58);
            this._serverPortLabel.Name = "_serverPortLabel";
            this._serverPortLabel.Size = new System.Drawing.Size(67, 14);
            this._serverPortLabel.TabIndex = 7;
            this._serverPortLabel.Text = "服务器端口";
            // 
            // _dbPortLabel
            // 
            this._dbPortLabel.AutoSize = true;
            this._dbPortLabel.Location = new System.Drawing.Point(15, 142);
            this._dbPortLabel.Name = "_dbPortLabel";
            this._dbPortLabel.Size = new System.Drawing.Size(67, 14);
            this._dbPortLabel.TabIndex = 9;
            this._dbPortLabel.Text = "数据库端口";
            // 
            // _dbHostLabel
            // 
            this._dbHostLabel.AutoSize = true;
            this._dbHostLabel.Location = new System.Drawing.Point(15, 100);
            this._dbHostLabel.Name = "_dbHostLabel";
            this._dbHostLabel.Size = new System.Drawing.Size(67, 14);
            this._dbHostLabel.TabIndex = 8;
            this._dbHostLabel.Text = "数据库地址";
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(73, 181);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(87, 23);
            this._okButton.TabIndex = 4;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(169, 181);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(87, 23);
            this._cancelButton.TabIndex = 5;
            this._cancelButton.Text = "取消";
            // 
            // _serverHostEdit
            // 
            this._serverHostEdit.Location = new System.Drawing.Point(88, 14);
            this._serverHostEdit.Name = "_serverHostEdit";
            this._serverHostEdit.Size = new System.Drawing.Size(218, 20);
            this._serverHostEdit.TabIndex = 0;
            // 
            // _serverPortEdit
            // 
            this._serverPortEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._serverPortEdit.Location = new System.Drawing.Point(88, 55);
            this._serverPortEdit.Name = "_serverPortEdit";
            this._serverPortEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._serverPortEdit.Properties.IsFloatValue = false;
            this._serverPortEdit.Properties.Mask.EditMask = "N00";
            this._serverPortEdit.Size = new System.Drawing.Size(218, 20);
            this._serverPortEdit.TabIndex = 1;
            // 
            // _dbHostEdit
            // 
            this._dbHostEdit.Location = new System.Drawing.Point(88, 97);
            this._dbHostEdit.Name = "_dbHostEdit";
            this._dbHostEdit.Size = new System.Drawing.Size(218, 20);
            this._dbHostEdit.TabIndex = 2;
            // 
            // _dbPortEdit
            // 
            this._dbPortEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._dbPortEdit.Location = new System.Drawing.Point(88, 139);
            this._dbPortEdit.Name = "_dbPortEdit";
            this._dbPortEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dbPortEdit.Properties.IsFloatValue = false;
            this._dbPortEdit.Properties.Mask.EditMask = "N00";
            this._dbPortEdit.Size = new System.Drawing.Size(218, 20);
            this._dbPortEdit.TabIndex = 3;
            // 
            // ConnectionInfoForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(321, 222);
            this.Controls.Add(this._dbPortEdit);
            this.Controls.Add(this._dbHostEdit);
            this.Controls.Add(this._serverPortEdit);
            this.Controls.Add(this._serverHostEdit);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._dbHostLabel);
            this.Controls.Add(this._dbPortLabel);
            this.Controls.Add(this._serverPortLabel);
            this.Controls.Add(this._serverHostLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务器信息";
            ((System.ComponentModel.ISupportInitialize)(this._serverHostEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._serverPortEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dbHostEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dbPortEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.Label _serverHostLabel;
        private System.Windows.Forms.Label _serverPortLabel;
        private System.Windows.Forms.Label _dbPortLabel;
        private System.Windows.Forms.Label _dbHostLabel;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;
        private TextEdit _serverHostEdit;
        private SpinEdit _serverPortEdit;
        private TextEdit _dbHostEdit;
        private SpinEdit _dbPortEdit;
    }
}
