namespace TorneDex.Gui.CoreFrame
{
    partial class InvoiceFrame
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
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn1 = new TorneDex.Gui.FilterPanes.FilterColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn2 = new TorneDex.Gui.FilterPanes.FilterColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn3 = new TorneDex.Gui.FilterPanes.FilterColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn4 = new TorneDex.Gui.FilterPanes.FilterColumn();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._customFilter = new TorneDex.Gui.FilterPanes.CustomFilterPane();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this._querySplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this.xpoInvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colInvoiceKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colInvoiceHead = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colInvoiceState = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHanldeBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).BeginInit();
            this._querySplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoInvoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "开票时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(189, 208);
            this.navBarGroupControlContainer2.TabIndex = 1;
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
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this.navBarGroup1;
            this._navBarCtrl.AllowSelectedLink = true;
            this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer2);
            this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer1);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            this._navBarCtrl.Size = new System.Drawing.Size(197, 627);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._customFilter);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 271);
            this.navBarGroupControlContainer1.TabIndex = 2;
            // 
            // _customFilter
            // 
            this._customFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            filterColumn1.FieldName = "ClientName";
            filterColumn1.IsString = true;
            filterColumn1.Text = "客户";
            filterColumn2.FieldName = "InvoiceHead";
            filterColumn2.IsString = true;
            filterColumn2.Text = "票面单位";
            filterColumn3.FieldName = "InvoiceType";
            filterColumn3.IsString = true;
            filterColumn3.Text = "类型";
            filterColumn4.FieldName = "Amount";
            filterColumn4.IsString = false;
            filterColumn4.Text = "金额";
            this._customFilter.Columns.Add(filterColumn1);
            this._customFilter.Columns.Add(filterColumn2);
            this._customFilter.Columns.Add(filterColumn3);
            this._customFilter.Columns.Add(filterColumn4);
            this._customFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._customFilter.EntityType = null;
            this._customFilter.Location = new System.Drawing.Point(0, 0);
            this._customFilter.Name = "_customFilter";
            this._customFilter.Size = new System.Drawing.Size(189, 271);
            this._customFilter.TabIndex = 0;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "自定义查询";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 278;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // _querySplitContainer
            // 
            this._querySplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._querySplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._querySplitContainer.Location = new System.Drawing.Point(0, 0);
            this._querySplitContainer.Name = "_querySplitContainer";
            // 
            // _querySplitContainer.Panel1
            // 
            this._querySplitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._querySplitContainer.Panel1.MinSize = 200;
            this._querySplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._querySplitContainer.Panel1.Text = "Panel1";
            // 
            // _querySplitContainer.Panel2
            // 
            this._querySplitContainer.Panel2.Controls.Add(this._gridLayout);
            this._querySplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._querySplitContainer.Panel2.Text = "Panel2";
            this._querySplitContainer.Size = new System.Drawing.Size(994, 633);
            this._querySplitContainer.SplitterPosition = 200;
            this._querySplitContainer.TabIndex = 5;
            this._querySplitContainer.Text = "splitContainerControl1";
            // 
            // _gridLayout
            // 
            this._gridLayout.AllowCustomizationMenu = false;
            this._gridLayout.Controls.Add(this._grid);
            this._gridLayout.Controls.Add(this._pagingToolbar);
            this._gridLayout.Controls.Add(this._demoHintLabel);
            this._gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridLayout.Location = new System.Drawing.Point(0, 7);
            this._gridLayout.Name = "_gridLayout";
            this._gridLayout.Root = this.layoutControlGroup1;
            this._gridLayout.Size = new System.Drawing.Size(782, 619);
            this._gridLayout.TabIndex = 1;
            this._gridLayout.Text = "layoutControl1";
            // 
            // _grid
            // 
            this._grid.DataSource = this.xpoInvoiceBindingSource;
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(778, 554);
            this._grid.TabIndex = 6;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // xpoInvoiceBindingSource
            // 
            this.xpoInvoiceBindingSource.DataSource = typeof(global::EvmeZa.XpoBuffer.XpoInvoice);
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colInvoiceKey,
            this._colInvoiceHead,
            this._colInvoiceType,
            this._colInvoiceState,
            this._colHanldeBy,
            this._colTime,
            this._colAmount,
            this._colClientName,
            this._colRemark});
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colInvoiceKey
            // 
            this._colInvoiceKey.Caption = "发票号";
            this._colInvoiceKey.FieldName = "InvoiceKey";
            this._colInvoiceKey.Name = "_colInvoiceKey";
            this._colInvoiceKey.OptionsColumn.AllowEdit = false;
            this._colInvoiceKey.OptionsColumn.ReadOnly = true;
            this._colInvoiceKey.Visible = true;
            this._colInvoiceKey.VisibleIndex = 0;
            this._colInvoiceKey.Width = 143;
            // 
            // _colInvoiceHead
            // 
            this._colInvoiceHead.Caption = "票面单位";
            this._colInvoiceHead.FieldName = "InvoiceHead";
            this._colInvoiceHead.Name = "_colInvoiceHead";
            this._colInvoiceHead.OptionsColumn.AllowEdit = false;
            this._colInvoiceHead.OptionsColumn.ReadOnly = true;
            this._colInvoiceHead.Visible = true;
            this._colInvoiceHead.VisibleIndex = 1;
            this._colInvoiceHead.Width = 143;
            // 
            // _colInvoiceType
            // 
            this._colInvoiceType.Caption = "发票类型";
            this._colInvoiceType.FieldName = "InvoiceType";
            this._colInvoiceType.Name = "_colInvoiceType";
            this._colInvoiceType.OptionsColumn.AllowEdit = false;
            this._colInvoiceType.OptionsColumn.ReadOnly = true;
            this._colInvoiceType.Visible = true;
            this._colInvoiceType.VisibleIndex = 2;
            this._colInvoiceType.Width = 104;
            // 
            // _colInvoiceState
            // 
            this._colInvoiceState.Caption = "发票状态";
            this._colInvoiceState.FieldName = "InvoiceState";
            this._colInvoiceState.Name = "_colInvoiceState";
            this._colInvoiceState.OptionsColumn.AllowEdit = false;
            this._colInvoiceState.OptionsColumn.ReadOnly = true;
            this._colInvoiceState.Visible = true;
            this._colInvoiceState.VisibleIndex = 3;
            this._colInvoiceState.Width = 72;
            // 
            // _colHanldeBy
            // 
            this._colHanldeBy.Caption = "经手人";
            this._colHanldeBy.FieldName = "HandleBy";
            this._colHanldeBy.Name = "_colHanldeBy";
            this._colHanldeBy.OptionsColumn.AllowEdit = false;
            this._colHanldeBy.OptionsColumn.ReadOnly = true;
            this._colHanldeBy.Visible = true;
            this._colHanldeBy.VisibleIndex = 6;
            this._colHanldeBy.Width = 73;
            // 
            // _colTime
            // 
            this._colTime.Caption = "开票时间";
            this._colTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colTime.FieldName = "Time";
            this._colTime.Name = "_colTime";
            this._colTime.OptionsColumn.AllowEdit = false;
            this._colTime.OptionsColumn.ReadOnly = true;
            this._colTime.Visible = true;
            this._colTime.VisibleIndex = 5;
            this._colTime.Width = 127;
            // 
            // _colAmount
            // 
            this._colAmount.Caption = "金额";
            this._colAmount.FieldName = "Amount";
            this._colAmount.Name = "_colAmount";
            this._colAmount.OptionsColumn.AllowEdit = false;
            this._colAmount.OptionsColumn.ReadOnly = true;
            this._colAmount.Visible = true;
            this._colAmount.VisibleIndex = 7;
            this._colAmount.Width = 127;
            // 
            // _colClientName
            // 
            this._colClientName.Caption = "客户名称";
            this._colClientName.FieldName = "ClientName";
            this._colClientName.Name = "_colClientName";
            this._colClientName.OptionsColumn.AllowEdit = false;
            this._colClientName.OptionsColumn.ReadOnly = true;
            this._colClientName.Visible = true;
            this._colClientName.VisibleIndex = 4;
            this._colClientName.Width = 205;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsColumn.AllowEdit = false;
            this._colRemark.OptionsColumn.ReadOnly = true;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 8;
            this._colRemark.Width = 144;
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(778, 31);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this._pagingToolbarItem,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(782, 619);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(782, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(782, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._grid;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(782, 558);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // InvoiceFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._querySplitContainer);
            this.Name = "InvoiceFrame";
            this.Size = new System.Drawing.Size(994, 633);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).EndInit();
            this._querySplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoInvoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraEditors.SplitContainerControl _querySplitContainer;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private TorneDex.Gui.FilterPanes.CustomFilterPane _customFilter;
        private DevExpress.XtraGrid.GridControl _grid;
        private System.Windows.Forms.BindingSource xpoInvoiceBindingSource;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colInvoiceKey;
        private DevExpress.XtraGrid.Columns.GridColumn _colInvoiceHead;
        private DevExpress.XtraGrid.Columns.GridColumn _colHanldeBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn _colInvoiceState;
        private DevExpress.XtraGrid.Columns.GridColumn _colInvoiceType;
    }
}
