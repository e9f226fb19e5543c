namespace TorneDex.Gui.CoreFrame
{
    partial class MaterialManageFrame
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
            this.components = new System.ComponentModel.Container();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPackUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCountUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPackRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colMarketPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCountConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colLastInventoryTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._topBar = new DevExpress.XtraBars.Bar();
            this._createMaterialAction = new DevExpress.XtraBars.BarButtonItem();
            this._editMaterialAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteMaterialAction = new DevExpress.XtraBars.BarButtonItem();
            this._showAllAction = new DevExpress.XtraBars.BarButtonItem();
            this._refreshAction = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._treeView = new DevExpress.XtraTreeList.TreeList();
            this._colSortName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._treeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(808, 354);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView,
            this.gridView2});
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
            this._colCountConsume,
            this._colLastInventoryTime,
            this._colRemark});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            this._colName.Width = 160;
            // 
            // _colBrand
            // 
            this._colBrand.Caption = "品牌";
            this._colBrand.FieldName = "Brand";
            this._colBrand.Name = "_colBrand";
            this._colBrand.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colBrand.Visible = true;
            this._colBrand.VisibleIndex = 1;
            this._colBrand.Width = 80;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 2;
            this._colSpecification.Width = 80;
            // 
            // _colPackUnit
            // 
            this._colPackUnit.Caption = "单位";
            this._colPackUnit.FieldName = "PackUnit";
            this._colPackUnit.Name = "_colPackUnit";
            this._colPackUnit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPackUnit.Visible = true;
            this._colPackUnit.VisibleIndex = 3;
            this._colPackUnit.Width = 50;
            // 
            // _colCountUnit
            // 
            this._colCountUnit.Caption = "计量单位";
            this._colCountUnit.FieldName = "CountUnit";
            this._colCountUnit.Name = "_colCountUnit";
            this._colCountUnit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCountUnit.Visible = true;
            this._colCountUnit.VisibleIndex = 4;
            this._colCountUnit.Width = 60;
            // 
            // _colPackRatio
            // 
            this._colPackRatio.Caption = "包装系数";
            this._colPackRatio.FieldName = "PackRatio";
            this._colPackRatio.Name = "_colPackRatio";
            this._colPackRatio.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPackRatio.Visible = true;
            this._colPackRatio.VisibleIndex = 5;
            this._colPackRatio.Width = 60;
            // 
            // _colCostPrice
            // 
            this._colCostPrice.Caption = "成本价格";
            this._colCostPrice.FieldName = "CostPrice";
            this._colCostPrice.Name = "_colCostPrice";
            this._colCostPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCostPrice.Visible = true;
            this._colCostPrice.VisibleIndex = 6;
            this._colCostPrice.Width = 70;
            // 
            // _colMarketPrice
            // 
            this._colMarketPrice.Caption = "市场价格";
            this._colMarketPrice.FieldName = "MarketPrice";
            this._colMarketPrice.Name = "_colMarketPrice";
            this._colMarketPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colMarketPrice.Visible = true;
            this._colMarketPrice.VisibleIndex = 7;
            this._colMarketPrice.Width = 70;
            // 
            // _colConsume
            // 
            this._colConsume.Caption = "库存量";
            this._colConsume.FieldName = "Consume";
            this._colConsume.Name = "_colConsume";
            this._colConsume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colConsume.Visible = true;
            this._colConsume.VisibleIndex = 8;
            this._colConsume.Width = 60;
            // 
            // _colCountConsume
            // 
            this._colCountConsume.Caption = "计数数量";
            this._colCountConsume.FieldName = "CountConsume";
            this._colCountConsume.Name = "_colCountConsume";
            this._colCountConsume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCountConsume.Visible = true;
            this._colCountConsume.VisibleIndex = 9;
            this._colCountConsume.Width = 60;
            // 
            // _colLastInventoryTime
            // 
            this._colLastInventoryTime.Caption = "最后盘存时间";
            this._colLastInventoryTime.FieldName = "LastInventoryTime";
            this._colLastInventoryTime.Name = "_colLastInventoryTime";
            this._colLastInventoryTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colLastInventoryTime.Visible = true;
            this._colLastInventoryTime.VisibleIndex = 10;
            this._colLastInventoryTime.Width = 110;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 11;
            this._colRemark.Width = 120;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this._grid;
            this.gridView2.Name = "gridView2";
            // 
            // _barMgr
            // 
            this._barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._topBar});
            this._barMgr.DockControls.Add(this.barDockControlTop);
            this._barMgr.DockControls.Add(this.barDockControlBottom);
            this._barMgr.DockControls.Add(this.barDockControlLeft);
            this._barMgr.DockControls.Add(this.barDockControlRight);
            this._barMgr.Form = this;
            this._barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._editMaterialAction,
            this._createMaterialAction,
            this._refreshAction,
            this._deleteMaterialAction,
            this._showAllAction});
            this._barMgr.MaxItemId = 6;
            // 
            // _topBar
            // 
            this._topBar.BarName = "Tools";
            this._topBar.DockCol = 0;
            this._topBar.DockRow = 0;
            this._topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createMaterialAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._editMaterialAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteMaterialAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._showAllAction),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this._refreshAction, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this._topBar.OptionsBar.AllowQuickCustomization = false;
            this._topBar.OptionsBar.DisableClose = true;
            this._topBar.OptionsBar.DisableCustomization = true;
            this._topBar.OptionsBar.DrawDragBorder = false;
            this._topBar.OptionsBar.UseWholeRow = true;
            this._topBar.Text = "Tools";
            // 
            // _createMaterialAction
            // 
            this._createMaterialAction.Caption = "新建材料";
            this._createMaterialAction.Id = 2;
            this._createMaterialAction.Name = "_createMaterialAction";
            this._createMaterialAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _editMaterialAction
            // 
            this._editMaterialAction.Caption = "编辑材料";
            this._editMaterialAction.Id = 0;
            this._editMaterialAction.Name = "_editMaterialAction";
            this._editMaterialAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteMaterialAction
            // 
            this._deleteMaterialAction.Caption = "删除材料";
            this._deleteMaterialAction.Id = 4;
            this._deleteMaterialAction.Name = "_deleteMaterialAction";
            this._deleteMaterialAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _showAllAction
            // 
            this._showAllAction.Caption = "显示全部材料";
            this._showAllAction.Id = 5;
            this._showAllAction.Name = "_showAllAction";
            // 
            // _refreshAction
            // 
            this._refreshAction.Caption = "刷新";
            this._refreshAction.Id = 3;
            this._refreshAction.Name = "_refreshAction";
            this._refreshAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(822, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 460);
            this.barDockControlBottom.Size = new System.Drawing.Size(822, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 429);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(822, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 429);
            // 
            // _popupMenu
            // 
            this._popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createMaterialAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._editMaterialAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteMaterialAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._showAllAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshAction, true)});
            this._popupMenu.Manager = this._barMgr;
            this._popupMenu.Name = "_popupMenu";
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 31);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._treeView);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._centralPanel);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(822, 429);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 7;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _treeView
            // 
            this._treeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this._colSortName});
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.KeyFieldName = "Id";
            this._treeView.Location = new System.Drawing.Point(5, 5);
            this._treeView.Name = "_treeView";
            this._treeView.OptionsBehavior.Editable = false;
            this._treeView.ParentFieldName = "ParentId";
            this._treeView.Size = new System.Drawing.Size(195, 419);
            this._treeView.TabIndex = 0;
            // 
            // _colSortName
            // 
            this._colSortName.Caption = "材料分类";
            this._colSortName.FieldName = "Name";
            this._colSortName.Name = "_colSortName";
            this._colSortName.Visible = true;
            this._colSortName.VisibleIndex = 0;
            // 
            // _centralPanel
            // 
            this._centralPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._centralPanel.Controls.Add(this.layoutControl1);
            this._centralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralPanel.Location = new System.Drawing.Point(0, 0);
            this._centralPanel.Name = "_centralPanel";
            this._centralPanel.Padding = new System.Windows.Forms.Padding(5);
            this._centralPanel.Size = new System.Drawing.Size(822, 429);
            this._centralPanel.TabIndex = 6;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(812, 419);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(808, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this.layoutControlItem2,
            this._pagingToolbarItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(812, 419);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(812, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "表格";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(812, 358);
            this.layoutControlItem2.Text = "表格";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(812, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // MaterialManageFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "MaterialManageFrame";
            this.Size = new System.Drawing.Size(822, 460);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._treeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colPackUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colCountUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colPackRatio;
        private DevExpress.XtraGrid.Columns.GridColumn _colCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colMarketPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colCountConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colLastInventoryTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.Bar _topBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _createMaterialAction;
        private DevExpress.XtraBars.BarButtonItem _editMaterialAction;
        private DevExpress.XtraBars.BarButtonItem _refreshAction;
        private DevExpress.XtraBars.PopupMenu _popupMenu;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraTreeList.TreeList _treeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn _colSortName;
        private DevExpress.XtraBars.BarButtonItem _deleteMaterialAction;
        private DevExpress.XtraBars.BarButtonItem _showAllAction;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
    }
}
