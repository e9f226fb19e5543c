namespace TorneDex.Gui.CoreFrame
{
    partial class AccountManageFrame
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._splitCotainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._cashInNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._showOrderCashInCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showCreditCashInCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showSmallCashInCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showCashBoxInCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showBankCashInCmd = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._cashOutNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._showOutTaskCashOutCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showOutTaskCreditCashOutCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showSmallCashOutCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showCashBoxOutCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._showBankCashOutCmd = new DevExpress.XtraNavBar.NavBarItem();
            this._dateNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._cashGrid = new DevExpress.XtraGrid.GridControl();
            this._cashGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colTransferAccountsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCashBoxId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCashBoxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTransferType = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTargetId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTargetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitCotainer)).BeginInit();
            this._splitCotainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cashGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitCotainer
            // 
            this._splitCotainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitCotainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitCotainer.Location = new System.Drawing.Point(0, 0);
            this._splitCotainer.Name = "_splitCotainer";
            // 
            // _splitCotainer.Panel1
            // 
            this._splitCotainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitCotainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitCotainer.Panel1.Text = "Panel1";
            // 
            // _splitCotainer.Panel2
            // 
            this._splitCotainer.Panel2.Controls.Add(this._cashGrid);
            this._splitCotainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitCotainer.Panel2.Text = "Panel2";
            this._splitCotainer.Size = new System.Drawing.Size(812, 451);
            this._splitCotainer.SplitterPosition = 200;
            this._splitCotainer.TabIndex = 4;
            this._splitCotainer.Text = "splitContainerControl1";
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this._cashInNavGroup;
            this._navBarCtrl.AllowSelectedLink = true;
            this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer1);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._cashInNavGroup,
            this._cashOutNavGroup,
            this._dateNavGroup});
            this._navBarCtrl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this._showOrderCashInCmd,
            this._showCreditCashInCmd,
            this._showSmallCashInCmd,
            this._showCashBoxInCmd,
            this._showBankCashInCmd,
            this._showOutTaskCashOutCmd,
            this._showOutTaskCreditCashOutCmd,
            this._showSmallCashOutCmd,
            this._showCashBoxOutCmd,
            this._showBankCashOutCmd});
            this._navBarCtrl.LinkInterval = 3;
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            this._navBarCtrl.Size = new System.Drawing.Size(197, 445);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollButtons;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _cashInNavGroup
            // 
            this._cashInNavGroup.Caption = "现金收入";
            this._cashInNavGroup.Expanded = true;
            this._cashInNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._showOrderCashInCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showCreditCashInCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showSmallCashInCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showCashBoxInCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showBankCashInCmd)});
            this._cashInNavGroup.Name = "_cashInNavGroup";
            this._cashInNavGroup.SelectedLinkIndex = 0;
            // 
            // _showOrderCashInCmd
            // 
            this._showOrderCashInCmd.Caption = "订单现收";
            this._showOrderCashInCmd.Name = "_showOrderCashInCmd";
            // 
            // _showCreditCashInCmd
            // 
            this._showCreditCashInCmd.Caption = "结账单现收";
            this._showCreditCashInCmd.Name = "_showCreditCashInCmd";
            // 
            // _showSmallCashInCmd
            // 
            this._showSmallCashInCmd.Caption = "零星现收";
            this._showSmallCashInCmd.Name = "_showSmallCashInCmd";
            // 
            // _showCashBoxInCmd
            // 
            this._showCashBoxInCmd.Caption = "现金结收";
            this._showCashBoxInCmd.Name = "_showCashBoxInCmd";
            // 
            // _showBankCashInCmd
            // 
            this._showBankCashInCmd.Caption = "银行取款";
            this._showBankCashInCmd.Name = "_showBankCashInCmd";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(172, 208);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "time";
            timeColumn1.Text = "时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(172, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _cashOutNavGroup
            // 
            this._cashOutNavGroup.Caption = "现金支出";
            this._cashOutNavGroup.Expanded = true;
            this._cashOutNavGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._showOutTaskCashOutCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showOutTaskCreditCashOutCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showSmallCashOutCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showCashBoxOutCmd),
            new DevExpress.XtraNavBar.NavBarItemLink(this._showBankCashOutCmd)});
            this._cashOutNavGroup.Name = "_cashOutNavGroup";
            // 
            // _showOutTaskCashOutCmd
            // 
            this._showOutTaskCashOutCmd.Caption = "外协支付";
            this._showOutTaskCashOutCmd.Name = "_showOutTaskCashOutCmd";
            // 
            // _showOutTaskCreditCashOutCmd
            // 
            this._showOutTaskCreditCashOutCmd.Caption = "外协结算支付";
            this._showOutTaskCreditCashOutCmd.Name = "_showOutTaskCreditCashOutCmd";
            // 
            // _showSmallCashOutCmd
            // 
            this._showSmallCashOutCmd.Caption = "零星支付";
            this._showSmallCashOutCmd.Name = "_showSmallCashOutCmd";
            // 
            // _showCashBoxOutCmd
            // 
            this._showCashBoxOutCmd.Caption = "现金支付";
            this._showCashBoxOutCmd.Name = "_showCashBoxOutCmd";
            // 
            // _showBankCashOutCmd
            // 
            this._showBankCashOutCmd.Caption = "银行存款";
            this._showBankCashOutCmd.Name = "_showBankCashOutCmd";
            // 
            // _dateNavGroup
            // 
            this._dateNavGroup.Caption = "日期";
            this._dateNavGroup.ControlContainer = this.navBarGroupControlContainer1;
            this._dateNavGroup.Expanded = true;
            this._dateNavGroup.GroupClientHeight = 215;
            this._dateNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._dateNavGroup.Name = "_dateNavGroup";
            // 
            // _cashGrid
            // 
            this._cashGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cashGrid.Location = new System.Drawing.Point(0, 5);
            this._cashGrid.MainView = this._cashGridView;
            this._cashGrid.Name = "_cashGrid";
            this._cashGrid.Size = new System.Drawing.Size(602, 441);
            this._cashGrid.TabIndex = 0;
            this._cashGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._cashGridView});
            // 
            // _cashGridView
            // 
            this._cashGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colTransferAccountsId,
            this._colCashBoxId,
            this._colCashBoxName,
            this._colTransferType,
            this._colTargetId,
            this._colTargetName,
            this._colAmount,
            this._colTime,
            this._colRemark});
            this._cashGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._cashGridView.GridControl = this._cashGrid;
            this._cashGridView.Name = "_cashGridView";
            this._cashGridView.OptionsBehavior.Editable = false;
            this._cashGridView.OptionsBehavior.ReadOnly = true;
            this._cashGridView.OptionsCustomization.AllowFilter = false;
            this._cashGridView.OptionsCustomization.AllowSort = false;
            this._cashGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._cashGridView.OptionsFilter.AllowMRUFilterList = false;
            this._cashGridView.OptionsMenu.EnableColumnMenu = false;
            this._cashGridView.OptionsMenu.EnableFooterMenu = false;
            this._cashGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._cashGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._cashGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._cashGridView.OptionsView.ColumnAutoWidth = false;
            this._cashGridView.OptionsView.ShowAutoFilterRow = true;
            this._cashGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colTransferAccountsId
            // 
            this._colTransferAccountsId.Caption = "gridColumn1";
            this._colTransferAccountsId.FieldName = "transfer_accounts_id";
            this._colTransferAccountsId.Name = "_colTransferAccountsId";
            // 
            // _colCashBoxId
            // 
            this._colCashBoxId.Caption = "gridColumn2";
            this._colCashBoxId.FieldName = "cash_box_id";
            this._colCashBoxId.Name = "_colCashBoxId";
            // 
            // _colCashBoxName
            // 
            this._colCashBoxName.Caption = "个人钱箱";
            this._colCashBoxName.FieldName = "cash_box_name";
            this._colCashBoxName.Name = "_colCashBoxName";
            this._colCashBoxName.Visible = true;
            this._colCashBoxName.VisibleIndex = 0;
            // 
            // _colTransferType
            // 
            this._colTransferType.Caption = "操作定义";
            this._colTransferType.FieldName = "transfer_type";
            this._colTransferType.Name = "_colTransferType";
            this._colTransferType.Visible = true;
            this._colTransferType.VisibleIndex = 1;
            // 
            // _colTargetId
            // 
            this._colTargetId.Caption = "对象ID";
            this._colTargetId.FieldName = "target_id";
            this._colTargetId.Name = "_colTargetId";
            // 
            // _colTargetName
            // 
            this._colTargetName.Caption = "对象";
            this._colTargetName.FieldName = "target_name";
            this._colTargetName.Name = "_colTargetName";
            this._colTargetName.Visible = true;
            this._colTargetName.VisibleIndex = 2;
            // 
            // _colAmount
            // 
            this._colAmount.Caption = "金额";
            this._colAmount.FieldName = "amount";
            this._colAmount.Name = "_colAmount";
            this._colAmount.Visible = true;
            this._colAmount.VisibleIndex = 3;
            // 
            // _colTime
            // 
            this._colTime.Caption = "时间";
            this._colTime.FieldName = "time";
            this._colTime.Name = "_colTime";
            this._colTime.Visible = true;
            this._colTime.VisibleIndex = 4;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 5;
            // 
            // AccountManageFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitCotainer);
            this.Name = "AccountManageFrame";
            this.Size = new System.Drawing.Size(812, 451);
            ((System.ComponentModel.ISupportInitialize)(this._splitCotainer)).EndInit();
            this._splitCotainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cashGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitCotainer;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _cashInNavGroup;
        private DevExpress.XtraNavBar.NavBarItem _showOrderCashInCmd;
        private DevExpress.XtraNavBar.NavBarItem _showCreditCashInCmd;
        private DevExpress.XtraNavBar.NavBarItem _showSmallCashInCmd;
        private DevExpress.XtraNavBar.NavBarItem _showCashBoxInCmd;
        private DevExpress.XtraNavBar.NavBarItem _showBankCashInCmd;
        private DevExpress.XtraNavBar.NavBarGroup _cashOutNavGroup;
        private DevExpress.XtraNavBar.NavBarGroup _dateNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarItem _showOutTaskCashOutCmd;
        private DevExpress.XtraNavBar.NavBarItem _showOutTaskCreditCashOutCmd;
        private DevExpress.XtraNavBar.NavBarItem _showSmallCashOutCmd;
        private DevExpress.XtraNavBar.NavBarItem _showCashBoxOutCmd;
        private DevExpress.XtraNavBar.NavBarItem _showBankCashOutCmd;
        private DevExpress.XtraGrid.GridControl _cashGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _cashGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colTransferAccountsId;
        private DevExpress.XtraGrid.Columns.GridColumn _colCashBoxId;
        private DevExpress.XtraGrid.Columns.GridColumn _colCashBoxName;
        private DevExpress.XtraGrid.Columns.GridColumn _colTransferType;
        private DevExpress.XtraGrid.Columns.GridColumn _colTargetId;
        private DevExpress.XtraGrid.Columns.GridColumn _colTargetName;
        private DevExpress.XtraGrid.Columns.GridColumn _colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
    }
}
