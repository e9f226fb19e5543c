namespace TorneDex.Gui.CoreFrame
{
    partial class CashBoxTransferFrame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBoxTransferFrame));
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAssociatedBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAssociatedBillIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._colHandBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTransferType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colExplain = new DevExpress.XtraGrid.Columns.GridColumn();
            this._clientOrSuppiler = new DevExpress.XtraGrid.Columns.GridColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._accountCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._jieSuanNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colAssociatedBillIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._accountCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colAssociatedBillIdEdit});
            this._grid.Size = new System.Drawing.Size(882, 524);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colAssociatedBillId,
            this._colHandBy,
            this._colTransferType,
            this._colAmount,
            this._colTime,
            this._colAccountName,
            this._colExplain,
            this._clientOrSuppiler});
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
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            this._colId.Width = 121;
            // 
            // _colAssociatedBillId
            // 
            this._colAssociatedBillId.Caption = "关联单据编号";
            this._colAssociatedBillId.ColumnEdit = this._colAssociatedBillIdEdit;
            this._colAssociatedBillId.FieldName = "BillId";
            this._colAssociatedBillId.Name = "_colAssociatedBillId";
            this._colAssociatedBillId.Visible = true;
            this._colAssociatedBillId.VisibleIndex = 1;
            this._colAssociatedBillId.Width = 120;
            // 
            // _colAssociatedBillIdEdit
            // 
            this._colAssociatedBillIdEdit.AutoHeight = false;
            this._colAssociatedBillIdEdit.Name = "_colAssociatedBillIdEdit";
            this._colAssociatedBillIdEdit.SingleClick = true;
            // 
            // _colHandBy
            // 
            this._colHandBy.Caption = "操作人";
            this._colHandBy.FieldName = "HandBy";
            this._colHandBy.Name = "_colHandBy";
            this._colHandBy.OptionsColumn.AllowEdit = false;
            this._colHandBy.OptionsColumn.ReadOnly = true;
            this._colHandBy.Visible = true;
            this._colHandBy.VisibleIndex = 3;
            this._colHandBy.Width = 78;
            // 
            // _colTransferType
            // 
            this._colTransferType.Caption = "操作定义";
            this._colTransferType.FieldName = "TransferAccountType";
            this._colTransferType.Name = "_colTransferType";
            this._colTransferType.OptionsColumn.AllowEdit = false;
            this._colTransferType.OptionsColumn.ReadOnly = true;
            this._colTransferType.Visible = true;
            this._colTransferType.VisibleIndex = 4;
            this._colTransferType.Width = 118;
            // 
            // _colAmount
            // 
            this._colAmount.Caption = "金额";
            this._colAmount.FieldName = "Amount";
            this._colAmount.Name = "_colAmount";
            this._colAmount.OptionsColumn.AllowEdit = false;
            this._colAmount.OptionsColumn.ReadOnly = true;
            this._colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c2}")});
            this._colAmount.Visible = true;
            this._colAmount.VisibleIndex = 5;
            this._colAmount.Width = 111;
            // 
            // _colTime
            // 
            this._colTime.Caption = "时间";
            this._colTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colTime.FieldName = "Time";
            this._colTime.Name = "_colTime";
            this._colTime.OptionsColumn.AllowEdit = false;
            this._colTime.OptionsColumn.ReadOnly = true;
            this._colTime.Visible = true;
            this._colTime.VisibleIndex = 6;
            this._colTime.Width = 169;
            // 
            // _colAccountName
            // 
            this._colAccountName.Caption = "操作账户";
            this._colAccountName.FieldName = "AccountName";
            this._colAccountName.Name = "_colAccountName";
            this._colAccountName.OptionsColumn.AllowEdit = false;
            this._colAccountName.OptionsColumn.ReadOnly = true;
            this._colAccountName.Visible = true;
            this._colAccountName.VisibleIndex = 2;
            this._colAccountName.Width = 230;
            // 
            // _colExplain
            // 
            this._colExplain.Caption = "名目";
            this._colExplain.FieldName = "Explain";
            this._colExplain.Name = "_colExplain";
            this._colExplain.Visible = true;
            this._colExplain.VisibleIndex = 7;
            this._colExplain.Width = 113;
            // 
            // _clientOrSuppiler
            // 
            this._clientOrSuppiler.Caption = "单位";
            this._clientOrSuppiler.FieldName = "ClientOrSuppiler";
            this._clientOrSuppiler.Name = "_clientOrSuppiler";
            this._clientOrSuppiler.Visible = true;
            this._clientOrSuppiler.VisibleIndex = 8;
            this._clientOrSuppiler.Width = 103;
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
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this.layoutControl2);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1098, 603);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 42;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this.navBarGroup2;
            this._navBar.AllowSelectedLink = true;
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Controls.Add(this.navBarGroupControlContainer2);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.OptionsNavPane.ShowOverflowButton = false;
            this._navBar.OptionsNavPane.ShowOverflowPanel = false;
            this._navBar.OptionsNavPane.ShowSplitter = false;
            this._navBar.Size = new System.Drawing.Size(197, 597);
            this._navBar.StoreDefaultPaintStyleName = true;
            this._navBar.TabIndex = 1;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "账户";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 53;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.SelectedLinkIndex = 0;
            this.navBarGroup2.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup2.SmallImage")));
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.layoutControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 46);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._accountCombo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(189, 46);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _accountCombo
            // 
            this._accountCombo.Location = new System.Drawing.Point(63, 12);
            this._accountCombo.Name = "_accountCombo";
            this._accountCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._accountCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._accountCombo.Size = new System.Drawing.Size(114, 20);
            this._accountCombo.StyleController = this.layoutControl1;
            this._accountCombo.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(189, 46);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._accountCombo;
            this.layoutControlItem1.CustomizationFormText = "财务账户";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(169, 26);
            this.layoutControlItem1.Text = "财务账户";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(189, 222);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 222);
            this._timeFilterPane.TabIndex = 3;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "时间";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupClientHeight = 229;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.SmallImage = global::TorneDex.Properties.Resources.calendar_16;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this._pagingToolbar);
            this.layoutControl2.Controls.Add(this._demoHintLabel);
            this.layoutControl2.Controls.Add(this._grid);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 7);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(886, 589);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(882, 31);
            this._pagingToolbar.TabIndex = 4;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl2;
            this._demoHintLabel.TabIndex = 1;
            this._demoHintLabel.Text = "试用版";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this.layoutControlItem3,
            this._pagingToolbarItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(886, 589);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(886, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._grid;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(886, 528);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(886, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // _jieSuanNavGroup
            // 
            this._jieSuanNavGroup.Caption = "结算";
            this._jieSuanNavGroup.Expanded = true;
            this._jieSuanNavGroup.Name = "_jieSuanNavGroup";
            this._jieSuanNavGroup.SelectedLinkIndex = 0;
            this._jieSuanNavGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("_jieSuanNavGroup.SmallImage")));
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "结算";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SelectedLinkIndex = 0;
            this.navBarGroup1.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.SmallImage")));
            // 
            // CashBoxTransferFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "CashBoxTransferFrame";
            this.Size = new System.Drawing.Size(1098, 603);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colAssociatedBillIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._accountCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarGroup _jieSuanNavGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colTransferType;
        private DevExpress.XtraGrid.Columns.GridColumn _colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colTime;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit _accountCombo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn _colAccountName;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraGrid.Columns.GridColumn _colAssociatedBillId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colAssociatedBillIdEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colExplain;
        private DevExpress.XtraGrid.Columns.GridColumn _clientOrSuppiler;

    }
}
