namespace TorneDex.Gui.CoreFrame
{
    partial class ManageSuppliersFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageSuppliersFrame));
            this._supplierGrid = new DevExpress.XtraGrid.GridControl();
            this._supplierGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUserDefinedId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDefaultContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._topBar = new DevExpress.XtraBars.Bar();
            this._createSupplierAction = new DevExpress.XtraBars.BarButtonItem();
            this._editSupplierAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteSupplierAction = new DevExpress.XtraBars.BarButtonItem();
            this._mergeSuppliersAction = new DevExpress.XtraBars.BarButtonItem();
            this._refreshAction = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._supplierGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // _supplierGrid
            // 
            this._supplierGrid.Location = new System.Drawing.Point(2, 56);
            this._supplierGrid.MainView = this._supplierGridView;
            this._supplierGrid.Name = "_supplierGrid";
            this._supplierGrid.Size = new System.Drawing.Size(621, 297);
            this._supplierGrid.TabIndex = 0;
            this._supplierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._supplierGridView});
            // 
            // _supplierGridView
            // 
            this._supplierGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colSupplierId,
            this._colName,
            this._colUserDefinedId,
            this._colAddress,
            this._colPhone,
            this._colFax,
            this._colCategory,
            this._colDefaultContact,
            this._colRemark});
            this._supplierGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._supplierGridView.GridControl = this._supplierGrid;
            this._supplierGridView.Name = "_supplierGridView";
            this._supplierGridView.OptionsBehavior.Editable = false;
            this._supplierGridView.OptionsBehavior.ReadOnly = true;
            this._supplierGridView.OptionsCustomization.AllowFilter = false;
            this._supplierGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._supplierGridView.OptionsFilter.AllowMRUFilterList = false;
            this._supplierGridView.OptionsMenu.EnableColumnMenu = false;
            this._supplierGridView.OptionsMenu.EnableFooterMenu = false;
            this._supplierGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._supplierGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._supplierGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._supplierGridView.OptionsView.ColumnAutoWidth = false;
            this._supplierGridView.OptionsView.ShowAutoFilterRow = true;
            this._supplierGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colSupplierId
            // 
            this._colSupplierId.Caption = "编号";
            this._colSupplierId.FieldName = "Id";
            this._colSupplierId.Name = "_colSupplierId";
            this._colSupplierId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSupplierId.Visible = true;
            this._colSupplierId.VisibleIndex = 0;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            // 
            // _colUserDefinedId
            // 
            this._colUserDefinedId.Caption = "编码";
            this._colUserDefinedId.FieldName = "UserDefinedId";
            this._colUserDefinedId.Name = "_colUserDefinedId";
            this._colUserDefinedId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colUserDefinedId.Visible = true;
            this._colUserDefinedId.VisibleIndex = 2;
            // 
            // _colAddress
            // 
            this._colAddress.Caption = "地址";
            this._colAddress.FieldName = "Address";
            this._colAddress.Name = "_colAddress";
            this._colAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAddress.Visible = true;
            this._colAddress.VisibleIndex = 3;
            // 
            // _colPhone
            // 
            this._colPhone.Caption = "电话";
            this._colPhone.FieldName = "Phone";
            this._colPhone.Name = "_colPhone";
            this._colPhone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPhone.Visible = true;
            this._colPhone.VisibleIndex = 4;
            // 
            // _colFax
            // 
            this._colFax.Caption = "卡号";
            this._colFax.FieldName = "Fax";
            this._colFax.Name = "_colFax";
            this._colFax.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFax.Visible = true;
            this._colFax.VisibleIndex = 5;
            // 
            // _colCategory
            // 
            this._colCategory.Caption = "分组";
            this._colCategory.FieldName = "Category";
            this._colCategory.Name = "_colCategory";
            this._colCategory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCategory.Visible = true;
            this._colCategory.VisibleIndex = 6;
            // 
            // _colDefaultContact
            // 
            this._colDefaultContact.Caption = "默认联系人";
            this._colDefaultContact.FieldName = "DefaultContact";
            this._colDefaultContact.Name = "_colDefaultContact";
            this._colDefaultContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDefaultContact.Visible = true;
            this._colDefaultContact.VisibleIndex = 7;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 8;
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
            this._createSupplierAction,
            this._editSupplierAction,
            this._refreshAction,
            this._deleteSupplierAction,
            this._mergeSuppliersAction});
            this._barMgr.MaxItemId = 5;
            // 
            // _topBar
            // 
            this._topBar.BarName = "Tools";
            this._topBar.DockCol = 0;
            this._topBar.DockRow = 0;
            this._topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._editSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._mergeSuppliersAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshAction, true)});
            this._topBar.OptionsBar.AllowDelete = true;
            this._topBar.OptionsBar.AllowQuickCustomization = false;
            this._topBar.OptionsBar.DisableClose = true;
            this._topBar.OptionsBar.DisableCustomization = true;
            this._topBar.OptionsBar.DrawDragBorder = false;
            this._topBar.OptionsBar.UseWholeRow = true;
            this._topBar.Text = "Tools";
            // 
            // _createSupplierAction
            // 
            this._createSupplierAction.Caption = "新建供应商";
            this._createSupplierAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_createSupplierAction.Glyph")));
            this._createSupplierAction.Id = 0;
            this._createSupplierAction.Name = "_createSupplierAction";
            this._createSupplierAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _editSupplierAction
            // 
            this._editSupplierAction.Caption = "编辑供应商";
            this._editSupplierAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_editSupplierAction.Glyph")));
            this._editSupplierAction.Id = 1;
            this._editSupplierAction.Name = "_editSupplierAction";
            this._editSupplierAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteSupplierAction
            // 
            this._deleteSupplierAction.Caption = "删除供应商";
            this._deleteSupplierAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteSupplierAction.Glyph")));
            this._deleteSupplierAction.Id = 3;
            this._deleteSupplierAction.Name = "_deleteSupplierAction";
            this._deleteSupplierAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._deleteSupplierAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _mergeSuppliersAction
            // 
            this._mergeSuppliersAction.Caption = "合并供应商";
            this._mergeSuppliersAction.Id = 4;
            this._mergeSuppliersAction.Name = "_mergeSuppliersAction";
            // 
            // _refreshAction
            // 
            this._refreshAction.Caption = "刷新";
            this._refreshAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_refreshAction.Glyph")));
            this._refreshAction.Id = 2;
            this._refreshAction.Name = "_refreshAction";
            this._refreshAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(633, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 394);
            this.barDockControlBottom.Size = new System.Drawing.Size(633, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 363);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(633, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 363);
            // 
            // _popupMenu
            // 
            this._popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._editSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteSupplierAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._mergeSuppliersAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshAction, true)});
            this._popupMenu.Manager = this._barMgr;
            this._popupMenu.Name = "_popupMenu";
            // 
            // _centralPanel
            // 
            this._centralPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._centralPanel.Controls.Add(this.layoutControl1);
            this._centralPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralPanel.Location = new System.Drawing.Point(0, 31);
            this._centralPanel.Name = "_centralPanel";
            this._centralPanel.Padding = new System.Windows.Forms.Padding(4);
            this._centralPanel.Size = new System.Drawing.Size(633, 363);
            this._centralPanel.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._supplierGrid);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(625, 355);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this._pagingToolbarItem,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(625, 355);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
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
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(625, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(356, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(625, 28);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._supplierGrid;
            this.layoutControlItem3.CustomizationFormText = "表格";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(625, 301);
            this.layoutControlItem3.Text = "表格";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // ManageSuppliersFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._centralPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ManageSuppliersFrame";
            this.Size = new System.Drawing.Size(633, 394);
            ((System.ComponentModel.ISupportInitialize)(this._supplierGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supplierGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl _supplierGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _supplierGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colFax;
        private DevExpress.XtraGrid.Columns.GridColumn _colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn _colDefaultContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.Bar _topBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _createSupplierAction;
        private DevExpress.XtraBars.BarButtonItem _editSupplierAction;
        private DevExpress.XtraBars.BarButtonItem _refreshAction;
        private DevExpress.XtraBars.PopupMenu _popupMenu;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraBars.BarButtonItem _deleteSupplierAction;
        private DevExpress.XtraGrid.Columns.GridColumn _colUserDefinedId;
        private DevExpress.XtraBars.BarButtonItem _mergeSuppliersAction;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
