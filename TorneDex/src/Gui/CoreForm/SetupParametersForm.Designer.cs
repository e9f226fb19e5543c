namespace TorneDex.Gui.CoreForm
{
    partial class SetupParametersForm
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
            this._configGroup = new DevExpress.XtraEditors.GroupControl();
            this._canChangeHandlerCheck = new DevExpress.XtraEditors.CheckEdit();
            this._indexLimitLabel = new DevExpress.XtraEditors.LabelControl();
            this._indexLimitEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._indexLimitHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._progressGroup = new DevExpress.XtraEditors.GroupControl();
            this._addProgressButton = new DevExpress.XtraEditors.SimpleButton();
            this._deleteProgressButton = new DevExpress.XtraEditors.SimpleButton();
            this._featureGroup = new DevExpress.XtraEditors.GroupControl();
            this._featureColorLabel = new DevExpress.XtraEditors.LabelControl();
            this._featureColorEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._addFeatureButton = new DevExpress.XtraEditors.SimpleButton();
            this._deleteFeatureButton = new DevExpress.XtraEditors.SimpleButton();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._progressGrid = new DevExpress.XtraGrid.GridControl();
            this._progressGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colProgressName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._featureGrid = new DevExpress.XtraGrid.GridControl();
            this._featureGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colFeatureName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFeatureColor = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._configGroup)).BeginInit();
            this._configGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._progressGroup)).BeginInit();
            this._progressGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._featureGroup)).BeginInit();
            this._featureGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._canChangeHandlerCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._indexLimitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._progressGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._progressGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _configGroup
            // 
            this._configGroup.Controls.Add(this._canChangeHandlerCheck);
            this._configGroup.Controls.Add(this._indexLimitLabel);
            this._configGroup.Controls.Add(this._indexLimitEdit);
            this._configGroup.Controls.Add(this._indexLimitHintLabel);
            this._configGroup.Location = new System.Drawing.Point(12, 12);
            this._configGroup.Name = "_configGroup";
            this._configGroup.Size = new System.Drawing.Size(576, 84);
            this._configGroup.TabIndex = 0;
            this._configGroup.Text = "软件参数";
            // 
            // _canChangeHandlerCheck
            // 
            this._canChangeHandlerCheck.Location = new System.Drawing.Point(10, 26);
            this._canChangeHandlerCheck.Name = "_canChangeHandlerCheck";
            this._canChangeHandlerCheck.Properties.Caption = "允许修改单据的经手人";
            this._canChangeHandlerCheck.Size = new System.Drawing.Size(200, 19);
            this._canChangeHandlerCheck.TabIndex = 0;
            // 
            // _indexLimitLabel
            // 
            this._indexLimitLabel.AutoSize = true;
            this._indexLimitLabel.Location = new System.Drawing.Point(12, 57);
            this._indexLimitLabel.Name = "_indexLimitLabel";
            this._indexLimitLabel.Size = new System.Drawing.Size(72, 14);
            this._indexLimitLabel.TabIndex = 1;
            this._indexLimitLabel.Text = "单据编号按";
            // 
            // _indexLimitEdit
            // 
            this._indexLimitEdit.Location = new System.Drawing.Point(86, 54);
            this._indexLimitEdit.Name = "_indexLimitEdit";
            this._indexLimitEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._indexLimitEdit.Size = new System.Drawing.Size(60, 20);
            this._indexLimitEdit.TabIndex = 2;
            // 
            // _indexLimitHintLabel
            // 
            this._indexLimitHintLabel.AutoSize = true;
            this._indexLimitHintLabel.Location = new System.Drawing.Point(154, 57);
            this._indexLimitHintLabel.Name = "_indexLimitHintLabel";
            this._indexLimitHintLabel.Size = new System.Drawing.Size(300, 14);
            this._indexLimitHintLabel.TabIndex = 3;
            this._indexLimitHintLabel.Text = "重新计数（修改后次日起生效）";
            // 
            // _progressGroup
            // 
            this._progressGroup.Controls.Add(this._progressGrid);
            this._progressGroup.Controls.Add(this._addProgressButton);
            this._progressGroup.Controls.Add(this._deleteProgressButton);
            this._progressGroup.Location = new System.Drawing.Point(12, 104);
            this._progressGroup.Name = "_progressGroup";
            this._progressGroup.Size = new System.Drawing.Size(284, 280);
            this._progressGroup.TabIndex = 1;
            this._progressGroup.Text = "订单进度";
            // 
            // _progressGrid
            // 
            this._progressGrid.Location = new System.Drawing.Point(8, 24);
            this._progressGrid.MainView = this._progressGridView;
            this._progressGrid.Name = "_progressGrid";
            this._progressGrid.Size = new System.Drawing.Size(268, 218);
            this._progressGrid.TabIndex = 0;
            this._progressGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._progressGridView});
            // 
            // _progressGridView
            // 
            this._progressGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colProgressName});
            this._progressGridView.GridControl = this._progressGrid;
            this._progressGridView.Name = "_progressGridView";
            this._progressGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colProgressName
            // 
            this._colProgressName.Caption = "订单进度";
            this._colProgressName.FieldName = "Name";
            this._colProgressName.Name = "_colProgressName";
            this._colProgressName.Visible = true;
            this._colProgressName.VisibleIndex = 0;
            // 
            // _addProgressButton
            // 
            this._addProgressButton.Location = new System.Drawing.Point(110, 248);
            this._addProgressButton.Name = "_addProgressButton";
            this._addProgressButton.Size = new System.Drawing.Size(80, 23);
            this._addProgressButton.TabIndex = 3;
            this._addProgressButton.Text = "新增";
            // 
            // _deleteProgressButton
            // 
            this._deleteProgressButton.Location = new System.Drawing.Point(196, 248);
            this._deleteProgressButton.Name = "_deleteProgressButton";
            this._deleteProgressButton.Size = new System.Drawing.Size(80, 23);
            this._deleteProgressButton.TabIndex = 4;
            this._deleteProgressButton.Text = "删除";
            // 
            // _featureGroup
            // 
            this._featureGroup.Controls.Add(this._featureGrid);
            this._featureGroup.Controls.Add(this._featureColorLabel);
            this._featureGroup.Controls.Add(this._featureColorEdit);
            this._featureGroup.Controls.Add(this._addFeatureButton);
            this._featureGroup.Controls.Add(this._deleteFeatureButton);
            this._featureGroup.Location = new System.Drawing.Point(304, 104);
            this._featureGroup.Name = "_featureGroup";
            this._featureGroup.Size = new System.Drawing.Size(284, 280);
            this._featureGroup.TabIndex = 2;
            this._featureGroup.Text = "订单特征";
            // 
            // _featureGrid
            // 
            this._featureGrid.Location = new System.Drawing.Point(8, 24);
            this._featureGrid.MainView = this._featureGridView;
            this._featureGrid.Name = "_featureGrid";
            this._featureGrid.Size = new System.Drawing.Size(268, 190);
            this._featureGrid.TabIndex = 0;
            this._featureGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._featureGridView});
            // 
            // _featureGridView
            // 
            this._featureGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colFeatureName,
            this._colFeatureColor});
            this._featureGridView.GridControl = this._featureGrid;
            this._featureGridView.Name = "_featureGridView";
            this._featureGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colFeatureName
            // 
            this._colFeatureName.Caption = "订单特征";
            this._colFeatureName.FieldName = "Name";
            this._colFeatureName.Name = "_colFeatureName";
            this._colFeatureName.Visible = true;
            this._colFeatureName.VisibleIndex = 0;
            // 
            // _colFeatureColor
            // 
            this._colFeatureColor.Caption = "颜色";
            this._colFeatureColor.FieldName = "Color";
            this._colFeatureColor.Name = "_colFeatureColor";
            this._colFeatureColor.OptionsColumn.AllowEdit = false;
            this._colFeatureColor.OptionsColumn.ReadOnly = true;
            this._colFeatureColor.Visible = true;
            this._colFeatureColor.VisibleIndex = 1;
            // 
            // _featureColorLabel
            // 
            this._featureColorLabel.AutoSize = true;
            this._featureColorLabel.Location = new System.Drawing.Point(10, 221);
            this._featureColorLabel.Name = "_featureColorLabel";
            this._featureColorLabel.Size = new System.Drawing.Size(30, 14);
            this._featureColorLabel.TabIndex = 1;
            this._featureColorLabel.Text = "颜色";
            // 
            // _featureColorEdit
            // 
            this._featureColorEdit.Location = new System.Drawing.Point(44, 218);
            this._featureColorEdit.Name = "_featureColorEdit";
            this._featureColorEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._featureColorEdit.Size = new System.Drawing.Size(120, 20);
            this._featureColorEdit.TabIndex = 2;
            // 
            // _addFeatureButton
            // 
            this._addFeatureButton.Location = new System.Drawing.Point(110, 248);
            this._addFeatureButton.Name = "_addFeatureButton";
            this._addFeatureButton.Size = new System.Drawing.Size(80, 23);
            this._addFeatureButton.TabIndex = 3;
            this._addFeatureButton.Text = "新增";
            // 
            // _deleteFeatureButton
            // 
            this._deleteFeatureButton.Location = new System.Drawing.Point(196, 248);
            this._deleteFeatureButton.Name = "_deleteFeatureButton";
            this._deleteFeatureButton.Size = new System.Drawing.Size(80, 23);
            this._deleteFeatureButton.TabIndex = 4;
            this._deleteFeatureButton.Text = "删除";
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.Location = new System.Drawing.Point(432, 396);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 3;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(513, 396);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 4;
            this._cancelButton.Text = "取消";
            // 
            // SetupParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(600, 431);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._featureGroup);
            this.Controls.Add(this._progressGroup);
            this.Controls.Add(this._configGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupParametersForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            ((System.ComponentModel.ISupportInitialize)(this._configGroup)).EndInit();
            this._configGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._progressGroup)).EndInit();
            this._progressGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._featureGroup)).EndInit();
            this._featureGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._canChangeHandlerCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._indexLimitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._progressGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._progressGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._featureGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl _configGroup;
        private DevExpress.XtraEditors.CheckEdit _canChangeHandlerCheck;
        private DevExpress.XtraEditors.LabelControl _indexLimitLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _indexLimitEdit;
        private DevExpress.XtraEditors.LabelControl _indexLimitHintLabel;
        private DevExpress.XtraEditors.GroupControl _progressGroup;
        private DevExpress.XtraEditors.SimpleButton _addProgressButton;
        private DevExpress.XtraEditors.SimpleButton _deleteProgressButton;
        private DevExpress.XtraEditors.GroupControl _featureGroup;
        private DevExpress.XtraEditors.LabelControl _featureColorLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _featureColorEdit;
        private DevExpress.XtraEditors.SimpleButton _addFeatureButton;
        private DevExpress.XtraEditors.SimpleButton _deleteFeatureButton;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraGrid.GridControl _progressGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _progressGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colProgressName;
        private DevExpress.XtraGrid.GridControl _featureGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _featureGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colFeatureName;
        private DevExpress.XtraGrid.Columns.GridColumn _colFeatureColor;
    }
}
