namespace TorneDex.Gui.CoreFrame
{
    partial class CashOutFrame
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
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this.name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.supposedamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.actualamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.handledby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paymethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.outtaskid = new DevExpress.XtraGrid.Columns.GridColumn();
            this._outSourcedTaskItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.taskname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tasksigneddate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CashBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Supplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Contact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._gridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingNavigatorlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._colIsPerinted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this._timeNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingNavigatorlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._gridLayout);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(972, 486);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 1;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this._timeNavGroup;
            this._navBarCtrl.Controls.Add(this._timeNavGroupContainer);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            this._navBarCtrl.Size = new System.Drawing.Size(197, 480);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "日期";
            this._timeNavGroup.ControlContainer = this._timeNavGroupContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 215;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            // 
            // _timeNavGroupContainer
            // 
            this._timeNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupContainer.Name = "_timeNavGroupContainer";
            this._timeNavGroupContainer.Size = new System.Drawing.Size(189, 208);
            this._timeNavGroupContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            this._timeFilterPane.Columns.Add(new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn("Time", "结算时间"));
            this._timeFilterPane.Columns.Add(new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn("OutSourcedTaskSignedDate", "外协开单时间"));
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
            this._gridLayout.Size = new System.Drawing.Size(762, 476);
            this._gridLayout.TabIndex = 2;
            this._gridLayout.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(758, 31);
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
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._outSourcedTaskItemHyperLinkEdit});
            this._grid.Size = new System.Drawing.Size(758, 411);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.name,
            this.supposedamount,
            this.actualamount,
            this.time,
            this.handledby,
            this.paymethod,
            this.outtaskid,
            this.taskname,
            this.tasksigneddate,
            this.CashBillId,
            this.Supplier,
            this.Contact,
            this._colIsPerinted});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.ReadOnly = true;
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
            // name
            // 
            this.name.Caption = "现金名目";
            this.name.FieldName = "Name";
            this.name.Name = "name";
            this.name.OptionsColumn.AllowEdit = false;
            this.name.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.name.Visible = true;
            this.name.VisibleIndex = 0;
            this.name.Width = 97;
            // 
            // supposedamount
            // 
            this.supposedamount.Caption = "应收金额";
            this.supposedamount.FieldName = "SupposedAmount";
            this.supposedamount.Name = "supposedamount";
            this.supposedamount.OptionsColumn.AllowEdit = false;
            this.supposedamount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.supposedamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SupposedAmount", "{0:c2}")});
            this.supposedamount.Visible = true;
            this.supposedamount.VisibleIndex = 1;
            this.supposedamount.Width = 155;
            // 
            // actualamount
            // 
            this.actualamount.Caption = "支付金额";
            this.actualamount.FieldName = "ActualAmount";
            this.actualamount.Name = "actualamount";
            this.actualamount.OptionsColumn.AllowEdit = false;
            this.actualamount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.actualamount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualAmount", "{0:c2}")});
            this.actualamount.Visible = true;
            this.actualamount.VisibleIndex = 2;
            this.actualamount.Width = 89;
            // 
            // time
            // 
            this.time.Caption = "结算时间";
            this.time.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.time.FieldName = "Time";
            this.time.Name = "time";
            this.time.OptionsColumn.AllowEdit = false;
            this.time.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.time.Visible = true;
            this.time.VisibleIndex = 3;
            this.time.Width = 112;
            // 
            // handledby
            // 
            this.handledby.Caption = "经手人";
            this.handledby.FieldName = "HandledBy";
            this.handledby.Name = "handledby";
            this.handledby.OptionsColumn.AllowEdit = false;
            this.handledby.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.handledby.Visible = true;
            this.handledby.VisibleIndex = 4;
            this.handledby.Width = 58;
            // 
            // paymethod
            // 
            this.paymethod.Caption = "支付方式";
            this.paymethod.FieldName = "PayMethod";
            this.paymethod.Name = "paymethod";
            this.paymethod.OptionsColumn.AllowEdit = false;
            this.paymethod.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.paymethod.Visible = true;
            this.paymethod.VisibleIndex = 5;
            this.paymethod.Width = 69;
            // 
            // outtaskid
            // 
            this.outtaskid.Caption = "外协编号";
            this.outtaskid.ColumnEdit = this._outSourcedTaskItemHyperLinkEdit;
            this.outtaskid.FieldName = "OutSourcedTaskId";
            this.outtaskid.Name = "outtaskid";
            this.outtaskid.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.outtaskid.Visible = true;
            this.outtaskid.VisibleIndex = 6;
            this.outtaskid.Width = 159;
            // 
            // _outSourcedTaskItemHyperLinkEdit
            // 
            this._outSourcedTaskItemHyperLinkEdit.AutoHeight = false;
            this._outSourcedTaskItemHyperLinkEdit.Name = "_outSourcedTaskItemHyperLinkEdit";
            this._outSourcedTaskItemHyperLinkEdit.SingleClick = true;
            // 
            // taskname
            // 
            this.taskname.Caption = "外协名称";
            this.taskname.FieldName = "OutSourcedTaskName";
            this.taskname.Name = "taskname";
            this.taskname.OptionsColumn.AllowEdit = false;
            this.taskname.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.taskname.Visible = true;
            this.taskname.VisibleIndex = 7;
            this.taskname.Width = 159;
            // 
            // tasksigneddate
            // 
            this.tasksigneddate.Caption = "外协开单时间";
            this.tasksigneddate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.tasksigneddate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tasksigneddate.FieldName = "OutSourcedTaskSignedDate";
            this.tasksigneddate.Name = "tasksigneddate";
            this.tasksigneddate.OptionsColumn.AllowEdit = false;
            this.tasksigneddate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.tasksigneddate.Visible = true;
            this.tasksigneddate.VisibleIndex = 8;
            this.tasksigneddate.Width = 175;
            // 
            // CashBillId
            // 
            this.CashBillId.Caption = "现付单编号";
            this.CashBillId.FieldName = "Id";
            this.CashBillId.Name = "CashBillId";
            this.CashBillId.OptionsColumn.AllowEdit = false;
            this.CashBillId.Visible = true;
            this.CashBillId.VisibleIndex = 9;
            this.CashBillId.Width = 136;
            // 
            // Supplier
            // 
            this.Supplier.Caption = "外协供应商";
            this.Supplier.FieldName = "SupplierName";
            this.Supplier.Name = "Supplier";
            this.Supplier.OptionsColumn.AllowEdit = false;
            this.Supplier.Visible = true;
            this.Supplier.VisibleIndex = 10;
            this.Supplier.Width = 176;
            // 
            // Contact
            // 
            this.Contact.Caption = "联系人";
            this.Contact.FieldName = "ContactName";
            this.Contact.Name = "Contact";
            this.Contact.OptionsColumn.AllowEdit = false;
            this.Contact.Visible = true;
            this.Contact.VisibleIndex = 11;
            this.Contact.Width = 88;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this._gridLayoutItem,
            this._pagingNavigatorlItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(762, 476);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(762, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _gridLayoutItem
            // 
            this._gridLayoutItem.Control = this._grid;
            this._gridLayoutItem.CustomizationFormText = "现付单列表";
            this._gridLayoutItem.Location = new System.Drawing.Point(0, 61);
            this._gridLayoutItem.Name = "_gridLayoutItem";
            this._gridLayoutItem.Size = new System.Drawing.Size(762, 415);
            this._gridLayoutItem.Text = "现付单列表";
            this._gridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._gridLayoutItem.TextToControlDistance = 0;
            this._gridLayoutItem.TextVisible = false;
            // 
            // _pagingNavigatorlItem
            // 
            this._pagingNavigatorlItem.Control = this._pagingToolbar;
            this._pagingNavigatorlItem.CustomizationFormText = "_pagingNavigatorlItem";
            this._pagingNavigatorlItem.Location = new System.Drawing.Point(0, 26);
            this._pagingNavigatorlItem.Name = "_pagingNavigatorlItem";
            this._pagingNavigatorlItem.Size = new System.Drawing.Size(762, 35);
            this._pagingNavigatorlItem.Text = "_pagingNavigatorlItem";
            this._pagingNavigatorlItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingNavigatorlItem.TextToControlDistance = 0;
            this._pagingNavigatorlItem.TextVisible = false;
            // 
            // _colIsPerinted
            // 
            this._colIsPerinted.Caption = "是否打印";
            this._colIsPerinted.FieldName = "IsPrinted";
            this._colIsPerinted.Name = "_colIsPerinted";
            this._colIsPerinted.Visible = true;
            this._colIsPerinted.VisibleIndex = 12;
            // 
            // CashOutFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "CashOutFrame";
            this.Size = new System.Drawing.Size(972, 486);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this._timeNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingNavigatorlItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem _gridLayoutItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _outSourcedTaskItemHyperLinkEdit;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingNavigatorlItem;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn name;
        private DevExpress.XtraGrid.Columns.GridColumn supposedamount;
        private DevExpress.XtraGrid.Columns.GridColumn actualamount;
        private DevExpress.XtraGrid.Columns.GridColumn time;
        private DevExpress.XtraGrid.Columns.GridColumn handledby;
        private DevExpress.XtraGrid.Columns.GridColumn paymethod;
        private DevExpress.XtraGrid.Columns.GridColumn outtaskid;
        private DevExpress.XtraGrid.Columns.GridColumn taskname;
        private DevExpress.XtraGrid.Columns.GridColumn tasksigneddate;
        private DevExpress.XtraGrid.Columns.GridColumn CashBillId;
        private DevExpress.XtraGrid.Columns.GridColumn Supplier;
        private DevExpress.XtraGrid.Columns.GridColumn Contact;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsPerinted;


    }
}
