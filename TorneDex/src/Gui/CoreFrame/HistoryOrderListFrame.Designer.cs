namespace TorneDex.Gui.CoreFrame {
    partial class HistoryOrderListFrame {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupControlContainer;
        private FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colClient;
        private DevExpress.XtraGrid.Columns.GridColumn _colContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn _colState;
        private DevExpress.XtraGrid.Columns.GridColumn _colProgress;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrintRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _colPostPrintRequirement;
        private DevExpress.XtraGrid.Columns.GridColumn _colOddAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsFinished;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsDiscarded;
        private DevExpress.XtraGrid.Columns.GridColumn _colQualityCheckWorker;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _col标售;
        private DevExpress.XtraGrid.Columns.GridColumn _col实收;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private FilterPanes.CustomFilterPane _customFilter;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsDelivered;
        private DevExpress.XtraGrid.Columns.GridColumn _col已现收;
        private DevExpress.XtraGrid.Columns.GridColumn _col已记账;
        private DevExpress.XtraGrid.Columns.GridColumn _col抹零;
        private DevExpress.XtraGrid.Columns.GridColumn _colTag;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraGrid.Columns.GridColumn _col实售;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryOrderListFrame));
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn1 = new TorneDex.Gui.FilterPanes.FilterColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn2 = new TorneDex.Gui.FilterPanes.FilterColumn();
            TorneDex.Gui.FilterPanes.FilterColumn filterColumn3 = new TorneDex.Gui.FilterPanes.FilterColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._customFilter = new TorneDex.Gui.FilterPanes.CustomFilterPane();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDeliveryRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPostPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOddAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsFinished = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsDiscarded = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colQualityCheckWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col标售 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col实售 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col实收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col已现收 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col已记账 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._col抹零 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this._timeNavGroupControlContainer.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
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
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._gridLayout);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(985, 678);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 2;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this._timeNavGroup;
            this._navBar.AllowSelectedLink = true;
            // 
            // 
            // 
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Controls.Add(this._timeNavGroupControlContainer);
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup,
            this.navBarGroup1});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            // 
            // 
            // 
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.OptionsNavPane.ShowOverflowButton = false;
            this._navBar.OptionsNavPane.ShowOverflowPanel = false;
            this._navBar.OptionsNavPane.ShowSplitter = false;
            this._navBar.Size = new System.Drawing.Size(197, 672);
            this._navBar.StoreDefaultPaintStyleName = true;
            this._navBar.TabIndex = 1;
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "时间";
            this._timeNavGroup.ControlContainer = this._timeNavGroupControlContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 215;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            this._timeNavGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("_timeNavGroup.SmallImage")));
            // 
            // _timeNavGroupControlContainer
            // 
            this._timeNavGroupControlContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupControlContainer.Name = "_timeNavGroupControlContainer";
            this._timeNavGroupControlContainer.Size = new System.Drawing.Size(189, 208);
            this._timeNavGroupControlContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "开单时间";
            timeColumn2.FieldName = "DeliveryDate";
            timeColumn2.Text = "完成时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._customFilter);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 257);
            this.navBarGroupControlContainer1.TabIndex = 1;
            // 
            // _customFilter
            // 
            this._customFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            filterColumn1.FieldName = "Name";
            filterColumn1.IsString = true;
            filterColumn1.Text = "项目名称";
            filterColumn2.FieldName = "ClientName";
            filterColumn2.IsString = true;
            filterColumn2.Text = "客户";
            filterColumn3.FieldName = "Contact";
            filterColumn3.IsString = true;
            filterColumn3.Text = "联系人";
            this._customFilter.Columns.Add(filterColumn1);
            this._customFilter.Columns.Add(filterColumn2);
            this._customFilter.Columns.Add(filterColumn3);
            this._customFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._customFilter.EntityType = null;
            this._customFilter.Location = new System.Drawing.Point(0, 0);
            this._customFilter.Margin = new System.Windows.Forms.Padding(0);
            this._customFilter.Name = "_customFilter";
            this._customFilter.Size = new System.Drawing.Size(189, 257);
            this._customFilter.TabIndex = 3;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "组合查询";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 264;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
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
            this._gridLayout.Size = new System.Drawing.Size(775, 668);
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
            this._pagingToolbar.Size = new System.Drawing.Size(771, 31);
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
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(771, 603);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colOrderId,
            this._colName,
            this._colTag,
            this._colClient,
            this._colContact,
            this._colFeature,
            this._colState,
            this._colProgress,
            this._colDeliveryDate,
            this._colDeliveryRequirement,
            this._colSignedBy,
            this._colSignedDate,
            this._colPrintRequirement,
            this._colPostPrintRequirement,
            this._colOddAmount,
            this._colIsFinished,
            this._colRemark,
            this._colIsDiscarded,
            this._colIsDelivered,
            this._colQualityCheckWorker,
            this._colHandledBy,
            this._col标售,
            this._col实售,
            this._col实收,
            this._col已现收,
            this._col已记账,
            this._col抹零});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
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
            // _colOrderId
            // 
            this._colOrderId.Caption = "订单编号";
            this._colOrderId.FieldName = "Id";
            this._colOrderId.Name = "_colOrderId";
            this._colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderId.Visible = true;
            this._colOrderId.VisibleIndex = 0;
            this._colOrderId.Width = 126;
            // 
            // _colName
            // 
            this._colName.Caption = "项目名称";
            this._colName.FieldName = "Name";
            this._colName.MaxWidth = 300;
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            this._colName.Width = 234;
            // 
            // _colTag
            // 
            this._colTag.Caption = "标签";
            this._colTag.FieldName = "Tag";
            this._colTag.Name = "_colTag";
            this._colTag.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colTag.Visible = true;
            this._colTag.VisibleIndex = 2;
            this._colTag.Width = 90;
            // 
            // _colClient
            // 
            this._colClient.Caption = "客户";
            this._colClient.FieldName = "ClientName";
            this._colClient.Name = "_colClient";
            this._colClient.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClient.Visible = true;
            this._colClient.VisibleIndex = 3;
            this._colClient.Width = 160;
            // 
            // _colContact
            // 
            this._colContact.Caption = "联系人";
            this._colContact.FieldName = "Contact";
            this._colContact.Name = "_colContact";
            this._colContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colContact.Visible = true;
            this._colContact.VisibleIndex = 4;
            // 
            // _colFeature
            // 
            this._colFeature.Caption = "特征";
            this._colFeature.FieldName = "Feature";
            this._colFeature.Name = "_colFeature";
            this._colFeature.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colState
            // 
            this._colState.Caption = "状态";
            this._colState.FieldName = "State";
            this._colState.Name = "_colState";
            this._colState.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colProgress
            // 
            this._colProgress.Caption = "进度";
            this._colProgress.FieldName = "Progress";
            this._colProgress.Name = "_colProgress";
            this._colProgress.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colDeliveryDate
            // 
            this._colDeliveryDate.Caption = "完成时间";
            this._colDeliveryDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colDeliveryDate.FieldName = "DeliveryDate";
            this._colDeliveryDate.Name = "_colDeliveryDate";
            this._colDeliveryDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDeliveryDate.Visible = true;
            this._colDeliveryDate.VisibleIndex = 5;
            this._colDeliveryDate.Width = 120;
            // 
            // _colDeliveryRequirement
            // 
            this._colDeliveryRequirement.Caption = "交付要求";
            this._colDeliveryRequirement.FieldName = "DeliveryRequirement";
            this._colDeliveryRequirement.Name = "_colDeliveryRequirement";
            this._colDeliveryRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colSignedBy
            // 
            this._colSignedBy.Caption = "开单人员";
            this._colSignedBy.FieldName = "SignedBy";
            this._colSignedBy.Name = "_colSignedBy";
            this._colSignedBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedBy.Visible = true;
            this._colSignedBy.VisibleIndex = 6;
            // 
            // _colSignedDate
            // 
            this._colSignedDate.Caption = "开单时间";
            this._colSignedDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colSignedDate.FieldName = "SignedDate";
            this._colSignedDate.Name = "_colSignedDate";
            this._colSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSignedDate.Visible = true;
            this._colSignedDate.VisibleIndex = 7;
            this._colSignedDate.Width = 120;
            // 
            // _colPrintRequirement
            // 
            this._colPrintRequirement.Caption = "打印要求";
            this._colPrintRequirement.FieldName = "PrintRequirement";
            this._colPrintRequirement.Name = "_colPrintRequirement";
            this._colPrintRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colPostPrintRequirement
            // 
            this._colPostPrintRequirement.Caption = "印后要求";
            this._colPostPrintRequirement.FieldName = "PostPrintRequirement";
            this._colPostPrintRequirement.Name = "_colPostPrintRequirement";
            this._colPostPrintRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colOddAmount
            // 
            this._colOddAmount.Caption = "抹零";
            this._colOddAmount.FieldName = "抹零";
            this._colOddAmount.Name = "_colOddAmount";
            this._colOddAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colIsFinished
            // 
            this._colIsFinished.Caption = "已完成";
            this._colIsFinished.FieldName = "IsFinished";
            this._colIsFinished.Name = "_colIsFinished";
            this._colIsFinished.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsFinished.Visible = true;
            this._colIsFinished.VisibleIndex = 8;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // _colIsDiscarded
            // 
            this._colIsDiscarded.Caption = "已废弃";
            this._colIsDiscarded.FieldName = "IsDiscarded";
            this._colIsDiscarded.Name = "_colIsDiscarded";
            this._colIsDiscarded.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsDiscarded.Visible = true;
            this._colIsDiscarded.VisibleIndex = 9;
            // 
            // _colIsDelivered
            // 
            this._colIsDelivered.Caption = "已交付";
            this._colIsDelivered.FieldName = "IsDelivered";
            this._colIsDelivered.Name = "_colIsDelivered";
            this._colIsDelivered.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colIsDelivered.Visible = true;
            this._colIsDelivered.VisibleIndex = 10;
            // 
            // _colQualityCheckWorker
            // 
            this._colQualityCheckWorker.Caption = "质检负责人";
            this._colQualityCheckWorker.FieldName = "QualityCheckWorker";
            this._colQualityCheckWorker.Name = "_colQualityCheckWorker";
            this._colQualityCheckWorker.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colQualityCheckWorker.Visible = true;
            this._colQualityCheckWorker.VisibleIndex = 11;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "当前处理";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 12;
            // 
            // _col标售
            // 
            this._col标售.Caption = "标售";
            this._col标售.DisplayFormat.FormatString = "c2";
            this._col标售.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col标售.FieldName = "标售";
            this._col标售.Name = "_col标售";
            this._col标售.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col标售.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "标售", "{0:c2}")});
            this._col标售.Visible = true;
            this._col标售.VisibleIndex = 13;
            // 
            // _col实售
            // 
            this._col实售.Caption = "实售";
            this._col实售.DisplayFormat.FormatString = "c2";
            this._col实售.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col实售.FieldName = "实售";
            this._col实售.Name = "_col实售";
            this._col实售.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col实售.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "实售", "{0:c2}")});
            this._col实售.Visible = true;
            this._col实售.VisibleIndex = 14;
            // 
            // _col实收
            // 
            this._col实收.Caption = "实收";
            this._col实收.DisplayFormat.FormatString = "c2";
            this._col实收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col实收.FieldName = "实收";
            this._col实收.Name = "_col实收";
            this._col实收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._col实收.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "实收", "{0:c2}")});
            this._col实收.Visible = true;
            this._col实收.VisibleIndex = 15;
            // 
            // _col已现收
            // 
            this._col已现收.Caption = "已现收";
            this._col已现收.DisplayFormat.FormatString = "c2";
            this._col已现收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col已现收.FieldName = "已现收";
            this._col已现收.Name = "_col已现收";
            this._col已现收.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "已现收", "{0:c2}")});
            this._col已现收.Visible = true;
            this._col已现收.VisibleIndex = 16;
            // 
            // _col已记账
            // 
            this._col已记账.Caption = "已记账";
            this._col已记账.DisplayFormat.FormatString = "c2";
            this._col已记账.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col已记账.FieldName = "已记账";
            this._col已记账.Name = "_col已记账";
            this._col已记账.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "已记账", "{0:c2}")});
            this._col已记账.Visible = true;
            this._col已记账.VisibleIndex = 17;
            // 
            // _col抹零
            // 
            this._col抹零.Caption = "抹零";
            this._col抹零.DisplayFormat.FormatString = "c2";
            this._col抹零.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._col抹零.FieldName = "抹零";
            this._col抹零.Name = "_col抹零";
            this._col抹零.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "抹零", "{0:c2}")});
            this._col抹零.Visible = true;
            this._col抹零.VisibleIndex = 18;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(775, 668);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(775, 26);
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
            this.layoutControlItem2.CustomizationFormText = "历史订单列表";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(775, 607);
            this.layoutControlItem2.Text = "历史订单列表";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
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
            this._pagingToolbarItem.Size = new System.Drawing.Size(775, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // HistoryOrderListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "HistoryOrderListFrame";
            this.Size = new System.Drawing.Size(985, 678);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this._timeNavGroupControlContainer.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
