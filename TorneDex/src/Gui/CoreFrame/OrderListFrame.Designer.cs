namespace TorneDex.Gui.CoreFrame {
	partial class OrderListFrame {
		private System.ComponentModel.IContainer components;

		protected override void Dispose (bool disposing) {
			if(disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent () {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderListFrame));
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
			this._navBar = new DevExpress.XtraNavBar.NavBarControl();
			this._jieSuanNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
			this._lykdNavItem = new DevExpress.XtraNavBar.NavBarItem();
			this._swjzNavItem = new DevExpress.XtraNavBar.NavBarItem();
			this._bfjzNavItem = new DevExpress.XtraNavBar.NavBarItem();
			this._progressNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
			this._featureNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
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
			this._colSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colPostPrintRequirement = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colOddAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colIsFinished = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colIsDiscarded = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this._col标售 = new DevExpress.XtraGrid.Columns.GridColumn();
			this._col实收 = new DevExpress.XtraGrid.Columns.GridColumn();
			this._col已收 = new DevExpress.XtraGrid.Columns.GridColumn();
			this._col未收 = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colSignedBy = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colQualityCheckWorker = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colContainsOutSourcedTask = new DevExpress.XtraGrid.Columns.GridColumn();
			this._colIsDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
			this._splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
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
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(19, 31);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(47, 16);
			this.radioButton1.TabIndex = 31;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "今天";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(19, 62);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(47, 16);
			this.radioButton2.TabIndex = 32;
			this.radioButton2.Text = "昨天";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(19, 97);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(47, 16);
			this.radioButton3.TabIndex = 33;
			this.radioButton3.Text = "前天";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(91, 62);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(47, 16);
			this.radioButton4.TabIndex = 34;
			this.radioButton4.Text = "本月";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(43, 139);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(107, 21);
			this.dateTimePicker1.TabIndex = 37;
			// 
			// radioButton8
			// 
			this.radioButton8.AutoSize = true;
			this.radioButton8.Checked = true;
			this.radioButton8.Location = new System.Drawing.Point(91, 31);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(47, 16);
			this.radioButton8.TabIndex = 35;
			this.radioButton8.TabStop = true;
			this.radioButton8.Text = "上月";
			this.radioButton8.UseVisualStyleBackColor = true;
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(91, 97);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(59, 16);
			this.radioButton5.TabIndex = 36;
			this.radioButton5.Text = "自定义";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(17, 145);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 12);
			this.label1.TabIndex = 38;
			this.label1.Text = "从";
			// 
			// dateTimePicker2
			// 
			this.dateTimePicker2.Location = new System.Drawing.Point(43, 177);
			this.dateTimePicker2.Name = "dateTimePicker2";
			this.dateTimePicker2.Size = new System.Drawing.Size(107, 21);
			this.dateTimePicker2.TabIndex = 39;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(17, 183);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 40;
			this.label2.Text = "到";
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.Control;
			this.button1.Location = new System.Drawing.Point(17, 214);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(133, 25);
			this.button1.TabIndex = 41;
			this.button1.Text = "查询(&Q)";
			this.button1.UseVisualStyleBackColor = false;
			// 
			// _splitContainer
			// 
			this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._splitContainer.Location = new System.Drawing.Point(0, 0);
			this._splitContainer.Name = "_splitContainer";
			this._splitContainer.Panel1.AutoScroll = true;
			this._splitContainer.Panel1.Controls.Add(this._navBar);
			this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this._splitContainer.Panel1.Text = "Panel1";
			this._splitContainer.Panel2.Controls.Add(this._gridLayout);
			this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
			this._splitContainer.Panel2.Text = "Panel2";
			this._splitContainer.Size = new System.Drawing.Size(930, 532);
			this._splitContainer.SplitterPosition = 160;
			this._splitContainer.TabIndex = 2;
			this._splitContainer.Text = "splitContainerControl1";
			// 
			// _navBar
			// 
			this._navBar.ActiveGroup = this._jieSuanNavGroup;
			this._navBar.AllowSelectedLink = true;
			this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
			this._navBar.Appearance.ItemPressed.Options.UseFont = true;
			this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
			this._jieSuanNavGroup,
			this._progressNavGroup,
			this._featureNavGroup});
			this._navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
			this._lykdNavItem,
			this._swjzNavItem,
			this._bfjzNavItem});
			this._navBar.Location = new System.Drawing.Point(3, 3);
			this._navBar.Name = "_navBar";
			this._navBar.OptionsNavPane.ExpandedWidth = 157;
			this._navBar.OptionsNavPane.ShowOverflowButton = false;
			this._navBar.OptionsNavPane.ShowOverflowPanel = false;
			this._navBar.OptionsNavPane.ShowSplitter = false;
			this._navBar.Size = new System.Drawing.Size(157, 526);
			this._navBar.StoreDefaultPaintStyleName = true;
			this._navBar.TabIndex = 0;
			// 
			// _jieSuanNavGroup
			// 
			this._jieSuanNavGroup.Caption = "结算";
			this._jieSuanNavGroup.Expanded = true;
			this._jieSuanNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
			new DevExpress.XtraNavBar.NavBarItemLink(this._lykdNavItem),
			new DevExpress.XtraNavBar.NavBarItemLink(this._swjzNavItem),
			new DevExpress.XtraNavBar.NavBarItemLink(this._bfjzNavItem)});
			this._jieSuanNavGroup.Name = "_jieSuanNavGroup";
			this._jieSuanNavGroup.SelectedLinkIndex = 0;
			this._jieSuanNavGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("_jieSuanNavGroup.SmallImage")));
			// 
			// _lykdNavItem
			// 
			this._lykdNavItem.Caption = "０元空单";
			this._lykdNavItem.Name = "_lykdNavItem";
			this._lykdNavItem.Tag = "lykd";
			// 
			// _swjzNavItem
			// 
			this._swjzNavItem.Caption = "尚未结账";
			this._swjzNavItem.Name = "_swjzNavItem";
			this._swjzNavItem.Tag = "swjz";
			// 
			// _bfjzNavItem
			// 
			this._bfjzNavItem.Caption = "部分结账";
			this._bfjzNavItem.Name = "_bfjzNavItem";
			this._bfjzNavItem.Tag = "bfjz";
			// 
			// _progressNavGroup
			// 
			this._progressNavGroup.Caption = "进度";
			this._progressNavGroup.Expanded = true;
			this._progressNavGroup.Name = "_progressNavGroup";
			this._progressNavGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("_progressNavGroup.SmallImage")));
			// 
			// _featureNavGroup
			// 
			this._featureNavGroup.Caption = "特征";
			this._featureNavGroup.Expanded = true;
			this._featureNavGroup.Name = "_featureNavGroup";
			this._featureNavGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("_featureNavGroup.SmallImage")));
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
			this._gridLayout.Size = new System.Drawing.Size(760, 522);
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
			this._pagingToolbar.Size = new System.Drawing.Size(756, 31);
			this._pagingToolbar.TabIndex = 4;
			// 
			// _demoHintLabel
			// 
			this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
			this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
			this._demoHintLabel.Name = "_demoHintLabel";
			this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
			this._demoHintLabel.StyleController = this._gridLayout;
			this._demoHintLabel.TabIndex = 1;
			this._demoHintLabel.Text = "试用版";
			// 
			// _grid
			// 
			this._grid.Location = new System.Drawing.Point(2, 63);
			this._grid.MainView = this._gridView;
			this._grid.Name = "_grid";
			this._grid.ShowOnlyPredefinedDetails = true;
			this._grid.Size = new System.Drawing.Size(756, 457);
			this._grid.TabIndex = 0;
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
			this._colSignedDate,
			this._colPrintRequirement,
			this._colPostPrintRequirement,
			this._colOddAmount,
			this._colIsFinished,
			this._colRemark,
			this._colIsDiscarded,
			this._colHandledBy,
			this._col标售,
			this._col实收,
			this._col已收,
			this._col未收,
			this._colSignedBy,
			this._colQualityCheckWorker,
			this._colContainsOutSourcedTask,
			this._colIsDelivered});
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
			this._colName.MaxWidth = 350;
			this._colName.Name = "_colName";
			this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colName.Visible = true;
			this._colName.VisibleIndex = 1;
			this._colName.Width = 312;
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
			this._colFeature.Visible = true;
			this._colFeature.VisibleIndex = 5;
			this._colFeature.Width = 70;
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
			this._colProgress.Visible = true;
			this._colProgress.VisibleIndex = 6;
			this._colProgress.Width = 69;
			// 
			// _colDeliveryDate
			// 
			this._colDeliveryDate.Caption = "交付时间";
			this._colDeliveryDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
			this._colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this._colDeliveryDate.FieldName = "DeliveryDate";
			this._colDeliveryDate.Name = "_colDeliveryDate";
			this._colDeliveryDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colDeliveryDate.Visible = true;
			this._colDeliveryDate.VisibleIndex = 8;
			this._colDeliveryDate.Width = 120;
			// 
			// _colDeliveryRequirement
			// 
			this._colDeliveryRequirement.Caption = "交付要求";
			this._colDeliveryRequirement.FieldName = "DeliveryRequirement";
			this._colDeliveryRequirement.Name = "_colDeliveryRequirement";
			this._colDeliveryRequirement.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// _colSignedDate
			// 
			this._colSignedDate.Caption = "开单时间";
			this._colSignedDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
			this._colSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this._colSignedDate.FieldName = "SignedDate";
			this._colSignedDate.Name = "_colSignedDate";
			this._colSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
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
			this._colOddAmount.Caption = "抹零金额";
			this._colOddAmount.FieldName = "抹零";
			this._colOddAmount.Name = "_colOddAmount";
			this._colOddAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colOddAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "抹零", "{0:c2}")});
			// 
			// _colIsFinished
			// 
			this._colIsFinished.Caption = "已完成";
			this._colIsFinished.FieldName = "IsFinished";
			this._colIsFinished.Name = "_colIsFinished";
			this._colIsFinished.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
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
			// 
			// _colHandledBy
			// 
			this._colHandledBy.Caption = "当前处理";
			this._colHandledBy.FieldName = "HandledBy";
			this._colHandledBy.Name = "_colHandledBy";
			this._colHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colHandledBy.Visible = true;
			this._colHandledBy.VisibleIndex = 9;
			// 
			// _col标售
			// 
			this._col标售.Caption = "标售";
			this._col标售.DisplayFormat.FormatString = "c2";
			this._col标售.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._col标售.FieldName = "标售";
			this._col标售.Name = "_col标售";
			this._col标售.OptionsColumn.AllowEdit = false;
			this._col标售.Visible = true;
			this._col标售.VisibleIndex = 10;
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
			this._col实收.VisibleIndex = 11;
			// 
			// _col已收
			// 
			this._col已收.Caption = "已收";
			this._col已收.DisplayFormat.FormatString = "c2";
			this._col已收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._col已收.FieldName = "已收";
			this._col已收.Name = "_col已收";
			this._col已收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._col已收.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "已收", "{0:c2}")});
			this._col已收.Visible = true;
			this._col已收.VisibleIndex = 12;
			// 
			// _col未收
			// 
			this._col未收.Caption = "未收";
			this._col未收.DisplayFormat.FormatString = "c2";
			this._col未收.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this._col未收.FieldName = "未收";
			this._col未收.Name = "_col未收";
			this._col未收.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._col未收.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "未收", "{0:c2}")});
			this._col未收.Visible = true;
			this._col未收.VisibleIndex = 13;
			// 
			// _colSignedBy
			// 
			this._colSignedBy.Caption = "开单人员";
			this._colSignedBy.FieldName = "SignedBy";
			this._colSignedBy.Name = "_colSignedBy";
			this._colSignedBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colSignedBy.Visible = true;
			this._colSignedBy.VisibleIndex = 14;
			// 
			// _colQualityCheckWorker
			// 
			this._colQualityCheckWorker.Caption = "质检负责人";
			this._colQualityCheckWorker.FieldName = "QualityCheckWorker";
			this._colQualityCheckWorker.Name = "_colQualityCheckWorker";
			this._colQualityCheckWorker.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this._colQualityCheckWorker.Visible = true;
			this._colQualityCheckWorker.VisibleIndex = 15;
			// 
			// _colContainsOutSourcedTask
			// 
			this._colContainsOutSourcedTask.Caption = "包含外协单";
			this._colContainsOutSourcedTask.FieldName = "ContainsOutSourcedTask";
			this._colContainsOutSourcedTask.Name = "_colContainsOutSourcedTask";
			// 
			// _colIsDelivered
			// 
			this._colIsDelivered.Caption = "已交付";
			this._colIsDelivered.FieldName = "IsDelivered";
			this._colIsDelivered.Name = "_colIsDelivered";
			this._colIsDelivered.Visible = true;
			this._colIsDelivered.VisibleIndex = 7;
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(760, 522);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// _demoHintLabelItem
			// 
			this._demoHintLabelItem.Control = this._demoHintLabel;
			this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
			this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
			this._demoHintLabelItem.Name = "_demoHintLabelItem";
			this._demoHintLabelItem.Size = new System.Drawing.Size(760, 26);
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
			this.layoutControlItem2.CustomizationFormText = "订单列表";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(760, 461);
			this.layoutControlItem2.Text = "订单列表";
			this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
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
			this._pagingToolbarItem.Size = new System.Drawing.Size(760, 35);
			this._pagingToolbarItem.Text = "_pagingToolbarItem";
			this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
			this._pagingToolbarItem.TextToControlDistance = 0;
			this._pagingToolbarItem.TextVisible = false;
			// 
			// OrderListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._splitContainer);
			this.Name = "OrderListFrame";
			this.Size = new System.Drawing.Size(930, 532);
			((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
			this._splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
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

		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.RadioButton radioButton8;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePicker2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
		private DevExpress.XtraNavBar.NavBarControl _navBar;
		private DevExpress.XtraNavBar.NavBarGroup _jieSuanNavGroup;
		private DevExpress.XtraGrid.GridControl _grid;
		private TorneDex.Gui.Components.MyGridView _gridView;
		private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
		private DevExpress.XtraGrid.Columns.GridColumn _colClient;
		private DevExpress.XtraGrid.Columns.GridColumn _colContact;
		private DevExpress.XtraGrid.Columns.GridColumn _colName;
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
		private DevExpress.XtraNavBar.NavBarItem _lykdNavItem;
		private DevExpress.XtraNavBar.NavBarItem _swjzNavItem;
		private DevExpress.XtraNavBar.NavBarItem _bfjzNavItem;
		private DevExpress.XtraNavBar.NavBarGroup _progressNavGroup;
		private DevExpress.XtraNavBar.NavBarGroup _featureNavGroup;
		private DevExpress.XtraGrid.Columns.GridColumn _col实收;
		private DevExpress.XtraGrid.Columns.GridColumn _col已收;
		private DevExpress.XtraGrid.Columns.GridColumn _col未收;
		private DevExpress.XtraGrid.Columns.GridColumn _colContainsOutSourcedTask;
		private DevExpress.XtraLayout.LayoutControl _gridLayout;
		private DevExpress.XtraEditors.LabelControl _demoHintLabel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.Columns.GridColumn _colIsDelivered;
		private DevExpress.XtraGrid.Columns.GridColumn _colTag;
		private GalvaDor.Components.PagingToolbar _pagingToolbar;
		private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
		private DevExpress.XtraGrid.Columns.GridColumn _col标售;
	}
}
