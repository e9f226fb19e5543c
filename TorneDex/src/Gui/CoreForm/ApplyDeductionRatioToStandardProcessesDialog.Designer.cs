namespace TorneDex.Gui.CoreForm
{
    partial class ApplyDeductionRatioToStandardProcessesDialog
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
            this._sortLabel = new DevExpress.XtraEditors.LabelControl();
            this._sortEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this._selectNoneButton = new DevExpress.XtraEditors.SimpleButton();
            this._processGrid = new DevExpress.XtraGrid.GridControl();
            this._processGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._colSortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colNegotiatedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._ratioLabel = new DevExpress.XtraEditors.LabelControl();
            this._ratioEdit = new DevExpress.XtraEditors.TextEdit();
            this._ratioHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._sortEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colSelectedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ratioEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _sortLabel
            // 
            this._sortLabel.Location = new System.Drawing.Point(12, 15);
            this._sortLabel.Name = "_sortLabel";
            this._sortLabel.Size = new System.Drawing.Size(48, 14);
            this._sortLabel.TabIndex = 0;
            this._sortLabel.Text = "工序分类";
            // 
            // _sortEdit
            // 
            this._sortEdit.Location = new System.Drawing.Point(68, 12);
            this._sortEdit.Name = "_sortEdit";
            this._sortEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._sortEdit.Size = new System.Drawing.Size(220, 20);
            this._sortEdit.TabIndex = 1;
            // 
            // _selectAllButton
            // 
            this._selectAllButton.Location = new System.Drawing.Point(300, 10);
            this._selectAllButton.Name = "_selectAllButton";
            this._selectAllButton.Size = new System.Drawing.Size(75, 23);
            this._selectAllButton.TabIndex = 2;
            this._selectAllButton.Text = "全选";
            // 
            // _selectNoneButton
            // 
            this._selectNoneButton.Location = new System.Drawing.Point(381, 10);
            this._selectNoneButton.Name = "_selectNoneButton";
            this._selectNoneButton.Size = new System.Drawing.Size(75, 23);
            this._selectNoneButton.TabIndex = 3;
            this._selectNoneButton.Text = "全不选";
            // 
            // _processGrid
            // 
            this._processGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._processGrid.Location = new System.Drawing.Point(12, 42);
            this._processGrid.MainView = this._processGridView;
            this._processGrid.Name = "_processGrid";
            this._processGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colSelectedEdit});
            this._processGrid.Size = new System.Drawing.Size(576, 330);
            this._processGrid.TabIndex = 4;
            this._processGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._processGridView});
            // 
            // _processGridView
            // 
            this._processGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colSelected,
            this._colSortName,
            this._colName,
            this._colSpecification,
            this._colBasePrice,
            this._colNegotiatedPrice});
            this._processGridView.GridControl = this._processGrid;
            this._processGridView.Name = "_processGridView";
            this._processGridView.OptionsCustomization.AllowGroup = false;
            this._processGridView.OptionsMenu.EnableColumnMenu = false;
            this._processGridView.OptionsView.ColumnAutoWidth = false;
            this._processGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colSelected
            // 
            this._colSelected.Caption = "选择";
            this._colSelected.ColumnEdit = this._colSelectedEdit;
            this._colSelected.FieldName = "Selected";
            this._colSelected.Name = "_colSelected";
            this._colSelected.Visible = true;
            this._colSelected.VisibleIndex = 0;
            this._colSelected.Width = 40;
            // 
            // _colSelectedEdit
            // 
            this._colSelectedEdit.AutoHeight = false;
            this._colSelectedEdit.Name = "_colSelectedEdit";
            // 
            // _colSortName
            // 
            this._colSortName.Caption = "分类";
            this._colSortName.FieldName = "SortName";
            this._colSortName.Name = "_colSortName";
            this._colSortName.OptionsColumn.AllowEdit = false;
            this._colSortName.OptionsColumn.ReadOnly = true;
            this._colSortName.Visible = true;
            this._colSortName.VisibleIndex = 1;
            this._colSortName.Width = 130;
            // 
            // _colName
            // 
            this._colName.Caption = "工序名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsColumn.AllowEdit = false;
            this._colName.OptionsColumn.ReadOnly = true;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 2;
            this._colName.Width = 130;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.OptionsColumn.AllowEdit = false;
            this._colSpecification.OptionsColumn.ReadOnly = true;
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 3;
            this._colSpecification.Width = 90;
            // 
            // _colBasePrice
            // 
            this._colBasePrice.Caption = "基准价";
            this._colBasePrice.DisplayFormat.FormatString = "c2";
            this._colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colBasePrice.FieldName = "BasePrice";
            this._colBasePrice.Name = "_colBasePrice";
            this._colBasePrice.OptionsColumn.AllowEdit = false;
            this._colBasePrice.OptionsColumn.ReadOnly = true;
            this._colBasePrice.Visible = true;
            this._colBasePrice.VisibleIndex = 4;
            this._colBasePrice.Width = 75;
            // 
            // _colNegotiatedPrice
            // 
            this._colNegotiatedPrice.Caption = "当前协议价";
            this._colNegotiatedPrice.DisplayFormat.FormatString = "c2";
            this._colNegotiatedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colNegotiatedPrice.FieldName = "NegotiatedPrice";
            this._colNegotiatedPrice.Name = "_colNegotiatedPrice";
            this._colNegotiatedPrice.OptionsColumn.AllowEdit = false;
            this._colNegotiatedPrice.OptionsColumn.ReadOnly = true;
            this._colNegotiatedPrice.Visible = true;
            this._colNegotiatedPrice.VisibleIndex = 5;
            this._colNegotiatedPrice.Width = 80;
            // 
            // _ratioLabel
            // 
            this._ratioLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ratioLabel.Location = new System.Drawing.Point(12, 387);
            this._ratioLabel.Name = "_ratioLabel";
            this._ratioLabel.Size = new System.Drawing.Size(36, 14);
            this._ratioLabel.TabIndex = 5;
            this._ratioLabel.Text = "折扣率";
            // 
            // _ratioEdit
            // 
            this._ratioEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ratioEdit.EditValue = "1";
            this._ratioEdit.Location = new System.Drawing.Point(68, 384);
            this._ratioEdit.Name = "_ratioEdit";
            this._ratioEdit.Size = new System.Drawing.Size(80, 20);
            this._ratioEdit.TabIndex = 6;
            // 
            // _ratioHintLabel
            // 
            this._ratioHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._ratioHintLabel.Location = new System.Drawing.Point(156, 387);
            this._ratioHintLabel.Name = "_ratioHintLabel";
            this._ratioHintLabel.Size = new System.Drawing.Size(250, 14);
            this._ratioHintLabel.TabIndex = 7;
            this._ratioHintLabel.Text = "协议价 = 基准价 × 折扣率（如 0.8 为八折）";
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(432, 382);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 8;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(513, 382);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 9;
            this._cancelButton.Text = "取消";
            // 
            // ApplyDeductionRatioToStandardProcessesDialog
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(600, 417);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._ratioHintLabel);
            this.Controls.Add(this._ratioEdit);
            this.Controls.Add(this._ratioLabel);
            this.Controls.Add(this._processGrid);
            this.Controls.Add(this._selectNoneButton);
            this.Controls.Add(this._selectAllButton);
            this.Controls.Add(this._sortEdit);
            this.Controls.Add(this._sortLabel);
            this.MinimizeBox = false;
            this.Name = "ApplyDeductionRatioToStandardProcessesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量应用折扣率";
            ((System.ComponentModel.ISupportInitialize)(this._sortEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._processGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colSelectedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ratioEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl _sortLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _sortEdit;
        private DevExpress.XtraEditors.SimpleButton _selectAllButton;
        private DevExpress.XtraEditors.SimpleButton _selectNoneButton;
        private DevExpress.XtraGrid.GridControl _processGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _processGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _colSelectedEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colSortName;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colBasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colNegotiatedPrice;
        private DevExpress.XtraEditors.LabelControl _ratioLabel;
        private DevExpress.XtraEditors.TextEdit _ratioEdit;
        private DevExpress.XtraEditors.LabelControl _ratioHintLabel;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
    }
}
