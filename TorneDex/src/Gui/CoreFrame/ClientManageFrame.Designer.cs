namespace TorneDex.Gui.CoreFrame
{
    partial class ClientManageFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientManageFrame));
            this._clientGrid = new DevExpress.XtraGrid.GridControl();
            this._clientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUserDefinedId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCanBorrowAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDefaultContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._topBar = new DevExpress.XtraBars.Bar();
            this._createClientAction = new DevExpress.XtraBars.BarButtonItem();
            this._editClientAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteClientAction = new DevExpress.XtraBars.BarButtonItem();
            this._mergeClientsAction = new DevExpress.XtraBars.BarButtonItem();
            this._setNegotiatedPriceAction = new DevExpress.XtraBars.BarButtonItem();
            this._clientRemindButton = new DevExpress.XtraBars.BarButtonItem();
            this._collectClient = new DevExpress.XtraBars.BarButtonItem();
            this._refreshAction = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._centralPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).BeginInit();
            this._centralPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _clientGrid
            // 
            this._clientGrid.Location = new System.Drawing.Point(2, 63);
            this._clientGrid.MainView = this._clientGridView;
            this._clientGrid.Name = "_clientGrid";
            this._clientGrid.ShowOnlyPredefinedDetails = true;
            this._clientGrid.Size = new System.Drawing.Size(808, 354);
            this._clientGrid.TabIndex = 1;
            this._clientGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._clientGridView,
            this.gridView2});
            // 
            // _clientGridView
            // 
            this._clientGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colName,
            this._colUserDefinedId,
            this._colType,
            this._colAddress,
            this._colFax,
            this._colPhone,
            this._colCategory,
            this._colCanBorrowAccount,
            this._colDefaultContact,
            this._colRemark});
            this._clientGridView.GridControl = this._clientGrid;
            this._clientGridView.Name = "_clientGridView";
            this._clientGridView.OptionsBehavior.Editable = false;
            this._clientGridView.OptionsBehavior.ReadOnly = true;
            this._clientGridView.OptionsCustomization.AllowFilter = false;
            this._clientGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._clientGridView.OptionsFilter.AllowMRUFilterList = false;
            this._clientGridView.OptionsMenu.EnableColumnMenu = false;
            this._clientGridView.OptionsMenu.EnableFooterMenu = false;
            this._clientGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._clientGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._clientGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._clientGridView.OptionsView.ColumnAutoWidth = false;
            this._clientGridView.OptionsView.ShowAutoFilterRow = true;
            this._clientGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            this._colId.Caption = "编号";
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            this._colName.Width = 180;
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
            // _colType
            // 
            this._colType.AppearanceCell.Options.UseTextOptions = true;
            this._colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colType.AppearanceHeader.Options.UseTextOptions = true;
            this._colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colType.Caption = "类型";
            this._colType.FieldName = "Type";
            this._colType.Name = "_colType";
            this._colType.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colType.Visible = true;
            this._colType.VisibleIndex = 6;
            this._colType.Width = 60;
            // 
            // _colAddress
            // 
            this._colAddress.Caption = "地址";
            this._colAddress.FieldName = "Address";
            this._colAddress.Name = "_colAddress";
            this._colAddress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colAddress.Visible = true;
            this._colAddress.VisibleIndex = 3;
            this._colAddress.Width = 200;
            // 
            // _colFax
            // 
            this._colFax.Caption = "卡号";
            this._colFax.FieldName = "Fax";
            this._colFax.Name = "_colFax";
            this._colFax.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFax.Visible = true;
            this._colFax.VisibleIndex = 4;
            this._colFax.Width = 95;
            // 
            // _colPhone
            // 
            this._colPhone.Caption = "电话";
            this._colPhone.FieldName = "Phone";
            this._colPhone.Name = "_colPhone";
            this._colPhone.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPhone.Visible = true;
            this._colPhone.VisibleIndex = 5;
            this._colPhone.Width = 95;
            // 
            // _colCategory
            // 
            this._colCategory.AppearanceCell.Options.UseTextOptions = true;
            this._colCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colCategory.AppearanceHeader.Options.UseTextOptions = true;
            this._colCategory.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colCategory.Caption = "分组";
            this._colCategory.FieldName = "Category";
            this._colCategory.Name = "_colCategory";
            this._colCategory.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCategory.Visible = true;
            this._colCategory.VisibleIndex = 7;
            this._colCategory.Width = 60;
            // 
            // _colCanBorrowAccount
            // 
            this._colCanBorrowAccount.AppearanceCell.Options.UseTextOptions = true;
            this._colCanBorrowAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colCanBorrowAccount.AppearanceHeader.Options.UseTextOptions = true;
            this._colCanBorrowAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colCanBorrowAccount.Caption = "可记账";
            this._colCanBorrowAccount.FieldName = "CanBorrowAccount";
            this._colCanBorrowAccount.Name = "_colCanBorrowAccount";
            this._colCanBorrowAccount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCanBorrowAccount.Visible = true;
            this._colCanBorrowAccount.VisibleIndex = 8;
            // 
            // _colDefaultContact
            // 
            this._colDefaultContact.Caption = "默认联系人";
            this._colDefaultContact.FieldName = "DefaultContact";
            this._colDefaultContact.Name = "_colDefaultContact";
            this._colDefaultContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDefaultContact.Visible = true;
            this._colDefaultContact.VisibleIndex = 9;
            this._colDefaultContact.Width = 120;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 10;
            this._colRemark.Width = 120;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this._clientGrid;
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
            this._editClientAction,
            this._setNegotiatedPriceAction,
            this._createClientAction,
            this._refreshAction,
            this._deleteClientAction,
            this._mergeClientsAction,
            this._collectClient,
            this._clientRemindButton});
            this._barMgr.MaxItemId = 13;
            // 
            // _topBar
            // 
            this._topBar.BarName = "Tools";
            this._topBar.DockCol = 0;
            this._topBar.DockRow = 0;
            this._topBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this._topBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createClientAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._editClientAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteClientAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._mergeClientsAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._setNegotiatedPriceAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._clientRemindButton),
            new DevExpress.XtraBars.LinkPersistInfo(this._collectClient, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this._refreshAction, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this._topBar.OptionsBar.AllowQuickCustomization = false;
            this._topBar.OptionsBar.DisableClose = true;
            this._topBar.OptionsBar.DisableCustomization = true;
            this._topBar.OptionsBar.DrawDragBorder = false;
            this._topBar.OptionsBar.UseWholeRow = true;
            this._topBar.Text = "Tools";
            // 
            // _createClientAction
            // 
            this._createClientAction.Caption = "新建客户";
            this._createClientAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_createClientAction.Glyph")));
            this._createClientAction.Id = 2;
            this._createClientAction.Name = "_createClientAction";
            this._createClientAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _editClientAction
            // 
            this._editClientAction.Caption = "编辑客户";
            this._editClientAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_editClientAction.Glyph")));
            this._editClientAction.Id = 0;
            this._editClientAction.Name = "_editClientAction";
            this._editClientAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteClientAction
            // 
            this._deleteClientAction.Caption = "删除客户";
            this._deleteClientAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteClientAction.Glyph")));
            this._deleteClientAction.Id = 4;
            this._deleteClientAction.Name = "_deleteClientAction";
            this._deleteClientAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this._deleteClientAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _mergeClientsAction
            // 
            this._mergeClientsAction.Caption = "合并客户";
            this._mergeClientsAction.Id = 5;
            this._mergeClientsAction.Name = "_mergeClientsAction";
            // 
            // _setNegotiatedPriceAction
            // 
            this._setNegotiatedPriceAction.Caption = "设置协议价";
            this._setNegotiatedPriceAction.Id = 1;
            this._setNegotiatedPriceAction.Name = "_setNegotiatedPriceAction";
            this._setNegotiatedPriceAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _clientRemindButton
            // 
            this._clientRemindButton.Caption = "设置提醒";
            this._clientRemindButton.Id = 12;
            this._clientRemindButton.Name = "_clientRemindButton";
            // 
            // _collectClient
            // 
            this._collectClient.Caption = "消费统计";
            this._collectClient.Id = 9;
            this._collectClient.Name = "_collectClient";
            // 
            // _refreshAction
            // 
            this._refreshAction.Caption = "刷新";
            this._refreshAction.Glyph = ((System.Drawing.Image)(resources.GetObject("_refreshAction.Glyph")));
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
            new DevExpress.XtraBars.LinkPersistInfo(this._createClientAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._editClientAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteClientAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._mergeClientsAction),
            new DevExpress.XtraBars.LinkPersistInfo(this._setNegotiatedPriceAction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this._clientRemindButton),
            new DevExpress.XtraBars.LinkPersistInfo(this._collectClient, true),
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
            this._centralPanel.Padding = new System.Windows.Forms.Padding(5);
            this._centralPanel.Size = new System.Drawing.Size(822, 429);
            this._centralPanel.TabIndex = 6;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._clientGrid);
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
            this.layoutControlItem2.Control = this._clientGrid;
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
            // ClientManageFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._centralPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ClientManageFrame";
            this.Size = new System.Drawing.Size(822, 460);
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralPanel)).EndInit();
            this._centralPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl _clientGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _clientGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colType;
        private DevExpress.XtraGrid.Columns.GridColumn _colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn _colFax;
        private DevExpress.XtraGrid.Columns.GridColumn _colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn _colCanBorrowAccount;
        private DevExpress.XtraGrid.Columns.GridColumn _colDefaultContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.Bar _topBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _createClientAction;
        private DevExpress.XtraBars.BarButtonItem _editClientAction;
        private DevExpress.XtraBars.BarButtonItem _setNegotiatedPriceAction;
        private DevExpress.XtraBars.BarButtonItem _refreshAction;
        private DevExpress.XtraBars.PopupMenu _popupMenu;
        private DevExpress.XtraEditors.PanelControl _centralPanel;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraBars.BarButtonItem _deleteClientAction;
        private DevExpress.XtraGrid.Columns.GridColumn _colUserDefinedId;
        private DevExpress.XtraBars.BarButtonItem _mergeClientsAction;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraBars.BarButtonItem _collectClient;
        private DevExpress.XtraBars.BarButtonItem _clientRemindButton;
    }
}
