namespace TorneDex.Gui.CoreForm
{
    partial class NotificationForm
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
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colSendTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSenderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colText = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLoaded = new DevExpress.XtraGrid.Columns.GridColumn();
            this._textEdit = new DevExpress.XtraEditors.MemoEdit();
            this._buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this._showAllCheck = new DevExpress.XtraEditors.CheckEdit();
            this._markReadButton = new DevExpress.XtraEditors.SimpleButton();
            this._markAllReadButton = new DevExpress.XtraEditors.SimpleButton();
            this._refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this._closeButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).BeginInit();
            this._buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._showAllCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 0);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(584, 226);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colSendTime,
            this._colSenderName,
            this._colText,
            this._colOrderId,
            this._colLoaded});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsSelection.MultiSelect = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this._gridView_CustomColumnDisplayText);
            // 
            // _colSendTime
            // 
            this._colSendTime.Caption = "发送时间";
            this._colSendTime.DisplayFormat.FormatString = "g";
            this._colSendTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colSendTime.FieldName = "SendTime";
            this._colSendTime.Name = "_colSendTime";
            this._colSendTime.Visible = true;
            this._colSendTime.VisibleIndex = 0;
            this._colSendTime.Width = 120;
            // 
            // _colSenderName
            // 
            this._colSenderName.Caption = "发送人";
            this._colSenderName.FieldName = "SenderName";
            this._colSenderName.Name = "_colSenderName";
            this._colSenderName.Visible = true;
            this._colSenderName.VisibleIndex = 1;
            this._colSenderName.Width = 80;
            // 
            // _colText
            // 
            this._colText.Caption = "内容";
            this._colText.FieldName = "Text";
            this._colText.Name = "_colText";
            this._colText.Visible = true;
            this._colText.VisibleIndex = 2;
            this._colText.Width = 220;
            // 
            // _colOrderId
            // 
            this._colOrderId.Caption = "相关订单";
            this._colOrderId.FieldName = "OrderId";
            this._colOrderId.Name = "_colOrderId";
            this._colOrderId.Visible = true;
            this._colOrderId.VisibleIndex = 3;
            this._colOrderId.Width = 100;
            // 
            // _colLoaded
            // 
            this._colLoaded.Caption = "状态";
            this._colLoaded.FieldName = "Loaded";
            this._colLoaded.Name = "_colLoaded";
            this._colLoaded.Visible = true;
            this._colLoaded.VisibleIndex = 4;
            this._colLoaded.Width = 50;
            // 
            // _textEdit
            // 
            this._textEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._textEdit.Location = new System.Drawing.Point(0, 226);
            this._textEdit.Name = "_textEdit";
            this._textEdit.Properties.ReadOnly = true;
            this._textEdit.Size = new System.Drawing.Size(584, 80);
            this._textEdit.TabIndex = 1;
            // 
            // _buttonPanel
            // 
            this._buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._buttonPanel.Controls.Add(this._showAllCheck);
            this._buttonPanel.Controls.Add(this._markReadButton);
            this._buttonPanel.Controls.Add(this._markAllReadButton);
            this._buttonPanel.Controls.Add(this._refreshButton);
            this._buttonPanel.Controls.Add(this._closeButton);
            this._buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._buttonPanel.Location = new System.Drawing.Point(0, 306);
            this._buttonPanel.Name = "_buttonPanel";
            this._buttonPanel.Size = new System.Drawing.Size(584, 40);
            this._buttonPanel.TabIndex = 2;
            // 
            // _showAllCheck
            // 
            this._showAllCheck.Location = new System.Drawing.Point(8, 10);
            this._showAllCheck.Name = "_showAllCheck";
            this._showAllCheck.Properties.Caption = "显示已读消息";
            this._showAllCheck.Size = new System.Drawing.Size(110, 19);
            this._showAllCheck.TabIndex = 0;
            // 
            // _markReadButton
            // 
            this._markReadButton.Location = new System.Drawing.Point(172, 8);
            this._markReadButton.Name = "_markReadButton";
            this._markReadButton.Size = new System.Drawing.Size(90, 23);
            this._markReadButton.TabIndex = 1;
            this._markReadButton.Text = "标记为已读";
            // 
            // _markAllReadButton
            // 
            this._markAllReadButton.Location = new System.Drawing.Point(268, 8);
            this._markAllReadButton.Name = "_markAllReadButton";
            this._markAllReadButton.Size = new System.Drawing.Size(90, 23);
            this._markAllReadButton.TabIndex = 2;
            this._markAllReadButton.Text = "全部标为已读";
            // 
            // _refreshButton
            // 
            this._refreshButton.Location = new System.Drawing.Point(416, 8);
            this._refreshButton.Name = "_refreshButton";
            this._refreshButton.Size = new System.Drawing.Size(75, 23);
            this._refreshButton.TabIndex = 3;
            this._refreshButton.Text = "刷新";
            // 
            // _closeButton
            // 
            this._closeButton.Location = new System.Drawing.Point(497, 8);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(75, 23);
            this._closeButton.TabIndex = 4;
            this._closeButton.Text = "关闭";
            // 
            // NotificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 346);
            this.Controls.Add(this._grid);
            this.Controls.Add(this._textEdit);
            this.Controls.Add(this._buttonPanel);
            this.Name = "NotificationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息提醒";
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._buttonPanel)).EndInit();
            this._buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._showAllCheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colSendTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colSenderName;
        private DevExpress.XtraGrid.Columns.GridColumn _colText;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn _colLoaded;
        private DevExpress.XtraEditors.MemoEdit _textEdit;
        private DevExpress.XtraEditors.PanelControl _buttonPanel;
        private DevExpress.XtraEditors.CheckEdit _showAllCheck;
        private DevExpress.XtraEditors.SimpleButton _markReadButton;
        private DevExpress.XtraEditors.SimpleButton _markAllReadButton;
        private DevExpress.XtraEditors.SimpleButton _refreshButton;
        private DevExpress.XtraEditors.SimpleButton _closeButton;
    }
}
