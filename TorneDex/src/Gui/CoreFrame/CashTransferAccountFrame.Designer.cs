namespace TorneDex.Gui.CoreFrame
{
    partial class CashTransferAccountFrame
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashTransferAccountFrame));
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HandBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransferType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.transferName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Trusted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrustedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._jieSuanNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._filterGroup = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(869, 524);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Id,
            this.HandBy,
            this.TransferType,
            this.Amount,
            this.Time,
            this.AccountName,
            this.transferName,
            this.Trusted,
            this.TrustedBy});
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
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // Id
            // 
            this.Id.Caption = "编号";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = true;
            this.Id.VisibleIndex = 0;
            this.Id.Width = 125;
            // 
            // HandBy
            // 
            this.HandBy.Caption = "操作人";
            this.HandBy.FieldName = "HandBy";
            this.HandBy.Name = "HandBy";
            this.HandBy.Visible = true;
            this.HandBy.VisibleIndex = 5;
            // 
            // TransferType
            // 
            this.TransferType.Caption = "操作定义";
            this.TransferType.FieldName = "TransferAccountType";
            this.TransferType.Name = "TransferType";
            this.TransferType.Visible = true;
            this.TransferType.VisibleIndex = 1;
            this.TransferType.Width = 101;
            // 
            // Amount
            // 
            this.Amount.Caption = "金额";
            this.Amount.FieldName = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 4;
            this.Amount.Width = 78;
            // 
            // Time
            // 
            this.Time.Caption = "时间";
            this.Time.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.Time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Time.FieldName = "Time";
            this.Time.Name = "Time";
            this.Time.Visible = true;
            this.Time.VisibleIndex = 8;
            this.Time.Width = 169;
            // 
            // AccountName
            // 
            this.AccountName.Caption = "转出账户";
            this.AccountName.FieldName = "AccountName";
            this.AccountName.Name = "AccountName";
            this.AccountName.Visible = true;
            this.AccountName.VisibleIndex = 2;
            this.AccountName.Width = 147;
            // 
            // transferName
            // 
            this.transferName.Caption = "转入账户";
            this.transferName.FieldName = "TransferName";
            this.transferName.Name = "transferName";
            this.transferName.Visible = true;
            this.transferName.VisibleIndex = 3;
            this.transferName.Width = 134;
            // 
            // Trusted
            // 
            this.Trusted.Caption = "审核";
            this.Trusted.FieldName = "Trusted";
            this.Trusted.Name = "Trusted";
            this.Trusted.Visible = true;
            this.Trusted.VisibleIndex = 7;
            this.Trusted.Width = 44;
            // 
            // TrustedBy
            // 
            this.TrustedBy.Caption = "审核人";
            this.TrustedBy.FieldName = "TrustedBy";
            this.TrustedBy.Name = "TrustedBy";
            this.TrustedBy.Visible = true;
            this.TrustedBy.VisibleIndex = 6;
            this.TrustedBy.Width = 62;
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
            this._splitContainer.Panel2.Controls.Add(this.layoutControl1);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1098, 603);
            this._splitContainer.SplitterPosition = 213;
            this._splitContainer.TabIndex = 42;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this.navBarGroup3;
            this._navBar.AllowSelectedLink = true;
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Controls.Add(this.navBarGroupControlContainer2);
            this._navBar.Controls.Add(this.navBarGroupControlContainer1);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup3,
            this.navBarGroup2});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 210;
            this._navBar.OptionsNavPane.ShowOverflowButton = false;
            this._navBar.OptionsNavPane.ShowOverflowPanel = false;
            this._navBar.OptionsNavPane.ShowSplitter = false;
            this._navBar.Size = new System.Drawing.Size(210, 597);
            this._navBar.StoreDefaultPaintStyleName = true;
            this._navBar.TabIndex = 1;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "时间";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupClientHeight = 229;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(202, 222);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(202, 222);
            this._timeFilterPane.TabIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 7);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(873, 589);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(869, 31);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(873, 589);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(873, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "表格";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(873, 528);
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
            this._pagingToolbarItem.Size = new System.Drawing.Size(873, 35);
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
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "审核状态";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 47;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._filterGroup);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(202, 40);
            this.navBarGroupControlContainer1.TabIndex = 2;
            // 
            // _filterGroup
            // 
            this._filterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this._filterGroup.Location = new System.Drawing.Point(0, 0);
            this._filterGroup.Name = "_filterGroup";
            this._filterGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this._filterGroup.Size = new System.Drawing.Size(202, 29);
            this._filterGroup.TabIndex = 0;
            // 
            // CashTransferAccountFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "CashTransferAccountFrame";
            this.Size = new System.Drawing.Size(1098, 603);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filterGroup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _grid;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarGroup _jieSuanNavGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn HandBy;
        private DevExpress.XtraGrid.Columns.GridColumn TransferType;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn Time;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraGrid.Columns.GridColumn AccountName;
        private DevExpress.XtraGrid.Columns.GridColumn transferName;
        private DevExpress.XtraGrid.Columns.GridColumn Trusted;
        private DevExpress.XtraGrid.Columns.GridColumn TrustedBy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraEditors.RadioGroup _filterGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
    }
}
