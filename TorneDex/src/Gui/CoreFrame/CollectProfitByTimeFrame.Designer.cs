namespace TorneDex.Gui.CoreFrame
{
    partial class CollectProfitByTimeFrame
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
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectProfitByTimeFrame));
            this._outSourcedTaskItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this._incomeGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this._colMastIncome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colSmallIncome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colPrepayIncome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._outcomeGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this._colMastOutcome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colSmallOutcome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colPrepayRefundOutcome = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._sumGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this._colIncomeTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colOutcomeTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._colIncomeOutcomeTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._explanationNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._explanationEdit = new DevExpress.XtraEditors.MemoEdit();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._editDataCmd = new DevExpress.XtraBars.BarButtonItem();
            this._refreshCmd = new DevExpress.XtraBars.BarButtonItem();
            this._explanationNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._recollectButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this._timeNavGroupContainer.SuspendLayout();
            this._explanationNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._explanationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // _outSourcedTaskItemHyperLinkEdit
            // 
            this._outSourcedTaskItemHyperLinkEdit.AutoHeight = false;
            this._outSourcedTaskItemHyperLinkEdit.Name = "_outSourcedTaskItemHyperLinkEdit";
            this._outSourcedTaskItemHyperLinkEdit.SingleClick = true;
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 7);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._outSourcedTaskItemHyperLinkEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(772, 491);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            this._grid.Click += new System.EventHandler(this._grid_Click);
            // 
            // _gridView
            // 
            this._gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this._incomeGridBand,
            this._outcomeGridBand,
            this._sumGridBand});
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this._colMastIncome,
            this._colSmallIncome,
            this._colPrepayIncome,
            this._colMastOutcome,
            this._colSmallOutcome,
            this._colPrepayRefundOutcome,
            this._colIncomeTotal,
            this._colOutcomeTotal,
            this._colIncomeOutcomeTotal});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.RowHeight = 40;
            // 
            // _incomeGridBand
            // 
            this._incomeGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this._incomeGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._incomeGridBand.Caption = "收入";
            this._incomeGridBand.Columns.Add(this._colMastIncome);
            this._incomeGridBand.Columns.Add(this._colSmallIncome);
            this._incomeGridBand.Columns.Add(this._colPrepayIncome);
            this._incomeGridBand.Name = "_incomeGridBand";
            this._incomeGridBand.Width = 300;
            // 
            // _colMastIncome
            // 
            this._colMastIncome.AppearanceHeader.Options.UseTextOptions = true;
            this._colMastIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colMastIncome.Caption = "主营收入";
            this._colMastIncome.DisplayFormat.FormatString = "c2";
            this._colMastIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colMastIncome.FieldName = "MastIncome";
            this._colMastIncome.Name = "_colMastIncome";
            this._colMastIncome.OptionsColumn.ReadOnly = true;
            this._colMastIncome.Visible = true;
            this._colMastIncome.Width = 100;
            // 
            // _colSmallIncome
            // 
            this._colSmallIncome.AppearanceHeader.Options.UseTextOptions = true;
            this._colSmallIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colSmallIncome.Caption = "零星收入";
            this._colSmallIncome.DisplayFormat.FormatString = "c2";
            this._colSmallIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colSmallIncome.FieldName = "SmallIncome";
            this._colSmallIncome.Name = "_colSmallIncome";
            this._colSmallIncome.OptionsColumn.ReadOnly = true;
            this._colSmallIncome.Visible = true;
            this._colSmallIncome.Width = 100;
            // 
            // _colPrepayIncome
            // 
            this._colPrepayIncome.AppearanceHeader.Options.UseTextOptions = true;
            this._colPrepayIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colPrepayIncome.Caption = "预存款收入";
            this._colPrepayIncome.DisplayFormat.FormatString = "c2";
            this._colPrepayIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayIncome.FieldName = "PrepayIncome";
            this._colPrepayIncome.Name = "_colPrepayIncome";
            this._colPrepayIncome.Visible = true;
            this._colPrepayIncome.Width = 100;
            // 
            // _outcomeGridBand
            // 
            this._outcomeGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this._outcomeGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._outcomeGridBand.Caption = "支出";
            this._outcomeGridBand.Columns.Add(this._colMastOutcome);
            this._outcomeGridBand.Columns.Add(this._colSmallOutcome);
            this._outcomeGridBand.Columns.Add(this._colPrepayRefundOutcome);
            this._outcomeGridBand.Name = "_outcomeGridBand";
            this._outcomeGridBand.Width = 300;
            // 
            // _colMastOutcome
            // 
            this._colMastOutcome.AppearanceHeader.Options.UseTextOptions = true;
            this._colMastOutcome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colMastOutcome.Caption = "主营支出";
            this._colMastOutcome.DisplayFormat.FormatString = "c2";
            this._colMastOutcome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colMastOutcome.FieldName = "MastOutcome";
            this._colMastOutcome.Name = "_colMastOutcome";
            this._colMastOutcome.OptionsColumn.ReadOnly = true;
            this._colMastOutcome.Visible = true;
            this._colMastOutcome.Width = 100;
            // 
            // _colSmallOutcome
            // 
            this._colSmallOutcome.AppearanceHeader.Options.UseTextOptions = true;
            this._colSmallOutcome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colSmallOutcome.Caption = "零星支出";
            this._colSmallOutcome.DisplayFormat.FormatString = "c2";
            this._colSmallOutcome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colSmallOutcome.FieldName = "SmallOutcome";
            this._colSmallOutcome.Name = "_colSmallOutcome";
            this._colSmallOutcome.OptionsColumn.ReadOnly = true;
            this._colSmallOutcome.Visible = true;
            this._colSmallOutcome.Width = 100;
            // 
            // _colPrepayRefundOutcome
            // 
            this._colPrepayRefundOutcome.AppearanceHeader.Options.UseTextOptions = true;
            this._colPrepayRefundOutcome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colPrepayRefundOutcome.Caption = "预存退款支出";
            this._colPrepayRefundOutcome.DisplayFormat.FormatString = "c2";
            this._colPrepayRefundOutcome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayRefundOutcome.FieldName = "PrepayRefundOutcome";
            this._colPrepayRefundOutcome.Name = "_colPrepayRefundOutcome";
            this._colPrepayRefundOutcome.Visible = true;
            this._colPrepayRefundOutcome.Width = 100;
            // 
            // _sumGridBand
            // 
            this._sumGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this._sumGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._sumGridBand.Caption = "合计";
            this._sumGridBand.Columns.Add(this._colIncomeTotal);
            this._sumGridBand.Columns.Add(this._colOutcomeTotal);
            this._sumGridBand.Columns.Add(this._colIncomeOutcomeTotal);
            this._sumGridBand.Name = "_sumGridBand";
            this._sumGridBand.Width = 300;
            // 
            // _colIncomeTotal
            // 
            this._colIncomeTotal.AppearanceHeader.Options.UseTextOptions = true;
            this._colIncomeTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colIncomeTotal.Caption = "收入合计";
            this._colIncomeTotal.DisplayFormat.FormatString = "c2";
            this._colIncomeTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colIncomeTotal.FieldName = "IncomeTotal";
            this._colIncomeTotal.Name = "_colIncomeTotal";
            this._colIncomeTotal.Visible = true;
            this._colIncomeTotal.Width = 100;
            // 
            // _colOutcomeTotal
            // 
            this._colOutcomeTotal.AppearanceHeader.Options.UseTextOptions = true;
            this._colOutcomeTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colOutcomeTotal.Caption = "支出合计";
            this._colOutcomeTotal.DisplayFormat.FormatString = "c2";
            this._colOutcomeTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colOutcomeTotal.FieldName = "OutcomeTotal";
            this._colOutcomeTotal.Name = "_colOutcomeTotal";
            this._colOutcomeTotal.Visible = true;
            this._colOutcomeTotal.Width = 100;
            // 
            // _colIncomeOutcomeTotal
            // 
            this._colIncomeOutcomeTotal.AppearanceHeader.Options.UseTextOptions = true;
            this._colIncomeOutcomeTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._colIncomeOutcomeTotal.Caption = "收支合计";
            this._colIncomeOutcomeTotal.DisplayFormat.FormatString = "c2";
            this._colIncomeOutcomeTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colIncomeOutcomeTotal.FieldName = "IncomeOutcomeTotal";
            this._colIncomeOutcomeTotal.Name = "_colIncomeOutcomeTotal";
            this._colIncomeOutcomeTotal.OptionsColumn.ReadOnly = true;
            this._colIncomeOutcomeTotal.Visible = true;
            this._colIncomeOutcomeTotal.Width = 100;
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this._timeNavGroup;
            this._navBarCtrl.Controls.Add(this._timeNavGroupContainer);
            this._navBarCtrl.Controls.Add(this._explanationNavGroupContainer);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup,
            this._explanationNavGroup});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 237;
            this._navBarCtrl.Size = new System.Drawing.Size(237, 499);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "时间";
            this._timeNavGroup.ControlContainer = this._timeNavGroupContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 245;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            this._timeNavGroup.SmallImage = global::TorneDex.Properties.Resources.calendar_16;
            // 
            // _timeNavGroupContainer
            // 
            this._timeNavGroupContainer.Controls.Add(this._recollectButton);
            this._timeNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupContainer.Name = "_timeNavGroupContainer";
            this._timeNavGroupContainer.Size = new System.Drawing.Size(213, 238);
            this._timeNavGroupContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "time";
            timeColumn1.Text = "结算时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(213, 238);
            this._timeFilterPane.TabIndex = 3;
            // 
            // _explanationNavGroupContainer
            // 
            this._explanationNavGroupContainer.Controls.Add(this._explanationEdit);
            this._explanationNavGroupContainer.Name = "_explanationNavGroupContainer";
            this._explanationNavGroupContainer.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this._explanationNavGroupContainer.Size = new System.Drawing.Size(213, 233);
            this._explanationNavGroupContainer.TabIndex = 1;
            // 
            // _explanationEdit
            // 
            this._explanationEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._explanationEdit.EditValue = resources.GetString("_explanationEdit.EditValue");
            this._explanationEdit.Location = new System.Drawing.Point(0, 6);
            this._explanationEdit.MenuManager = this._barManager;
            this._explanationEdit.Name = "_explanationEdit";
            this._explanationEdit.Properties.ReadOnly = true;
            this._explanationEdit.Size = new System.Drawing.Size(213, 227);
            this._explanationEdit.TabIndex = 0;
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._editDataCmd,
            this._refreshCmd});
            this._barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 505);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 505);
            // 
            // _editDataCmd
            // 
            this._editDataCmd.Caption = "编辑 (&E)";
            this._editDataCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_editDataCmd.Glyph")));
            this._editDataCmd.Id = 0;
            this._editDataCmd.Name = "_editDataCmd";
            // 
            // _refreshCmd
            // 
            this._refreshCmd.Caption = "刷新 (&R)";
            this._refreshCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_refreshCmd.Glyph")));
            this._refreshCmd.Id = 1;
            this._refreshCmd.Name = "_refreshCmd";
            // 
            // _explanationNavGroup
            // 
            this._explanationNavGroup.Caption = "说明";
            this._explanationNavGroup.ControlContainer = this._explanationNavGroupContainer;
            this._explanationNavGroup.Expanded = true;
            this._explanationNavGroup.GroupClientHeight = 240;
            this._explanationNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._explanationNavGroup.Name = "_explanationNavGroup";
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._grid);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1024, 505);
            this._splitContainer.SplitterPosition = 240;
            this._splitContainer.TabIndex = 4;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // _recollectButton
            // 
            this._recollectButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._recollectButton.Location = new System.Drawing.Point(0, 200);
            this._recollectButton.Name = "_recollectButton";
            this._recollectButton.Size = new System.Drawing.Size(213, 38);
            this._recollectButton.TabIndex = 4;
            this._recollectButton.Text = "重置统计";
            // 
            // CollectProfitByTimeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollectProfitByTimeFrame";
            this.Size = new System.Drawing.Size(1024, 505);
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this._timeNavGroupContainer.ResumeLayout(false);
            this._explanationNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._explanationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _outSourcedTaskItemHyperLinkEdit;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView _gridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colIncomeOutcomeTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colMastIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colSmallIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colMastOutcome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colSmallOutcome;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _editDataCmd;
        private DevExpress.XtraBars.BarButtonItem _refreshCmd;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colPrepayIncome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colPrepayRefundOutcome;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colIncomeTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn _colOutcomeTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand _incomeGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand _outcomeGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand _sumGridBand;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _explanationNavGroupContainer;
        private DevExpress.XtraEditors.MemoEdit _explanationEdit;
        private DevExpress.XtraNavBar.NavBarGroup _explanationNavGroup;
        private DevExpress.XtraEditors.SimpleButton _recollectButton;
    }
}
