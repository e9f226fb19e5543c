namespace TorneDex.Gui.CoreFrame
{
    partial class HistoryOutTaskFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryOutTaskFrame));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsFinished = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.AutoScroll = true;
            this._splitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitContainer.Panel1.MinSize = 200;
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._gridLayout);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(824, 456);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 3;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this.navBarGroup1;
            this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer1);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            this._navBarCtrl.Size = new System.Drawing.Size(197, 450);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SingleClick;
            this._navBarCtrl.StoreDefaultPaintStyleName = true;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "时间";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 215;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.SmallImage")));
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 208);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = 0;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.今天;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "开单时间";
            timeColumn2.FieldName = "DeliveryDate";
            timeColumn2.Text = "交付时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _gridLayout
            // 
            this._gridLayout.AllowCustomizationMenu = false;
            this._gridLayout.Controls.Add(this._pagingToolbar);
            this._gridLayout.Controls.Add(this._demoHintLabel);
            this._gridLayout.Controls.Add(this._grid);
            this._gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridLayout.Location = new System.Drawing.Point(0, 5);
            this._gridLayout.Name = "_gridLayout";
            this._gridLayout.Root = this.layoutControlGroup1;
            this._gridLayout.Size = new System.Drawing.Size(614, 446);
            this._gridLayout.TabIndex = 1;
            this._gridLayout.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(610, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this._gridLayout;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            gridLevelNode1.RelationName = "Level1";
            this._grid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(610, 381);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colOrder,
            this._colClient,
            this._colContact,
            this._colName,
            this._colTotalPrice,
            this._colSignedBy,
            this._colSignedDate,
            this._colDeliveryDate,
            this._colIsFinished,
            this._colRemark});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            this._colId.Caption = "编号";
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.OptionsColumn.AllowEdit = false;
            this._colId.OptionsColumn.ReadOnly = true;
            this._colId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            this._colId.Width = 120;
            // 
            // _colOrder
            // 
            this._colOrder.Caption = "相关订单";
            this._colOrder.ColumnEdit = this._colOrderEdit;
            this._colOrder.FieldName = "OrderId";
            this._colOrder.Name = "_colOrder";
            this._colOrder.OptionsColumn.ReadOnly = true;
            this._colOrder.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrder.Visible = true;
            this._colOrder.VisibleIndex = 1;
            this._colOrder.Width = 120;
            // 
            // _colOrderEdit
            // 
            this._colOrderEdit.AutoHeight = false;
            this._colOrderEdit.Name = "_colOrderEdit";
            this._colOrderEdit.SingleClick = true;
            // 
            // _colClient
            // 
            this._colClient.Caption = "供应商";
            this._colClient.FieldName = "SupplierName";
            this._colClient.Name = "_colClient";
            this._colClient.OptionsColumn.AllowEdit = false;
            this._colClient.OptionsColumn.ReadOnly = true;
            this._colClient.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClient.Visible = true;
            this._colClient.VisibleIndex = 2;
            this._colClient.Width = 90;
            // 
            // _colContact
            // 
            this._colContact.Caption = "联系人";
            this._colContact.FieldName = "ContactName";
            this._colContact.Name = "_colContact";
            this._colContact.OptionsColumn.AllowEdit = false;
            this._colContact.OptionsColumn.ReadOnly = true;
            this._colContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colContact.Visible = true;
            this._colContact.VisibleIndex = 3;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsColumn.AllowEdit = false;
            this._colName.OptionsColumn.ReadOnly = true;
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 4;
            this._colName.Width = 90;
            // 
            // _colTotalPrice
            // 
            this._colTotalPrice.Caption = "总价";
            this._colTotalPrice.FieldName = "TotalPrice";
            this._colTotalPrice.Name = "_colTotalPrice";
            this._colTotalPrice.OptionsColumn.AllowEdit = false;
            this._colTotalPrice.OptionsColumn.ReadOnly = true;
            this._colTotalPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "{0:c2}")});
            this._colTotalPrice.Visible = true;
            this._colTotalPrice.VisibleIndex = 5;
            // 
            // _colSignedBy
            // 
            this._colSignedBy.Caption = "开单人员";
            this._colSignedBy.FieldName = "SignedBy";
            this._colSignedBy.Name = "_colSignedBy";
            this._colSignedBy.OptionsColumn.AllowEdit = false;
            this._colSignedBy.OptionsColumn.ReadOnly = true;
            this._colSignedBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedBy.Visible = true;
            this._colSignedBy.VisibleIndex = 6;
            this._colSignedBy.Width = 101;
            // 
            // _colSignedDate
            // 
            this._colSignedDate.Caption = "开单时间";
            this._colSignedDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colSignedDate.FieldName = "SignedDate";
            this._colSignedDate.Name = "_colSignedDate";
            this._colSignedDate.OptionsColumn.AllowEdit = false;
            this._colSignedDate.OptionsColumn.ReadOnly = true;
            this._colSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedDate.Visible = true;
            this._colSignedDate.VisibleIndex = 8;
            this._colSignedDate.Width = 145;
            // 
            // _colDeliveryDate
            // 
            this._colDeliveryDate.Caption = "交付时间";
            this._colDeliveryDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colDeliveryDate.FieldName = "DeliveryDate";
            this._colDeliveryDate.Name = "_colDeliveryDate";
            this._colDeliveryDate.OptionsColumn.AllowEdit = false;
            this._colDeliveryDate.OptionsColumn.ReadOnly = true;
            this._colDeliveryDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDeliveryDate.Visible = true;
            this._colDeliveryDate.VisibleIndex = 9;
            this._colDeliveryDate.Width = 151;
            // 
            // _colIsFinished
            // 
            this._colIsFinished.Caption = "是否完成";
            this._colIsFinished.FieldName = "IsFinished";
            this._colIsFinished.Name = "_colIsFinished";
            this._colIsFinished.OptionsColumn.AllowEdit = false;
            this._colIsFinished.OptionsColumn.ReadOnly = true;
            this._colIsFinished.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsFinished.Visible = true;
            this._colIsFinished.VisibleIndex = 7;
            this._colIsFinished.Width = 60;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsColumn.AllowEdit = false;
            this._colRemark.OptionsColumn.ReadOnly = true;
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 10;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(614, 446);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(614, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "历史外协单列表";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(614, 385);
            this.layoutControlItem2.Text = "历史外协单列表";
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
            this._pagingToolbarItem.Size = new System.Drawing.Size(614, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // HistoryOutTaskFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "HistoryOutTaskFrame";
            this.Size = new System.Drawing.Size(824, 456);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn _colClient;
        private DevExpress.XtraGrid.Columns.GridColumn _colContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsFinished;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private GalvaDor.Core.OutSourcedTaskCollection _ostList = new GalvaDor.Core.OutSourcedTaskCollection();
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderEdit;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;

    }
}
