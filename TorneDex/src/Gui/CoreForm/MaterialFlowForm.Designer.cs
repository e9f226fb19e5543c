namespace TorneDex.Gui.CoreForm
{
    partial class MaterialFlowForm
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
            this._nameLabel = new DevExpress.XtraEditors.LabelControl();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._timeLabel = new DevExpress.XtraEditors.LabelControl();
            this._timeEdit = new DevExpress.XtraEditors.DateEdit();
            this._handledByLabel = new DevExpress.XtraEditors.LabelControl();
            this._handledByEdit = new DevExpress.XtraEditors.TextEdit();
            this._supplierLabel = new DevExpress.XtraEditors.LabelControl();
            this._supplierEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._remarkLabel = new DevExpress.XtraEditors.LabelControl();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._addMaterialLabel = new DevExpress.XtraEditors.LabelControl();
            this._addMaterialEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._deleteMaterialButton = new DevExpress.XtraEditors.SimpleButton();
            this._totalLabel = new DevExpress.XtraEditors.LabelControl();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._addMaterialEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _nameLabel
            // 
            this._nameLabel.AutoSize = true;
            this._nameLabel.Location = new System.Drawing.Point(12, 18);
            this._nameLabel.Name = "_nameLabel";
            this._nameLabel.Size = new System.Drawing.Size(60, 14);
            this._nameLabel.TabIndex = 0;
            this._nameLabel.Text = "单据名称";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new System.Drawing.Point(80, 15);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(250, 20);
            this._nameEdit.TabIndex = 1;
            // 
            // _timeLabel
            // 
            this._timeLabel.AutoSize = true;
            this._timeLabel.Location = new System.Drawing.Point(350, 18);
            this._timeLabel.Name = "_timeLabel";
            this._timeLabel.Size = new System.Drawing.Size(60, 14);
            this._timeLabel.TabIndex = 2;
            this._timeLabel.Text = "时间";
            // 
            // _timeEdit
            // 
            this._timeEdit.Location = new System.Drawing.Point(400, 15);
            this._timeEdit.Name = "_timeEdit";
            this._timeEdit.Properties.DisplayFormat.FormatString = "g";
            this._timeEdit.Properties.EditFormat.FormatString = "g";
            this._timeEdit.Size = new System.Drawing.Size(160, 20);
            this._timeEdit.TabIndex = 3;
            // 
            // _handledByLabel
            // 
            this._handledByLabel.AutoSize = true;
            this._handledByLabel.Location = new System.Drawing.Point(12, 48);
            this._handledByLabel.Name = "_handledByLabel";
            this._handledByLabel.Size = new System.Drawing.Size(60, 14);
            this._handledByLabel.TabIndex = 4;
            this._handledByLabel.Text = "经手人";
            // 
            // _handledByEdit
            // 
            this._handledByEdit.Location = new System.Drawing.Point(80, 45);
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Size = new System.Drawing.Size(250, 20);
            this._handledByEdit.TabIndex = 5;
            // 
            // _supplierLabel
            // 
            this._supplierLabel.AutoSize = true;
            this._supplierLabel.Location = new System.Drawing.Point(350, 48);
            this._supplierLabel.Name = "_supplierLabel";
            this._supplierLabel.Size = new System.Drawing.Size(60, 14);
            this._supplierLabel.TabIndex = 6;
            this._supplierLabel.Text = "供应商";
            // 
            // _supplierEdit
            // 
            this._supplierEdit.Location = new System.Drawing.Point(400, 45);
            this._supplierEdit.Name = "_supplierEdit";
            this._supplierEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._supplierEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._supplierEdit.Size = new System.Drawing.Size(308, 20);
            this._supplierEdit.TabIndex = 7;
            // 
            // _remarkLabel
            // 
            this._remarkLabel.AutoSize = true;
            this._remarkLabel.Location = new System.Drawing.Point(12, 78);
            this._remarkLabel.Name = "_remarkLabel";
            this._remarkLabel.Size = new System.Drawing.Size(60, 14);
            this._remarkLabel.TabIndex = 8;
            this._remarkLabel.Text = "备注";
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new System.Drawing.Point(80, 75);
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(628, 40);
            this._remarkEdit.TabIndex = 9;
            // 
            // _addMaterialLabel
            // 
            this._addMaterialLabel.AutoSize = true;
            this._addMaterialLabel.Location = new System.Drawing.Point(12, 128);
            this._addMaterialLabel.Name = "_addMaterialLabel";
            this._addMaterialLabel.Size = new System.Drawing.Size(60, 14);
            this._addMaterialLabel.TabIndex = 10;
            this._addMaterialLabel.Text = "添加材料";
            // 
            // _addMaterialEdit
            // 
            this._addMaterialEdit.Location = new System.Drawing.Point(80, 125);
            this._addMaterialEdit.Name = "_addMaterialEdit";
            this._addMaterialEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._addMaterialEdit.Properties.NullText = "选择材料…";
            this._addMaterialEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._addMaterialEdit.Size = new System.Drawing.Size(250, 20);
            this._addMaterialEdit.TabIndex = 11;
            // 
            // _deleteMaterialButton
            // 
            this._deleteMaterialButton.Location = new System.Drawing.Point(340, 124);
            this._deleteMaterialButton.Name = "_deleteMaterialButton";
            this._deleteMaterialButton.Size = new System.Drawing.Size(90, 23);
            this._deleteMaterialButton.TabIndex = 12;
            this._deleteMaterialButton.Text = "删除材料";
            // 
            // _totalLabel
            // 
            this._totalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._totalLabel.Appearance.Options.UseFont = true;
            this._totalLabel.AutoSize = true;
            this._totalLabel.Location = new System.Drawing.Point(520, 128);
            this._totalLabel.Name = "_totalLabel";
            this._totalLabel.Size = new System.Drawing.Size(188, 14);
            this._totalLabel.TabIndex = 13;
            this._totalLabel.Text = "合计：";
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(12, 155);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(696, 270);
            this._grid.TabIndex = 14;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colBrand,
            this._colSpecification,
            this._colUnit,
            this._colPrice,
            this._colConsume,
            this._colTotalPrice,
            this._colRemark});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "材料";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsColumn.AllowEdit = false;
            this._colName.OptionsColumn.ReadOnly = true;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 140;
            // 
            // _colBrand
            // 
            this._colBrand.Caption = "品牌";
            this._colBrand.FieldName = "Brand";
            this._colBrand.Name = "_colBrand";
            this._colBrand.OptionsColumn.AllowEdit = false;
            this._colBrand.OptionsColumn.ReadOnly = true;
            this._colBrand.Visible = true;
            this._colBrand.VisibleIndex = 1;
            this._colBrand.Width = 70;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.OptionsColumn.AllowEdit = false;
            this._colSpecification.OptionsColumn.ReadOnly = true;
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 2;
            this._colSpecification.Width = 70;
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
            // _colPrice
            // 
            this._colPrice.Caption = "单价";
            this._colPrice.DisplayFormat.FormatString = "c2";
            this._colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrice.FieldName = "Price";
            this._colPrice.Name = "_colPrice";
            this._colPrice.Visible = true;
            this._colPrice.VisibleIndex = 4;
            this._colPrice.Width = 70;
            // 
            // _colConsume
            // 
            this._colConsume.Caption = "数量";
            this._colConsume.DisplayFormat.FormatString = "n2";
            this._colConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colConsume.FieldName = "Consume";
            this._colConsume.Name = "_colConsume";
            this._colConsume.Visible = true;
            this._colConsume.VisibleIndex = 5;
            this._colConsume.Width = 60;
            // 
            // _colTotalPrice
            // 
            this._colTotalPrice.Caption = "金额";
            this._colTotalPrice.DisplayFormat.FormatString = "c2";
            this._colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colTotalPrice.FieldName = "TotalPrice";
            this._colTotalPrice.Name = "_colTotalPrice";
            this._colTotalPrice.OptionsColumn.AllowEdit = false;
            this._colTotalPrice.OptionsColumn.ReadOnly = true;
            this._colTotalPrice.Visible = true;
            this._colTotalPrice.VisibleIndex = 6;
            this._colTotalPrice.Width = 80;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 7;
            this._colRemark.Width = 120;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.Location = new System.Drawing.Point(552, 440);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 15;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(633, 440);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(75, 23);
            this._cancelButton.TabIndex = 16;
            this._cancelButton.Text = "取消";
            // 
            // MaterialFlowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(720, 476);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._grid);
            this.Controls.Add(this._totalLabel);
            this.Controls.Add(this._deleteMaterialButton);
            this.Controls.Add(this._addMaterialEdit);
            this.Controls.Add(this._addMaterialLabel);
            this.Controls.Add(this._remarkEdit);
            this.Controls.Add(this._remarkLabel);
            this.Controls.Add(this._supplierEdit);
            this.Controls.Add(this._supplierLabel);
            this.Controls.Add(this._handledByEdit);
            this.Controls.Add(this._handledByLabel);
            this.Controls.Add(this._timeEdit);
            this.Controls.Add(this._timeLabel);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this._nameLabel);
            this.MinimizeBox = false;
            this.Name = "MaterialFlowForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MaterialFlowForm";
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._addMaterialEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl _nameLabel;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraEditors.LabelControl _timeLabel;
        private DevExpress.XtraEditors.DateEdit _timeEdit;
        private DevExpress.XtraEditors.LabelControl _handledByLabel;
        private DevExpress.XtraEditors.TextEdit _handledByEdit;
        private DevExpress.XtraEditors.LabelControl _supplierLabel;
        private DevExpress.XtraEditors.PopupContainerEdit _supplierEdit;
        private DevExpress.XtraEditors.LabelControl _remarkLabel;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraEditors.LabelControl _addMaterialLabel;
        private DevExpress.XtraEditors.PopupContainerEdit _addMaterialEdit;
        private DevExpress.XtraEditors.SimpleButton _deleteMaterialButton;
        private DevExpress.XtraEditors.LabelControl _totalLabel;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
    }
}
