namespace TorneDex.Gui.CoreFrame
{
    partial class CollectOrderByTimeFrame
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
            this.components = new System.ComponentModel.Container();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._collectButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSettlement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._optionPanel = new DevExpress.XtraEditors.PanelControl();
            this._typeLabel = new DevExpress.XtraEditors.LabelControl();
            this._typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this._limitRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._explanationNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this._explanationNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._optionPanel)).BeginInit();
            this._optionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._limitRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this._timeNavGroupContainer.SuspendLayout();
            this._explanationNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // _collectButton
            // 
            this._collectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._collectButton.Appearance.Options.UseFont = true;
            this._collectButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._collectButton.Location = new System.Drawing.Point(2, 2);
            this._collectButton.Name = "_collectButton";
            this._collectButton.Size = new System.Drawing.Size(199, 36);
            this._collectButton.TabIndex = 0;
            this._collectButton.Text = "重置统计";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 7);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(867, 630);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeLimit,
            this.colBaseTotalPrice,
            this.colUserTotalPrice,
            this.colOddAmountTotal,
            this.colReadTotalPrice,
            this.colCollectedAmount,
            this.colCreditAmount,
            this.colCreditSettlement});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTimeLimit
            // 
            this.colTimeLimit.Caption = "时间";
            this.colTimeLimit.FieldName = "TimeLimit";
            this.colTimeLimit.Name = "colTimeLimit";
            this.colTimeLimit.OptionsColumn.AllowEdit = false;
            this.colTimeLimit.Visible = true;
            this.colTimeLimit.VisibleIndex = 0;
            this.colTimeLimit.Width = 120;
            // 
            // colBaseTotalPrice
            // 
            this.colBaseTotalPrice.Caption = "标准价合计";
            this.colBaseTotalPrice.DisplayFormat.FormatString = "c2";
            this.colBaseTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseTotalPrice.FieldName = "BaseTotalPrice";
            this.colBaseTotalPrice.Name = "colBaseTotalPrice";
            this.colBaseTotalPrice.OptionsColumn.AllowEdit = false;
            this.colBaseTotalPrice.Visible = true;
            this.colBaseTotalPrice.VisibleIndex = 1;
            this.colBaseTotalPrice.Width = 100;
            // 
            // colUserTotalPrice
            // 
            this.colUserTotalPrice.Caption = "客户价合计";
            this.colUserTotalPrice.DisplayFormat.FormatString = "c2";
            this.colUserTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUserTotalPrice.FieldName = "UserTotalPrice";
            this.colUserTotalPrice.Name = "colUserTotalPrice";
            this.colUserTotalPrice.OptionsColumn.AllowEdit = false;
            this.colUserTotalPrice.Visible = true;
            this.colUserTotalPrice.VisibleIndex = 2;
            this.colUserTotalPrice.Width = 100;
            // 
            // colOddAmountTotal
            // 
            this.colOddAmountTotal.Caption = "抹零";
            this.colOddAmountTotal.DisplayFormat.FormatString = "c2";
            this.colOddAmountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOddAmountTotal.FieldName = "OddAmountTotal";
            this.colOddAmountTotal.Name = "colOddAmountTotal";
            this.colOddAmountTotal.OptionsColumn.AllowEdit = false;
            this.colOddAmountTotal.Visible = true;
            this.colOddAmountTotal.VisibleIndex = 3;
            this.colOddAmountTotal.Width = 80;
            // 
            // colReadTotalPrice
            // 
            this.colReadTotalPrice.Caption = "实售合计";
            this.colReadTotalPrice.DisplayFormat.FormatString = "c2";
            this.colReadTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReadTotalPrice.FieldName = "ReadTotalPrice";
            this.colReadTotalPrice.Name = "colReadTotalPrice";
            this.colReadTotalPrice.OptionsColumn.AllowEdit = false;
            this.colReadTotalPrice.Visible = true;
            this.colReadTotalPrice.VisibleIndex = 4;
            this.colReadTotalPrice.Width = 100;
            // 
            // colCollectedAmount
            // 
            this.colCollectedAmount.Caption = "现金收款";
            this.colCollectedAmount.DisplayFormat.FormatString = "c2";
            this.colCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCollectedAmount.FieldName = "CollectedAmount";
            this.colCollectedAmount.Name = "colCollectedAmount";
            this.colCollectedAmount.OptionsColumn.AllowEdit = false;
            this.colCollectedAmount.Visible = true;
            this.colCollectedAmount.VisibleIndex = 5;
            this.colCollectedAmount.Width = 100;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "挂账金额";
            this.colCreditAmount.DisplayFormat.FormatString = "c2";
            this.colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 6;
            this.colCreditAmount.Width = 100;
            // 
            // colCreditSettlement
            // 
            this.colCreditSettlement.Caption = "挂账结算";
            this.colCreditSettlement.DisplayFormat.FormatString = "c2";
            this.colCreditSettlement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditSettlement.FieldName = "CreditSettlement";
            this.colCreditSettlement.Name = "colCreditSettlement";
            this.colCreditSettlement.OptionsColumn.AllowEdit = false;
            this.colCreditSettlement.Visible = true;
            this.colCreditSettlement.VisibleIndex = 7;
            this.colCreditSettlement.Width = 100;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this._collectButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 293);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(203, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // _optionPanel
            // 
            this._optionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._optionPanel.Controls.Add(this._typeLabel);
            this._optionPanel.Controls.Add(this._typeComboBox);
            this._optionPanel.Controls.Add(this._limitRadioGroup);
            this._optionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._optionPanel.Location = new System.Drawing.Point(0, 213);
            this._optionPanel.Name = "_optionPanel";
            this._optionPanel.Size = new System.Drawing.Size(203, 80);
            this._optionPanel.TabIndex = 1;
            // 
            // _typeLabel
            // 
            this._typeLabel.AutoSize = true;
            this._typeLabel.Location = new System.Drawing.Point(6, 8);
            this._typeLabel.Name = "_typeLabel";
            this._typeLabel.Size = new System.Drawing.Size(48, 14);
            this._typeLabel.TabIndex = 0;
            this._typeLabel.Text = "统计依据";
            // 
            // _typeComboBox
            // 
            this._typeComboBox.Location = new System.Drawing.Point(62, 5);
            this._typeComboBox.Name = "_typeComboBox";
            this._typeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._typeComboBox.Size = new System.Drawing.Size(134, 20);
            this._typeComboBox.TabIndex = 1;
            // 
            // _limitRadioGroup
            // 
            this._limitRadioGroup.Location = new System.Drawing.Point(6, 34);
            this._limitRadioGroup.Name = "_limitRadioGroup";
            this._limitRadioGroup.Size = new System.Drawing.Size(190, 40);
            this._limitRadioGroup.TabIndex = 2;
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
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 211;
            this._navBarCtrl.Size = new System.Drawing.Size(211, 638);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "条件";
            this._timeNavGroup.ControlContainer = this._timeNavGroupContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 340;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            // 
            // _timeNavGroupContainer
            // 
            this._timeNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupContainer.Controls.Add(this._optionPanel);
            this._timeNavGroupContainer.Controls.Add(this.panelControl1);
            this._timeNavGroupContainer.Name = "_timeNavGroupContainer";
            this._timeNavGroupContainer.Size = new System.Drawing.Size(203, 333);
            this._timeNavGroupContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "统计时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(203, 213);
            this._timeFilterPane.TabIndex = 3;
            // 
            // _explanationNavGroupContainer
            // 
            this._explanationNavGroupContainer.Controls.Add(this.memoEdit1);
            this._explanationNavGroupContainer.Name = "_explanationNavGroupContainer";
            this._explanationNavGroupContainer.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this._explanationNavGroupContainer.Size = new System.Drawing.Size(203, 193);
            this._explanationNavGroupContainer.TabIndex = 1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "销售业绩统计：\r\n统计意义：按日、月、年汇总已完成或已作废订单的金额，及订单的现金收款、挂账与挂账结算。\r\n统计依据：开单时间按订单开单日；完成时间按交货日；单据时间按各收款单据自身的时间。";
            this.memoEdit1.Location = new System.Drawing.Point(0, 6);
            this.memoEdit1.MenuManager = this._barManager;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(203, 187);
            this.memoEdit1.TabIndex = 0;
            // 
            // _explanationNavGroup
            // 
            this._explanationNavGroup.Caption = "说明";
            this._explanationNavGroup.ControlContainer = this._explanationNavGroupContainer;
            this._explanationNavGroup.Expanded = true;
            this._explanationNavGroup.GroupClientHeight = 200;
            this._explanationNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._explanationNavGroup.Name = "_explanationNavGroup";
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 644);
            this.barDockControlBottom.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 644);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1093, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 644);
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
            this._splitContainer.Size = new System.Drawing.Size(1093, 644);
            this._splitContainer.SplitterPosition = 214;
            this._splitContainer.TabIndex = 3;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // CollectOrderByTimeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollectOrderByTimeFrame";
            this.Size = new System.Drawing.Size(1093, 644);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._optionPanel)).EndInit();
            this._optionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._limitRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this._timeNavGroupContainer.ResumeLayout(false);
            this._explanationNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton _collectButton;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUserTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOddAmountTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colReadTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSettlement;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl _optionPanel;
        private DevExpress.XtraEditors.LabelControl _typeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _typeComboBox;
        private DevExpress.XtraEditors.RadioGroup _limitRadioGroup;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _explanationNavGroupContainer;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraNavBar.NavBarGroup _explanationNavGroup;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
    }
}
