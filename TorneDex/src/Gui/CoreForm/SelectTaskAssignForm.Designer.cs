namespace TorneDex.Gui.CoreForm
{
    partial class SelectTaskAssignForm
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
            this._processGrid = new DevExpress.XtraGrid.GridControl();
            this._processGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledByEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this._employeeLabel = new DevExpress.XtraEditors.LabelControl();
            this._employeeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._assignSelectedButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colHandledByEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._employeeEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _orderLabel
            // 
            this._orderLabel.Location = new System.Drawing.Point(12, 12);
            this._orderLabel.Name = "_orderLabel";
            this._orderLabel.Size = new System.Drawing.Size(560, 14);
            this._orderLabel.TabIndex = 0;
            // 
            // _processGrid
            // 
            this._processGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._processGrid.Location = new System.Drawing.Point(12, 34);
            this._processGrid.MainView = this._processGridView;
            this._processGrid.Name = "_processGrid";
            this._processGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colHandledByEdit});
            this._processGrid.Size = new System.Drawing.Size(560, 300);
            this._processGrid.TabIndex = 1;
            this._processGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._processGridView});
            // 
            // _processGridView
            // 
            this._processGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colSpecification,
            this._colConsume,
            this._colUnit,
            this._colState,
            this._colHandledBy});
            this._processGridView.GridControl = this._processGrid;
            this._processGridView.Name = "_processGridView";
            this._processGridView.OptionsCustomization.AllowGroup = false;
            this._processGridView.OptionsMenu.EnableColumnMenu = false;
            this._processGridView.OptionsSelection.MultiSelect = true;
            this._processGridView.OptionsView.ColumnAutoWidth = false;
            this._processGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "工序名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsColumn.AllowEdit = false;
            this._colName.OptionsColumn.ReadOnly = true;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 140;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.OptionsColumn.AllowEdit = false;
            this._colSpecification.OptionsColumn.ReadOnly = true;
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 1;
            this._colSpecification.Width = 90;
            // 
            // _colConsume
            // 
            this._colConsume.Caption = "数量";
            this._colConsume.FieldName = "Consume";
            this._colConsume.Name = "_colConsume";
            this._colConsume.OptionsColumn.AllowEdit = false;
            this._colConsume.OptionsColumn.ReadOnly = true;
            this._colConsume.Visible = true;
            this._colConsume.VisibleIndex = 2;
            this._colConsume.Width = 60;
            // 
            // _colUnit
            // 
            this._colUnit.Caption = "单位";
            this._colUnit.FieldName = "Unit";
            this._colUnit.Name = "_colUnit";
            this._colUnit.OptionsColumn.AllowEdit = false;
            this._colUnit.OptionsColumn.ReadOnly = true;
            this._colUnit.Visible = true;
            this._colUnit.VisibleIndex = 3;
            this._colUnit.Width = 50;
            // 
            // _colState
            // 
            this._colState.Caption = "状态";
            this._colState.FieldName = "State";
            this._colState.Name = "_colState";
            this._colState.OptionsColumn.AllowEdit = false;
            this._colState.OptionsColumn.ReadOnly = true;
            this._colState.Visible = true;
            this._colState.VisibleIndex = 4;
            this._colState.Width = 70;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "责任人";
            this._colHandledBy.ColumnEdit = this._colHandledByEdit;
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 5;
            this._colHandledBy.Width = 110;
            // 
            // _colHandledByEdit
            // 
            this._colHandledByEdit.AutoHeight = false;
            this._colHandledByEdit.Name = "_colHandledByEdit";
            // 
            // _employeeLabel
            // 
            this._employeeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._employeeLabel.Location = new System.Drawing.Point(12, 349);
            this._employeeLabel.Name = "_employeeLabel";
            this._employeeLabel.Size = new System.Drawing.Size(36, 14);
            this._employeeLabel.TabIndex = 2;
            this._employeeLabel.Text = "责任人";
            // 
            // _employeeEdit
            // 
            this._employeeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._employeeEdit.Location = new System.Drawing.Point(56, 346);
            this._employeeEdit.Name = "_employeeEdit";
            this._employeeEdit.Size = new System.Drawing.Size(120, 20);
            this._employeeEdit.TabIndex = 3;
            // 
            // _assignSelectedButton
            // 
            this._assignSelectedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._assignSelectedButton.Location = new System.Drawing.Point(184, 344);
            this._assignSelectedButton.Name = "_assignSelectedButton";
            this._assignSelectedButton.Size = new System.Drawing.Size(110, 23);
            this._assignSelectedButton.TabIndex = 4;
            this._assignSelectedButton.Text = "指派给所选工序";
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(416, 344);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 5;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(497, 344);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "取消";
            // 
            // SelectTaskAssignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(584, 379);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._assignSelectedButton);
            this.Controls.Add(this._employeeEdit);
            this.Controls.Add(this._employeeLabel);
            this.Controls.Add(this._processGrid);
            this.Controls.Add(this._orderLabel);
            this.MinimizeBox = false;
            this.Name = "SelectTaskAssignForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任务指派";
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colHandledByEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._employeeEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl _orderLabel;
        private DevExpress.XtraGrid.GridControl _processGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _processGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colState;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _colHandledByEdit;
        private DevExpress.XtraEditors.LabelControl _employeeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _employeeEdit;
        private DevExpress.XtraEditors.SimpleButton _assignSelectedButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
    }
}
