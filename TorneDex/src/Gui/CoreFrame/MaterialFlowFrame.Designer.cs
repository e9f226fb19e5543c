namespace TorneDex.Gui.CoreFrame
{
    partial class MaterialFlowFrame
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
			this._grid = new DevExpress.XtraGrid.GridControl();
			this.materialFlowBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDirection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaterialFlowTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMaterialFlowNam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAudit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
			this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this._querySplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
			this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.materialFlowBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
			this._navBarCtrl.SuspendLayout();
			this.navBarGroupControlContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).BeginInit();
			this._querySplitContainer.SuspendLayout();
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
			this._grid.DataSource = this.materialFlowBindingSource;
			this._grid.Location = new System.Drawing.Point(2, 56);
			this._grid.MainView = this._gridView;
			this._grid.Name = "_grid";
			this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderIdEdit});
			this._grid.ShowOnlyPredefinedDetails = true;
			this._grid.Size = new System.Drawing.Size(669, 423);
			this._grid.TabIndex = 0;
			this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
			// 
			// materialFlowBindingSource
			// 
			this.materialFlowBindingSource.DataSource = typeof(GalvaDor.Core.MaterialFlow);
			// 
			// _gridView
			// 
			this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDirection,
            this.colTime,
            this.colHandledBy,
            this.colSupplierID,
            this.colSupplierName,
            this.colContactID,
            this.colContactName,
            this.colRemark,
            this.colId,
            this.colMaterialFlowTotalPrice,
            this.colMaterialFlowNam,
            this.colAuditHandle,
            this.colIsAudit,
            this.colAuditTime});
			this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this._gridView.GridControl = this._grid;
			this._gridView.Name = "_gridView";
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
			this._gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colDirection
			// 
			this.colDirection.FieldName = "Direction";
			this.colDirection.Name = "colDirection";
			this.colDirection.OptionsColumn.AllowEdit = false;
			this.colDirection.Width = 68;
			// 
			// colTime
			// 
			this.colTime.Caption = "时间";
			this.colTime.FieldName = "Time";
			this.colTime.Name = "colTime";
			this.colTime.OptionsColumn.AllowEdit = false;
			this.colTime.OptionsColumn.ReadOnly = true;
			this.colTime.Visible = true;
			this.colTime.VisibleIndex = 4;
			this.colTime.Width = 105;
			// 
			// colHandledBy
			// 
			this.colHandledBy.Caption = "经手人";
			this.colHandledBy.FieldName = "HandledBy";
			this.colHandledBy.Name = "colHandledBy";
			this.colHandledBy.OptionsColumn.AllowEdit = false;
			this.colHandledBy.OptionsColumn.ReadOnly = true;
			this.colHandledBy.Visible = true;
			this.colHandledBy.VisibleIndex = 3;
			this.colHandledBy.Width = 74;
			// 
			// colSupplierID
			// 
			this.colSupplierID.Caption = "供应商ID";
			this.colSupplierID.FieldName = "SupplierId";
			this.colSupplierID.Name = "colSupplierID";
			this.colSupplierID.OptionsColumn.AllowEdit = false;
			this.colSupplierID.OptionsColumn.ReadOnly = true;
			// 
			// colSupplierName
			// 
			this.colSupplierName.Caption = "供应商";
			this.colSupplierName.FieldName = "SupplierName";
			this.colSupplierName.Name = "colSupplierName";
			this.colSupplierName.OptionsColumn.AllowEdit = false;
			this.colSupplierName.OptionsColumn.ReadOnly = true;
			this.colSupplierName.Visible = true;
			this.colSupplierName.VisibleIndex = 8;
			this.colSupplierName.Width = 130;
			// 
			// colContactID
			// 
			this.colContactID.Caption = "联系人ID";
			this.colContactID.FieldName = "ContactId";
			this.colContactID.Name = "colContactID";
			this.colContactID.OptionsColumn.AllowEdit = false;
			this.colContactID.OptionsColumn.ReadOnly = true;
			// 
			// colContactName
			// 
			this.colContactName.Caption = "联系人";
			this.colContactName.FieldName = "ContactName";
			this.colContactName.Name = "colContactName";
			this.colContactName.OptionsColumn.AllowEdit = false;
			this.colContactName.OptionsColumn.ReadOnly = true;
			this.colContactName.Visible = true;
			this.colContactName.VisibleIndex = 9;
			this.colContactName.Width = 96;
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.FieldName = "Remark";
			this.colRemark.Name = "colRemark";
			this.colRemark.OptionsColumn.AllowEdit = false;
			this.colRemark.OptionsColumn.ReadOnly = true;
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 10;
			this.colRemark.Width = 97;
			// 
			// colId
			// 
			this.colId.Caption = "ID";
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.OptionsColumn.AllowEdit = false;
			this.colId.OptionsColumn.ReadOnly = true;
			this.colId.Visible = true;
			this.colId.VisibleIndex = 0;
			this.colId.Width = 124;
			// 
			// colMaterialFlowTotalPrice
			// 
			this.colMaterialFlowTotalPrice.Caption = "材料总价";
			this.colMaterialFlowTotalPrice.Name = "colMaterialFlowTotalPrice";
			this.colMaterialFlowTotalPrice.OptionsColumn.AllowEdit = false;
			this.colMaterialFlowTotalPrice.OptionsColumn.ReadOnly = true;
			this.colMaterialFlowTotalPrice.Visible = true;
			this.colMaterialFlowTotalPrice.VisibleIndex = 2;
			this.colMaterialFlowTotalPrice.Width = 169;
			// 
			// colMaterialFlowNam
			// 
			this.colMaterialFlowNam.Caption = "明细";
			this.colMaterialFlowNam.FieldName = "MaterialFlowName";
			this.colMaterialFlowNam.Name = "colMaterialFlowNam";
			this.colMaterialFlowNam.OptionsColumn.AllowEdit = false;
			this.colMaterialFlowNam.OptionsColumn.ReadOnly = true;
			this.colMaterialFlowNam.Visible = true;
			this.colMaterialFlowNam.VisibleIndex = 1;
			this.colMaterialFlowNam.Width = 231;
			// 
			// colAuditHandle
			// 
			this.colAuditHandle.Caption = "审核人";
			this.colAuditHandle.FieldName = "AuditHandle";
			this.colAuditHandle.Name = "colAuditHandle";
			this.colAuditHandle.OptionsColumn.AllowEdit = false;
			this.colAuditHandle.OptionsColumn.ReadOnly = true;
			this.colAuditHandle.Visible = true;
			this.colAuditHandle.VisibleIndex = 5;
			this.colAuditHandle.Width = 71;
			// 
			// colIsAudit
			// 
			this.colIsAudit.Caption = "审核";
			this.colIsAudit.FieldName = "IsAudited";
			this.colIsAudit.Name = "colIsAudit";
			this.colIsAudit.OptionsColumn.AllowEdit = false;
			this.colIsAudit.OptionsColumn.ReadOnly = true;
			this.colIsAudit.Visible = true;
			this.colIsAudit.VisibleIndex = 7;
			this.colIsAudit.Width = 73;
			// 
			// colAuditTime
			// 
			this.colAuditTime.Caption = "审核时间";
			this.colAuditTime.FieldName = "AuditTime";
			this.colAuditTime.Name = "colAuditTime";
			this.colAuditTime.OptionsColumn.AllowEdit = false;
			this.colAuditTime.OptionsColumn.ReadOnly = true;
			this.colAuditTime.Visible = true;
			this.colAuditTime.VisibleIndex = 6;
			this.colAuditTime.Width = 91;
			// 
			// _colOrderIdEdit
			// 
			this._colOrderIdEdit.AutoHeight = false;
			this._colOrderIdEdit.Name = "_colOrderIdEdit";
			this._colOrderIdEdit.SingleClick = true;
			// 
			// _timeFilterPane
			// 
			this._timeFilterPane.ActiveColumnIndex = -1;
			this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
			this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this._timeFilterPane.Appearance.Options.UseBackColor = true;
			timeColumn2.FieldName = "Time";
			timeColumn2.Text = "时间";
			this._timeFilterPane.Columns.Add(timeColumn2);
			this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
			this._timeFilterPane.EntityType = null;
			this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
			this._timeFilterPane.Name = "_timeFilterPane";
			this._timeFilterPane.Size = new System.Drawing.Size(189, 208);
			this._timeFilterPane.TabIndex = 0;
			// 
			// _navBarCtrl
			// 
			this._navBarCtrl.ActiveGroup = this.navBarGroup1;
			this._navBarCtrl.AllowSelectedLink = true;
			this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer2);
			this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
			this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
			this._navBarCtrl.Name = "_navBarCtrl";
			this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
			this._navBarCtrl.Size = new System.Drawing.Size(197, 489);
			this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.Buttons;
			this._navBarCtrl.TabIndex = 0;
			this._navBarCtrl.Text = "navBarControl1";
			// 
			// navBarGroup1
			// 
			this.navBarGroup1.Caption = "时间";
			this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.GroupClientHeight = 215;
			this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// navBarGroupControlContainer2
			// 
			this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
			this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
			this.navBarGroupControlContainer2.Size = new System.Drawing.Size(189, 208);
			this.navBarGroupControlContainer2.TabIndex = 1;
			// 
			// _querySplitContainer
			// 
			this._querySplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this._querySplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._querySplitContainer.Location = new System.Drawing.Point(0, 0);
			this._querySplitContainer.Name = "_querySplitContainer";
			this._querySplitContainer.Panel1.Controls.Add(this._navBarCtrl);
			this._querySplitContainer.Panel1.MinSize = 200;
			this._querySplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this._querySplitContainer.Panel1.Text = "Panel1";
			this._querySplitContainer.Panel2.Controls.Add(this.layoutControl1);
			this._querySplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
			this._querySplitContainer.Panel2.Text = "Panel2";
			this._querySplitContainer.Size = new System.Drawing.Size(885, 495);
			this._querySplitContainer.SplitterPosition = 200;
			this._querySplitContainer.TabIndex = 5;
			this._querySplitContainer.Text = "splitContainerControl1";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AllowCustomizationMenu = false;
			this.layoutControl1.Controls.Add(this._pagingToolbar);
			this.layoutControl1.Controls.Add(this._demoHintLabel);
			this.layoutControl1.Controls.Add(this._grid);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 7);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(673, 481);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(673, 481);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// _demoHintLabelItem
			// 
			this._demoHintLabelItem.Control = this._demoHintLabel;
			this._demoHintLabelItem.CustomizationFormText = "layoutControlItem1";
			this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
			this._demoHintLabelItem.Name = "_demoHintLabelItem";
			this._demoHintLabelItem.Size = new System.Drawing.Size(673, 26);
			this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this._demoHintLabelItem.Text = "_demoHintLabelItem";
			this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
			this._demoHintLabelItem.TextToControlDistance = 0;
			this._demoHintLabelItem.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this._grid;
			this.layoutControlItem2.CustomizationFormText = "材料出入库列表";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 54);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(673, 427);
			this.layoutControlItem2.Text = "材料出入库列表";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextToControlDistance = 0;
			this.layoutControlItem2.TextVisible = false;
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
			this._pagingToolbarItem.Size = new System.Drawing.Size(673, 28);
			this._pagingToolbarItem.Text = "_pagingToolbarItem";
			this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
			this._pagingToolbarItem.TextToControlDistance = 0;
			this._pagingToolbarItem.TextVisible = false;
			// 
			// MaterialFlowFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._querySplitContainer);
			this.Name = "MaterialFlowFrame";
			this.Size = new System.Drawing.Size(885, 495);
			((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.materialFlowBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
			this._navBarCtrl.ResumeLayout(false);
			this.navBarGroupControlContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).EndInit();
			this._querySplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderIdEdit;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.SplitContainerControl _querySplitContainer;
        private System.Windows.Forms.BindingSource materialFlowBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierID;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialFlowTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialFlowNam;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditHandle;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditTime;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
    }
}
