namespace TorneDex.Gui.CoreFrame
{
    partial class RefundBillListFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundBillListFrame));
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._handledByFilterEdit = new TorneDex.Gui.Components.FilterTextEdit();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientHandledByFilterEdit = new TorneDex.Gui.Components.FilterTextEdit();
            this._colClientHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientNameFilterEdit = new TorneDex.Gui.Components.FilterTextEdit();
            this._colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._clientNameFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientHandledByFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._handledByFilterItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._basicNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colRefundBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRefundAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRefundTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colIsAudited = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this._timeNavGroupControlContainer.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._handledByFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByFilterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colClientEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this._navBar);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(805, 474);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this._timeNavGroup;
            this._navBar.AllowSelectedLink = true;
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Controls.Add(this._timeNavGroupControlContainer);
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup,
            this._basicNavGroup});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.OptionsNavPane.ShowOverflowButton = false;
            this._navBar.OptionsNavPane.ShowOverflowPanel = false;
            this._navBar.OptionsNavPane.ShowSplitter = false;
            this._navBar.Size = new System.Drawing.Size(197, 468);
            this._navBar.StoreDefaultPaintStyleName = true;
            this._navBar.TabIndex = 2;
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
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "RefundTime";
            timeColumn1.Text = "业务时间";
            timeColumn2.FieldName = "AuditTime";
            timeColumn2.Text = "审核时间";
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
            this.navBarGroupControlContainer1.Controls.Add(this.layoutControl2);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 143);
            this.navBarGroupControlContainer1.TabIndex = 1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this._handledByFilterEdit);
            this.layoutControl2.Controls.Add(this._clientHandledByFilterEdit);
            this.layoutControl2.Controls.Add(this._clientNameFilterEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(189, 143);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _handledByFilterEdit
            // 
            this._handledByFilterEdit.Location = new System.Drawing.Point(57, 70);
            this._handledByFilterEdit.Name = "_handledByFilterEdit";
            this._handledByFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._handledByFilterEdit.Size = new System.Drawing.Size(126, 20);
            this._handledByFilterEdit.StyleController = this.layoutControl2;
            this._handledByFilterEdit.TabIndex = 6;
            this._handledByFilterEdit.TargetColumn = this._colHandledBy;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "经手人员";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsColumn.AllowEdit = false;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 5;
            // 
            // _clientHandledByFilterEdit
            // 
            this._clientHandledByFilterEdit.Location = new System.Drawing.Point(57, 38);
            this._clientHandledByFilterEdit.Name = "_clientHandledByFilterEdit";
            this._clientHandledByFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this._clientHandledByFilterEdit.Size = new System.Drawing.Size(126, 20);
            this._clientHandledByFilterEdit.StyleController = this.layoutControl2;
            this._clientHandledByFilterEdit.TabIndex = 5;
            this._clientHandledByFilterEdit.TargetColumn = this._colClientHandledBy;
            // 
            // _colClientHandledBy
            // 
            this._colClientHandledBy.Caption = "客方经手";
            this._colClientHandledBy.FieldName = "ClientHandledBy";
            this._colClientHandledBy.Name = "_colClientHandledBy";
            this._colClientHandledBy.OptionsColumn.AllowEdit = false;
            this._colClientHandledBy.Visible = true;
            this._colClientHandledBy.VisibleIndex = 2;
            // 
            // _clientNameFilterEdit
            // 
            this._clientNameFilterEdit.Location = new System.Drawing.Point(57, 6);
            this._clientNameFilterEdit.Name = "_clientNameFilterEdit";
            this._clientNameFilterEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this._clientNameFilterEdit.Size = new System.Drawing.Size(126, 20);
            this._clientNameFilterEdit.StyleController = this.layoutControl2;
            this._clientNameFilterEdit.TabIndex = 4;
            this._clientNameFilterEdit.TargetColumn = this._colClient;
            // 
            // _colClient
            // 
            this._colClient.Caption = "客户";
            this._colClient.FieldName = "Client";
            this._colClient.Name = "_colClient";
            this._colClient.OptionsColumn.AllowEdit = false;
            this._colClient.Visible = true;
            this._colClient.VisibleIndex = 1;
            this._colClient.Width = 200;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientNameFilterItem,
            this._clientHandledByFilterItem,
            this._handledByFilterItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(189, 143);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // _clientNameFilterItem
            // 
            this._clientNameFilterItem.Control = this._clientNameFilterEdit;
            this._clientNameFilterItem.CustomizationFormText = "客户名称";
            this._clientNameFilterItem.Location = new System.Drawing.Point(0, 0);
            this._clientNameFilterItem.Name = "_clientNameFilterItem";
            this._clientNameFilterItem.Size = new System.Drawing.Size(189, 32);
            this._clientNameFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientNameFilterItem.Text = "客户名称";
            this._clientNameFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientHandledByFilterItem
            // 
            this._clientHandledByFilterItem.Control = this._clientHandledByFilterEdit;
            this._clientHandledByFilterItem.CustomizationFormText = "客方经手";
            this._clientHandledByFilterItem.Location = new System.Drawing.Point(0, 32);
            this._clientHandledByFilterItem.Name = "_clientHandledByFilterItem";
            this._clientHandledByFilterItem.Size = new System.Drawing.Size(189, 32);
            this._clientHandledByFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientHandledByFilterItem.Text = "客方经手";
            this._clientHandledByFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _handledByFilterItem
            // 
            this._handledByFilterItem.Control = this._handledByFilterEdit;
            this._handledByFilterItem.CustomizationFormText = "经手人员";
            this._handledByFilterItem.Location = new System.Drawing.Point(0, 64);
            this._handledByFilterItem.Name = "_handledByFilterItem";
            this._handledByFilterItem.Size = new System.Drawing.Size(189, 79);
            this._handledByFilterItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._handledByFilterItem.Text = "经手人员";
            this._handledByFilterItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _basicNavGroup
            // 
            this._basicNavGroup.Caption = "基本信息";
            this._basicNavGroup.ControlContainer = this.navBarGroupControlContainer1;
            this._basicNavGroup.Expanded = true;
            this._basicNavGroup.GroupClientHeight = 150;
            this._basicNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._basicNavGroup.Name = "_basicNavGroup";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(595, 464);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(591, 31);
            this._pagingToolbar.TabIndex = 7;
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colClientEdit});
            this._grid.Size = new System.Drawing.Size(591, 399);
            this._grid.TabIndex = 6;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colRefundBillId,
            this._colClient,
            this._colClientHandledBy,
            this._colRefundAmount,
            this._colRefundTime,
            this._colHandledBy,
            this._colIsAudited,
            this._colAuditTime,
            this._colAuditedBy,
            this._colsPrinted});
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
            // _colRefundBillId
            // 
            this._colRefundBillId.Caption = "退款单编号";
            this._colRefundBillId.FieldName = "Id";
            this._colRefundBillId.Name = "_colRefundBillId";
            this._colRefundBillId.OptionsColumn.AllowEdit = false;
            this._colRefundBillId.Visible = true;
            this._colRefundBillId.VisibleIndex = 0;
            // 
            // _colRefundAmount
            // 
            this._colRefundAmount.Caption = "退款金额";
            this._colRefundAmount.DisplayFormat.FormatString = "c2";
            this._colRefundAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colRefundAmount.FieldName = "RefundAmount";
            this._colRefundAmount.Name = "_colRefundAmount";
            this._colRefundAmount.OptionsColumn.AllowEdit = false;
            this._colRefundAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RefundAmount", "{0:c2}")});
            this._colRefundAmount.Visible = true;
            this._colRefundAmount.VisibleIndex = 3;
            // 
            // _colRefundTime
            // 
            this._colRefundTime.Caption = "业务时间";
            this._colRefundTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colRefundTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colRefundTime.FieldName = "RefundTime";
            this._colRefundTime.Name = "_colRefundTime";
            this._colRefundTime.OptionsColumn.AllowEdit = false;
            this._colRefundTime.Visible = true;
            this._colRefundTime.VisibleIndex = 4;
            // 
            // _colIsAudited
            // 
            this._colIsAudited.Caption = "已审核";
            this._colIsAudited.FieldName = "IsAudited";
            this._colIsAudited.Name = "_colIsAudited";
            this._colIsAudited.OptionsColumn.AllowEdit = false;
            this._colIsAudited.Visible = true;
            this._colIsAudited.VisibleIndex = 6;
            // 
            // _colAuditTime
            // 
            this._colAuditTime.Caption = "审核时间";
            this._colAuditTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colAuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colAuditTime.FieldName = "AuditTime";
            this._colAuditTime.Name = "_colAuditTime";
            this._colAuditTime.OptionsColumn.AllowEdit = false;
            this._colAuditTime.Visible = true;
            this._colAuditTime.VisibleIndex = 7;
            // 
            // _colAuditedBy
            // 
            this._colAuditedBy.Caption = "审核人员";
            this._colAuditedBy.FieldName = "AuditedBy";
            this._colAuditedBy.Name = "_colAuditedBy";
            this._colAuditedBy.OptionsColumn.AllowEdit = false;
            this._colAuditedBy.Visible = true;
            this._colAuditedBy.VisibleIndex = 8;
            // 
            // _colsPrinted
            // 
            this._colsPrinted.Caption = "是否打印";
            this._colsPrinted.FieldName = "IsPrinted";
            this._colsPrinted.Name = "_colsPrinted";
            this._colsPrinted.Visible = true;
            this._colsPrinted.VisibleIndex = 9;
            // 
            // _colClientEdit
            // 
            this._colClientEdit.AutoHeight = false;
            this._colClientEdit.Name = "_colClientEdit";
            this._colClientEdit.SingleClick = true;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
            this._demoHintLabel.TabIndex = 5;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(595, 464);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this._demoHintLabelItem.Size = new System.Drawing.Size(595, 26);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "退款单列表";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(595, 403);
            this.layoutControlItem2.Text = "退款单列表";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "layoutControlItem1";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(595, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // RefundBillListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "RefundBillListFrame";
            this.Size = new System.Drawing.Size(805, 474);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this._timeNavGroupControlContainer.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._handledByFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByFilterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colClientEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colRefundBillId;
        private DevExpress.XtraGrid.Columns.GridColumn _colRefundTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colClient;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colRefundAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsAudited;
        private DevExpress.XtraGrid.Columns.GridColumn _colAuditTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colAuditedBy;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupControlContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colClientEdit;
        private DevExpress.XtraNavBar.NavBarGroup _basicNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TorneDex.Gui.Components.FilterTextEdit _handledByFilterEdit;
        private TorneDex.Gui.Components.FilterTextEdit _clientHandledByFilterEdit;
        private TorneDex.Gui.Components.FilterTextEdit _clientNameFilterEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem _clientNameFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientHandledByFilterItem;
        private DevExpress.XtraLayout.LayoutControlItem _handledByFilterItem;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraGrid.Columns.GridColumn _colsPrinted;
    }
}
