namespace TorneDex.Gui.CoreForm
{
    partial class ConfigMaterialForm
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
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._treeView = new DevExpress.XtraTreeList.TreeList();
            this._colSortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._sortButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._materialButtonPanel = new DevExpress.XtraEditors.PanelControl();
            this._createMainSortButton = new DevExpress.XtraEditors.SimpleButton();
            this._createSubSortButton = new DevExpress.XtraEditors.SimpleButton();
            this._renameSortButton = new DevExpress.XtraEditors.SimpleButton();
            this._deleteSortButton = new DevExpress.XtraEditors.SimpleButton();
            this._createMaterialButton = new DevExpress.XtraEditors.SimpleButton();
            this._editMaterialButton = new DevExpress.XtraEditors.SimpleButton();
            this._deleteMaterialButton = new DevExpress.XtraEditors.SimpleButton();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPackUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCountUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPackRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colMarketPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._sortButtonPanel)).BeginInit();
            this._sortButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._materialButtonPanel)).BeginInit();
            this._materialButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._treeView);
            this._splitContainer.Panel1.Controls.Add(this._sortButtonPanel);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._grid);
            this._splitContainer.Panel2.Controls.Add(this._materialButtonPanel);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(860, 520);
            this._splitContainer.SplitterPosition = 260;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _treeView
            // 
            this._treeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this._colSortName});
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.KeyFieldName = "Id";
            this._treeView.Location = new System.Drawing.Point(5, 67);
            this._treeView.Name = "_treeView";
            this._treeView.OptionsBehavior.Editable = false;
            this._treeView.ParentFieldName = "ParentId";
            this._treeView.Size = new System.Drawing.Size(250, 448);
            this._treeView.TabIndex = 1;
            // 
            // _colSortName
            // 
            this._colSortName.Caption = "材料分类";
            this._colSortName.FieldName = "Name";
            this._colSortName.Name = "_colSortName";
            this._colSortName.Visible = true;
            this._colSortName.VisibleIndex = 0;
            // 
            // _sortButtonPanel
            // 
            this._sortButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._sortButtonPanel.Controls.Add(this._createMainSortButton);
            this._sortButtonPanel.Controls.Add(this._createSubSortButton);
            this._sortButtonPanel.Controls.Add(this._renameSortButton);
            this._sortButtonPanel.Controls.Add(this._deleteSortButton);
            this._sortButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._sortButtonPanel.Location = new System.Drawing.Point(5, 5);
            this._sortButtonPanel.Name = "_sortButtonPanel";
            this._sortButtonPanel.Size = new System.Drawing.Size(250, 62);
            this._sortButtonPanel.TabIndex = 0;
            // 
            // _createMainSortButton
            // 
            this._createMainSortButton.Location = new System.Drawing.Point(0, 2);
            this._createMainSortButton.Name = "_createMainSortButton";
            this._createMainSortButton.Size = new System.Drawing.Size(118, 23);
            this._createMainSortButton.TabIndex = 0;
            this._createMainSortButton.Text = "新建主分类";
            // 
            // _createSubSortButton
            // 
            this._createSubSortButton.Location = new System.Drawing.Point(124, 2);
            this._createSubSortButton.Name = "_createSubSortButton";
            this._createSubSortButton.Size = new System.Drawing.Size(118, 23);
            this._createSubSortButton.TabIndex = 1;
            this._createSubSortButton.Text = "新建子分类";
            // 
            // _renameSortButton
            // 
            this._renameSortButton.Location = new System.Drawing.Point(0, 31);
            this._renameSortButton.Name = "_renameSortButton";
            this._renameSortButton.Size = new System.Drawing.Size(118, 23);
            this._renameSortButton.TabIndex = 2;
            this._renameSortButton.Text = "重命名";
            // 
            // _deleteSortButton
            // 
            this._deleteSortButton.Location = new System.Drawing.Point(124, 31);
            this._deleteSortButton.Name = "_deleteSortButton";
            this._deleteSortButton.Size = new System.Drawing.Size(118, 23);
            this._deleteSortButton.TabIndex = 3;
            this._deleteSortButton.Text = "删除分类";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(5, 38);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(585, 477);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colBrand,
            this._colSpecification,
            this._colPackUnit,
            this._colCountUnit,
            this._colPackRatio,
            this._colCostPrice,
            this._colMarketPrice,
            this._colConsume,
            this._colRemark});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 140;
            // 
            // _colBrand
            // 
            this._colBrand.Caption = "品牌";
            this._colBrand.FieldName = "Brand";
            this._colBrand.Name = "_colBrand";
            this._colBrand.Visible = true;
            this._colBrand.VisibleIndex = 1;
            this._colBrand.Width = 80;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 2;
            this._colSpecification.Width = 80;
            // 
            // _colPackUnit
            // 
            this._colPackUnit.Caption = "单位";
            this._colPackUnit.FieldName = "PackUnit";
            this._colPackUnit.Name = "_colPackUnit";
            this._colPackUnit.Visible = true;
            this._colPackUnit.VisibleIndex = 3;
            this._colPackUnit.Width = 50;
            // 
            // _colCountUnit
            // 
            this._colCountUnit.Caption = "计量单位";
            this._colCountUnit.FieldName = "CountUnit";
            this._colCountUnit.Name = "_colCountUnit";
            this._colCountUnit.Visible = true;
            this._colCountUnit.VisibleIndex = 4;
            this._colCountUnit.Width = 60;
            // 
            // _colPackRatio
            // 
            this._colPackRatio.Caption = "包装系数";
            this._colPackRatio.FieldName = "PackRatio";
            this._colPackRatio.Name = "_colPackRatio";
            this._colPackRatio.Visible = true;
            this._colPackRatio.VisibleIndex = 5;
            this._colPackRatio.Width = 60;
            // 
            // _colCostPrice
            // 
            this._colCostPrice.Caption = "成本价格";
            this._colCostPrice.FieldName = "CostPrice";
            this._colCostPrice.Name = "_colCostPrice";
            this._colCostPrice.Visible = true;
            this._colCostPrice.VisibleIndex = 6;
            this._colCostPrice.Width = 70;
            // 
            // _colMarketPrice
            // 
            this._colMarketPrice.Caption = "市场价格";
            this._colMarketPrice.FieldName = "MarketPrice";
            this._colMarketPrice.Name = "_colMarketPrice";
            this._colMarketPrice.Visible = true;
            this._colMarketPrice.VisibleIndex = 7;
            this._colMarketPrice.Width = 70;
            // 
            // _colConsume
            // 
            this._colConsume.Caption = "库存量";
            this._colConsume.FieldName = "Consume";
            this._colConsume.Name = "_colConsume";
            this._colConsume.Visible = true;
            this._colConsume.VisibleIndex = 8;
            this._colConsume.Width = 60;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 9;
            this._colRemark.Width = 120;
            // 
            // _materialButtonPanel
            // 
            this._materialButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._materialButtonPanel.Controls.Add(this._createMaterialButton);
            this._materialButtonPanel.Controls.Add(this._editMaterialButton);
            this._materialButtonPanel.Controls.Add(this._deleteMaterialButton);
            this._materialButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._materialButtonPanel.Location = new System.Drawing.Point(5, 5);
            this._materialButtonPanel.Name = "_materialButtonPanel";
            this._materialButtonPanel.Size = new System.Drawing.Size(585, 33);
            this._materialButtonPanel.TabIndex = 0;
            // 
            // _createMaterialButton
            // 
            this._createMaterialButton.Location = new System.Drawing.Point(0, 2);
            this._createMaterialButton.Name = "_createMaterialButton";
            this._createMaterialButton.Size = new System.Drawing.Size(90, 23);
            this._createMaterialButton.TabIndex = 0;
            this._createMaterialButton.Text = "新建材料";
            // 
            // _editMaterialButton
            // 
            this._editMaterialButton.Location = new System.Drawing.Point(96, 2);
            this._editMaterialButton.Name = "_editMaterialButton";
            this._editMaterialButton.Size = new System.Drawing.Size(90, 23);
            this._editMaterialButton.TabIndex = 1;
            this._editMaterialButton.Text = "编辑材料";
            // 
            // _deleteMaterialButton
            // 
            this._deleteMaterialButton.Location = new System.Drawing.Point(192, 2);
            this._deleteMaterialButton.Name = "_deleteMaterialButton";
            this._deleteMaterialButton.Size = new System.Drawing.Size(90, 23);
            this._deleteMaterialButton.TabIndex = 2;
            this._deleteMaterialButton.Text = "删除材料";
            // 
            // ConfigMaterialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this._splitContainer);
            this.Name = "ConfigMaterialForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存设置";
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(true);
            ((System.ComponentModel.ISupportInitialize)(this._treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._sortButtonPanel)).EndInit();
            this._sortButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._materialButtonPanel)).EndInit();
            this._materialButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraTreeList.TreeList _treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn _colSortName;
        private DevExpress.XtraEditors.PanelControl _sortButtonPanel;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraEditors.PanelControl _materialButtonPanel;
        private DevExpress.XtraEditors.SimpleButton _createMainSortButton;
        private DevExpress.XtraEditors.SimpleButton _createSubSortButton;
        private DevExpress.XtraEditors.SimpleButton _renameSortButton;
        private DevExpress.XtraEditors.SimpleButton _deleteSortButton;
        private DevExpress.XtraEditors.SimpleButton _createMaterialButton;
        private DevExpress.XtraEditors.SimpleButton _editMaterialButton;
        private DevExpress.XtraEditors.SimpleButton _deleteMaterialButton;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colPackUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colCountUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colPackRatio;
        private DevExpress.XtraGrid.Columns.GridColumn _colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colMarketPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
    }
}
