namespace TorneDex.Gui.CoreFrame
{
    partial class PermissionsFrame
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
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this._globalTabPage = new DevExpress.XtraTab.XtraTabPage();
            this._globalPermissionVerticalGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this._rowGlobalCanAccessAll = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanCash = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanAuditCredit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanAuditCashTransfer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanManageCashTransfer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanPrint = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanConfigReports = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanConfigProcess = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanConfigParameters = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewEmployeeScore = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewClientRanking = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewBuisinessCircumstance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewSalesPerformance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewProfit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanGridToExcel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanAssignTask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanViewOperationLog = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanSetClientBorrowAccount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._rowGlobalCanSetClientNegotiatedPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this._classTabPage = new DevExpress.XtraTab.XtraTabPage();
            this._classPermissionsGrid = new DevExpress.XtraGrid.GridControl();
            this._classPermissionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClassCanAccessAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClassCanRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClassCanWrite = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClassCanCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClassCanDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this._repoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._propertyTabPage = new DevExpress.XtraTab.XtraTabPage();
            this._propertyPermissionsGrid = new DevExpress.XtraGrid.GridControl();
            this._propertyPermissionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colPropertyClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPropertyCanAccessAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPropertyCanRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPropertyCanWrite = new DevExpress.XtraGrid.Columns.GridColumn();
            this._miscTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._oddAmountMaxEdit = new DevExpress.XtraEditors.TextEdit();
            this._isOddAmountLimitedEdit = new DevExpress.XtraEditors.CheckEdit();
            this._miscTabLayout = new DevExpress.XtraLayout.LayoutControlGroup();
            this._isOddAmountLimitedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._oddAmountMaxItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._centralLayoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._tabCtrlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrl)).BeginInit();
            this._tabCtrl.SuspendLayout();
            this._globalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._globalPermissionVerticalGrid)).BeginInit();
            this._classTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._classPermissionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._classPermissionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoCheckEdit)).BeginInit();
            this._propertyTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._propertyPermissionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._propertyPermissionsGridView)).BeginInit();
            this._miscTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._oddAmountMaxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isOddAmountLimitedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._miscTabLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isOddAmountLimitedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddAmountMaxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._tabCtrl);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 0);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.Root = this._centralLayoutRootGroup;
            this._centralLayout.Size = new System.Drawing.Size(754, 478);
            this._centralLayout.TabIndex = 0;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _tabCtrl
            // 
            this._tabCtrl.Location = new System.Drawing.Point(2, 2);
            this._tabCtrl.Name = "_tabCtrl";
            this._tabCtrl.SelectedTabPage = this._globalTabPage;
            this._tabCtrl.Size = new System.Drawing.Size(750, 474);
            this._tabCtrl.TabIndex = 4;
            this._tabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._globalTabPage,
            this._classTabPage,
            this._propertyTabPage,
            this._miscTabPage});
            // 
            // _globalTabPage
            // 
            this._globalTabPage.Controls.Add(this._globalPermissionVerticalGrid);
            this._globalTabPage.Name = "_globalTabPage";
            this._globalTabPage.Padding = new System.Windows.Forms.Padding(10);
            this._globalTabPage.Size = new System.Drawing.Size(744, 445);
            this._globalTabPage.Text = "全局权限";
            // 
            // _globalPermissionVerticalGrid
            // 
            this._globalPermissionVerticalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._globalPermissionVerticalGrid.Location = new System.Drawing.Point(10, 10);
            this._globalPermissionVerticalGrid.Name = "_globalPermissionVerticalGrid";
            this._globalPermissionVerticalGrid.OptionsBehavior.ResizeHeaderPanel = false;
            this._globalPermissionVerticalGrid.OptionsBehavior.ResizeRowHeaders = false;
            this._globalPermissionVerticalGrid.OptionsBehavior.ResizeRowValues = false;
            this._globalPermissionVerticalGrid.RecordWidth = 80;
            this._globalPermissionVerticalGrid.RowHeaderWidth = 130;
            this._globalPermissionVerticalGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this._rowGlobalCanAccessAll,
            this._rowGlobalCanCash,
            this._rowGlobalCanAuditCredit,
            this._rowGlobalCanAuditCashTransfer,
            this._rowGlobalCanManageCashTransfer,
            this._rowGlobalCanPrint,
            this._rowGlobalCanConfigReports,
            this._rowGlobalCanConfigProcess,
            this._rowGlobalCanConfigParameters,
            this._rowGlobalCanViewEmployeeScore,
            this._rowGlobalCanViewClientRanking,
            this._rowGlobalCanViewBuisinessCircumstance,
            this._rowGlobalCanViewSalesPerformance,
            this._rowGlobalCanViewProfit,
            this._rowGlobalCanGridToExcel,
            this._rowGlobalCanAssignTask,
            this._rowGlobalCanViewOperationLog,
            this._rowGlobalCanSetClientBorrowAccount,
            this._rowGlobalCanSetClientNegotiatedPrice});
            this._globalPermissionVerticalGrid.Size = new System.Drawing.Size(724, 425);
            this._globalPermissionVerticalGrid.TabIndex = 9;
            // 
            // _rowGlobalCanAccessAll
            // 
            this._rowGlobalCanAccessAll.Height = 20;
            this._rowGlobalCanAccessAll.Name = "_rowGlobalCanAccessAll";
            this._rowGlobalCanAccessAll.Properties.Caption = "全部";
            this._rowGlobalCanAccessAll.Properties.FieldName = "CanAccessAll";
            // 
            // _rowGlobalCanCash
            // 
            this._rowGlobalCanCash.Height = 20;
            this._rowGlobalCanCash.Name = "_rowGlobalCanCash";
            this._rowGlobalCanCash.Properties.Caption = "收现";
            this._rowGlobalCanCash.Properties.FieldName = "CanCash";
            // 
            // _rowGlobalCanAuditCredit
            // 
            this._rowGlobalCanAuditCredit.Height = 20;
            this._rowGlobalCanAuditCredit.Name = "_rowGlobalCanAuditCredit";
            this._rowGlobalCanAuditCredit.Properties.Caption = "记账审核";
            this._rowGlobalCanAuditCredit.Properties.FieldName = "CanAuditCredit";
            // 
            // _rowGlobalCanAuditCashTransfer
            // 
            this._rowGlobalCanAuditCashTransfer.Height = 20;
            this._rowGlobalCanAuditCashTransfer.Name = "_rowGlobalCanAuditCashTransfer";
            this._rowGlobalCanAuditCashTransfer.Properties.Caption = "现金转账审核";
            this._rowGlobalCanAuditCashTransfer.Properties.FieldName = "CanAuditCashTransfer";
            // 
            // _rowGlobalCanManageCashTransfer
            // 
            this._rowGlobalCanManageCashTransfer.Height = 20;
            this._rowGlobalCanManageCashTransfer.Name = "_rowGlobalCanManageCashTransfer";
            this._rowGlobalCanManageCashTransfer.Properties.Caption = "现金管理";
            this._rowGlobalCanManageCashTransfer.Properties.FieldName = "CanManageCashTransfer";
            // 
            // _rowGlobalCanPrint
            // 
            this._rowGlobalCanPrint.Height = 20;
            this._rowGlobalCanPrint.Name = "_rowGlobalCanPrint";
            this._rowGlobalCanPrint.Properties.Caption = "打印";
            this._rowGlobalCanPrint.Properties.FieldName = "CanPrint";
            // 
            // _rowGlobalCanConfigReports
            // 
            this._rowGlobalCanConfigReports.Height = 20;
            this._rowGlobalCanConfigReports.Name = "_rowGlobalCanConfigReports";
            this._rowGlobalCanConfigReports.Properties.Caption = "管理打印样式";
            this._rowGlobalCanConfigReports.Properties.FieldName = "CanConfigReports";
            // 
            // _rowGlobalCanConfigProcess
            // 
            this._rowGlobalCanConfigProcess.Height = 20;
            this._rowGlobalCanConfigProcess.Name = "_rowGlobalCanConfigProcess";
            this._rowGlobalCanConfigProcess.Properties.Caption = "工序设置";
            this._rowGlobalCanConfigProcess.Properties.FieldName = "CanConfigProcess";
            // 
            // _rowGlobalCanConfigParameters
            // 
            this._rowGlobalCanConfigParameters.Height = 20;
            this._rowGlobalCanConfigParameters.Name = "_rowGlobalCanConfigParameters";
            this._rowGlobalCanConfigParameters.Properties.Caption = "参数设置";
            this._rowGlobalCanConfigParameters.Properties.FieldName = "CanConfigParameters";
            // 
            // _rowGlobalCanViewEmployeeScore
            // 
            this._rowGlobalCanViewEmployeeScore.Height = 20;
            this._rowGlobalCanViewEmployeeScore.Name = "_rowGlobalCanViewEmployeeScore";
            this._rowGlobalCanViewEmployeeScore.Properties.Caption = "查看员工积分";
            this._rowGlobalCanViewEmployeeScore.Properties.FieldName = "CanViewEmployeeScore";
            // 
            // _rowGlobalCanViewClientRanking
            // 
            this._rowGlobalCanViewClientRanking.Height = 20;
            this._rowGlobalCanViewClientRanking.Name = "_rowGlobalCanViewClientRanking";
            this._rowGlobalCanViewClientRanking.Properties.Caption = "查看客户排行";
            this._rowGlobalCanViewClientRanking.Properties.FieldName = "CanViewClientRanking";
            // 
            // _rowGlobalCanViewBuisinessCircumstance
            // 
            this._rowGlobalCanViewBuisinessCircumstance.Height = 20;
            this._rowGlobalCanViewBuisinessCircumstance.Name = "_rowGlobalCanViewBuisinessCircumstance";
            this._rowGlobalCanViewBuisinessCircumstance.Properties.Caption = "查看经营情况";
            this._rowGlobalCanViewBuisinessCircumstance.Properties.FieldName = "CanViewBuisinessCircumstance";
            // 
            // _rowGlobalCanViewSalesPerformance
            // 
            this._rowGlobalCanViewSalesPerformance.Height = 20;
            this._rowGlobalCanViewSalesPerformance.Name = "_rowGlobalCanViewSalesPerformance";
            this._rowGlobalCanViewSalesPerformance.Properties.Caption = "查看销售业绩统计";
            this._rowGlobalCanViewSalesPerformance.Properties.FieldName = "CanViewSalesPerformance";
            // 
            // _rowGlobalCanViewProfit
            // 
            this._rowGlobalCanViewProfit.Height = 20;
            this._rowGlobalCanViewProfit.Name = "_rowGlobalCanViewProfit";
            this._rowGlobalCanViewProfit.Properties.Caption = "查看利润统计\r\n";
            this._rowGlobalCanViewProfit.Properties.FieldName = "CanViewProfit";
            // 
            // _rowGlobalCanGridToExcel
            // 
            this._rowGlobalCanGridToExcel.Height = 20;
            this._rowGlobalCanGridToExcel.Name = "_rowGlobalCanGridToExcel";
            this._rowGlobalCanGridToExcel.Properties.Caption = "导出表格";
            this._rowGlobalCanGridToExcel.Properties.FieldName = "CanGridToExcel";
            // 
            // _rowGlobalCanAssignTask
            // 
            this._rowGlobalCanAssignTask.Height = 20;
            this._rowGlobalCanAssignTask.Name = "_rowGlobalCanAssignTask";
            this._rowGlobalCanAssignTask.Properties.Caption = "指派任务";
            this._rowGlobalCanAssignTask.Properties.FieldName = "CanAssignTask";
            // 
            // _rowGlobalCanViewOperationLog
            // 
            this._rowGlobalCanViewOperationLog.Height = 20;
            this._rowGlobalCanViewOperationLog.Name = "_rowGlobalCanViewOperationLog";
            this._rowGlobalCanViewOperationLog.Properties.Caption = "查看监控记录";
            this._rowGlobalCanViewOperationLog.Properties.FieldName = "CanViewOperationLog";
            // 
            // _rowGlobalCanSetClientBorrowAccount
            // 
            this._rowGlobalCanSetClientBorrowAccount.Height = 20;
            this._rowGlobalCanSetClientBorrowAccount.Name = "_rowGlobalCanSetClientBorrowAccount";
            this._rowGlobalCanSetClientBorrowAccount.Properties.Caption = "开通客户记账";
            this._rowGlobalCanSetClientBorrowAccount.Properties.FieldName = "CanSetClientBorrowAccount";
            // 
            // _rowGlobalCanSetClientNegotiatedPrice
            // 
            this._rowGlobalCanSetClientNegotiatedPrice.Height = 20;
            this._rowGlobalCanSetClientNegotiatedPrice.Name = "_rowGlobalCanSetClientNegotiatedPrice";
            this._rowGlobalCanSetClientNegotiatedPrice.Properties.Caption = "设置客户协议价";
            this._rowGlobalCanSetClientNegotiatedPrice.Properties.FieldName = "CanSetClientNegotiatedPrice";
            // 
            // _classTabPage
            // 
            this._classTabPage.Controls.Add(this._classPermissionsGrid);
            this._classTabPage.Name = "_classTabPage";
            this._classTabPage.Padding = new System.Windows.Forms.Padding(10);
            this._classTabPage.Size = new System.Drawing.Size(744, 445);
            this._classTabPage.Text = "模块权限";
            // 
            // _classPermissionsGrid
            // 
            this._classPermissionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._classPermissionsGrid.Location = new System.Drawing.Point(10, 10);
            this._classPermissionsGrid.MainView = this._classPermissionsGridView;
            this._classPermissionsGrid.Name = "_classPermissionsGrid";
            this._classPermissionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._repoCheckEdit});
            this._classPermissionsGrid.Size = new System.Drawing.Size(724, 425);
            this._classPermissionsGrid.TabIndex = 5;
            this._classPermissionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._classPermissionsGridView});
            // 
            // _classPermissionsGridView
            // 
            this._classPermissionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colClassName,
            this._colClassCanAccessAll,
            this._colClassCanRead,
            this._colClassCanWrite,
            this._colClassCanCreate,
            this._colClassCanDelete});
            this._classPermissionsGridView.GridControl = this._classPermissionsGrid;
            this._classPermissionsGridView.Name = "_classPermissionsGridView";
            this._classPermissionsGridView.OptionsCustomization.AllowColumnMoving = false;
            this._classPermissionsGridView.OptionsCustomization.AllowColumnResizing = false;
            this._classPermissionsGridView.OptionsCustomization.AllowFilter = false;
            this._classPermissionsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._classPermissionsGridView.OptionsCustomization.AllowSort = false;
            this._classPermissionsGridView.OptionsFilter.AllowMRUFilterList = false;
            this._classPermissionsGridView.OptionsMenu.EnableColumnMenu = false;
            this._classPermissionsGridView.OptionsMenu.EnableFooterMenu = false;
            this._classPermissionsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._classPermissionsGridView.OptionsView.ColumnAutoWidth = false;
            this._classPermissionsGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._classPermissionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colClassName
            // 
            this._colClassName.Caption = "模块名称";
            this._colClassName.FieldName = "DecoratedClassName";
            this._colClassName.Name = "_colClassName";
            this._colClassName.OptionsColumn.AllowEdit = false;
            this._colClassName.OptionsColumn.ReadOnly = true;
            this._colClassName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClassName.Visible = true;
            this._colClassName.VisibleIndex = 0;
            this._colClassName.Width = 160;
            // 
            // _colClassCanAccessAll
            // 
            this._colClassCanAccessAll.Caption = "全部";
            this._colClassCanAccessAll.FieldName = "CanAccessAll";
            this._colClassCanAccessAll.Name = "_colClassCanAccessAll";
            this._colClassCanAccessAll.Visible = true;
            this._colClassCanAccessAll.VisibleIndex = 1;
            // 
            // _colClassCanRead
            // 
            this._colClassCanRead.Caption = "可见";
            this._colClassCanRead.FieldName = "CanRead";
            this._colClassCanRead.Name = "_colClassCanRead";
            this._colClassCanRead.Visible = true;
            this._colClassCanRead.VisibleIndex = 2;
            // 
            // _colClassCanWrite
            // 
            this._colClassCanWrite.Caption = "修改";
            this._colClassCanWrite.FieldName = "CanWrite";
            this._colClassCanWrite.Name = "_colClassCanWrite";
            this._colClassCanWrite.Visible = true;
            this._colClassCanWrite.VisibleIndex = 3;
            // 
            // _colClassCanCreate
            // 
            this._colClassCanCreate.Caption = "新建";
            this._colClassCanCreate.FieldName = "CanCreate";
            this._colClassCanCreate.Name = "_colClassCanCreate";
            this._colClassCanCreate.Visible = true;
            this._colClassCanCreate.VisibleIndex = 4;
            // 
            // _colClassCanDelete
            // 
            this._colClassCanDelete.Caption = "删除";
            this._colClassCanDelete.FieldName = "CanDelete";
            this._colClassCanDelete.Name = "_colClassCanDelete";
            this._colClassCanDelete.Visible = true;
            this._colClassCanDelete.VisibleIndex = 5;
            // 
            // _repoCheckEdit
            // 
            this._repoCheckEdit.AutoHeight = false;
            this._repoCheckEdit.Name = "_repoCheckEdit";
            // 
            // _propertyTabPage
            // 
            this._propertyTabPage.Controls.Add(this._propertyPermissionsGrid);
            this._propertyTabPage.Name = "_propertyTabPage";
            this._propertyTabPage.Padding = new System.Windows.Forms.Padding(10);
            this._propertyTabPage.Size = new System.Drawing.Size(744, 445);
            this._propertyTabPage.Text = "数据权限";
            // 
            // _propertyPermissionsGrid
            // 
            this._propertyPermissionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._propertyPermissionsGrid.Location = new System.Drawing.Point(10, 10);
            this._propertyPermissionsGrid.MainView = this._propertyPermissionsGridView;
            this._propertyPermissionsGrid.Name = "_propertyPermissionsGrid";
            this._propertyPermissionsGrid.Size = new System.Drawing.Size(724, 425);
            this._propertyPermissionsGrid.TabIndex = 6;
            this._propertyPermissionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._propertyPermissionsGridView});
            // 
            // _propertyPermissionsGridView
            // 
            this._propertyPermissionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colPropertyClassName,
            this._colPropertyName,
            this._colPropertyCanAccessAll,
            this._colPropertyCanRead,
            this._colPropertyCanWrite});
            this._propertyPermissionsGridView.GridControl = this._propertyPermissionsGrid;
            this._propertyPermissionsGridView.GroupCount = 1;
            this._propertyPermissionsGridView.GroupFormat = "{1}";
            this._propertyPermissionsGridView.Name = "_propertyPermissionsGridView";
            this._propertyPermissionsGridView.OptionsCustomization.AllowColumnMoving = false;
            this._propertyPermissionsGridView.OptionsCustomization.AllowColumnResizing = false;
            this._propertyPermissionsGridView.OptionsCustomization.AllowFilter = false;
            this._propertyPermissionsGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._propertyPermissionsGridView.OptionsCustomization.AllowSort = false;
            this._propertyPermissionsGridView.OptionsFilter.AllowMRUFilterList = false;
            this._propertyPermissionsGridView.OptionsMenu.EnableColumnMenu = false;
            this._propertyPermissionsGridView.OptionsMenu.EnableFooterMenu = false;
            this._propertyPermissionsGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._propertyPermissionsGridView.OptionsView.ColumnAutoWidth = false;
            this._propertyPermissionsGridView.OptionsView.ShowGroupPanel = false;
            this._propertyPermissionsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this._colPropertyClassName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _colPropertyClassName
            // 
            this._colPropertyClassName.Caption = "模块名称";
            this._colPropertyClassName.FieldName = "DecoratedClassName";
            this._colPropertyClassName.Name = "_colPropertyClassName";
            this._colPropertyClassName.OptionsColumn.AllowEdit = false;
            this._colPropertyClassName.OptionsColumn.ReadOnly = true;
            this._colPropertyClassName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPropertyClassName.Visible = true;
            this._colPropertyClassName.VisibleIndex = 0;
            // 
            // _colPropertyName
            // 
            this._colPropertyName.Caption = "项目名称";
            this._colPropertyName.FieldName = "DecoratedPropertyName";
            this._colPropertyName.Name = "_colPropertyName";
            this._colPropertyName.OptionsColumn.AllowEdit = false;
            this._colPropertyName.OptionsColumn.ReadOnly = true;
            this._colPropertyName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPropertyName.Visible = true;
            this._colPropertyName.VisibleIndex = 0;
            this._colPropertyName.Width = 160;
            // 
            // _colPropertyCanAccessAll
            // 
            this._colPropertyCanAccessAll.Caption = "全部";
            this._colPropertyCanAccessAll.FieldName = "CanAccessAll";
            this._colPropertyCanAccessAll.Name = "_colPropertyCanAccessAll";
            this._colPropertyCanAccessAll.Visible = true;
            this._colPropertyCanAccessAll.VisibleIndex = 1;
            // 
            // _colPropertyCanRead
            // 
            this._colPropertyCanRead.Caption = "查看";
            this._colPropertyCanRead.FieldName = "CanRead";
            this._colPropertyCanRead.Name = "_colPropertyCanRead";
            this._colPropertyCanRead.Visible = true;
            this._colPropertyCanRead.VisibleIndex = 2;
            // 
            // _colPropertyCanWrite
            // 
            this._colPropertyCanWrite.Caption = "修改";
            this._colPropertyCanWrite.FieldName = "CanWrite";
            this._colPropertyCanWrite.Name = "_colPropertyCanWrite";
            this._colPropertyCanWrite.Visible = true;
            this._colPropertyCanWrite.VisibleIndex = 3;
            // 
            // _miscTabPage
            // 
            this._miscTabPage.Controls.Add(this.layoutControl1);
            this._miscTabPage.Name = "_miscTabPage";
            this._miscTabPage.Padding = new System.Windows.Forms.Padding(10);
            this._miscTabPage.Size = new System.Drawing.Size(744, 445);
            this._miscTabPage.Text = "其他权限";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this._oddAmountMaxEdit);
            this.layoutControl1.Controls.Add(this._isOddAmountLimitedEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(10, 10);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this._miscTabLayout;
            this.layoutControl1.Size = new System.Drawing.Size(724, 425);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _oddAmountMaxEdit
            // 
            this._oddAmountMaxEdit.Location = new System.Drawing.Point(97, 25);
            this._oddAmountMaxEdit.Name = "_oddAmountMaxEdit";
            this._oddAmountMaxEdit.Properties.DisplayFormat.FormatString = "n2";
            this._oddAmountMaxEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._oddAmountMaxEdit.Properties.EditFormat.FormatString = "n2";
            this._oddAmountMaxEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._oddAmountMaxEdit.Properties.Mask.BeepOnError = true;
            this._oddAmountMaxEdit.Properties.Mask.EditMask = "n2";
            this._oddAmountMaxEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._oddAmountMaxEdit.Size = new System.Drawing.Size(625, 20);
            this._oddAmountMaxEdit.StyleController = this.layoutControl1;
            this._oddAmountMaxEdit.TabIndex = 5;
            // 
            // _isOddAmountLimitedEdit
            // 
            this._isOddAmountLimitedEdit.Location = new System.Drawing.Point(2, 2);
            this._isOddAmountLimitedEdit.Name = "_isOddAmountLimitedEdit";
            this._isOddAmountLimitedEdit.Properties.Caption = "限制抹零金额";
            this._isOddAmountLimitedEdit.Size = new System.Drawing.Size(720, 19);
            this._isOddAmountLimitedEdit.StyleController = this.layoutControl1;
            this._isOddAmountLimitedEdit.TabIndex = 4;
            // 
            // _miscTabLayout
            // 
            this._miscTabLayout.CustomizationFormText = "_miscTabLayout";
            this._miscTabLayout.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._miscTabLayout.GroupBordersVisible = false;
            this._miscTabLayout.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._isOddAmountLimitedItem,
            this._oddAmountMaxItem});
            this._miscTabLayout.Location = new System.Drawing.Point(0, 0);
            this._miscTabLayout.Name = "_miscTabLayout";
            this._miscTabLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._miscTabLayout.Size = new System.Drawing.Size(724, 425);
            this._miscTabLayout.Text = "_miscTabLayout";
            this._miscTabLayout.TextVisible = false;
            // 
            // _isOddAmountLimitedItem
            // 
            this._isOddAmountLimitedItem.Control = this._isOddAmountLimitedEdit;
            this._isOddAmountLimitedItem.CustomizationFormText = "_isOddAmountLimitedItem";
            this._isOddAmountLimitedItem.Location = new System.Drawing.Point(0, 0);
            this._isOddAmountLimitedItem.Name = "_isOddAmountLimitedItem";
            this._isOddAmountLimitedItem.Size = new System.Drawing.Size(724, 23);
            this._isOddAmountLimitedItem.Text = "_isOddAmountLimitedItem";
            this._isOddAmountLimitedItem.TextSize = new System.Drawing.Size(0, 0);
            this._isOddAmountLimitedItem.TextToControlDistance = 0;
            this._isOddAmountLimitedItem.TextVisible = false;
            // 
            // _oddAmountMaxItem
            // 
            this._oddAmountMaxItem.Control = this._oddAmountMaxEdit;
            this._oddAmountMaxItem.CustomizationFormText = "最大抹零金额";
            this._oddAmountMaxItem.Location = new System.Drawing.Point(0, 23);
            this._oddAmountMaxItem.Name = "_oddAmountMaxItem";
            this._oddAmountMaxItem.Size = new System.Drawing.Size(724, 402);
            this._oddAmountMaxItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 0, 0, 0);
            this._oddAmountMaxItem.Text = "最大抹零金额";
            this._oddAmountMaxItem.TextSize = new System.Drawing.Size(72, 14);
            // 
            // _centralLayoutRootGroup
            // 
            this._centralLayoutRootGroup.CustomizationFormText = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutRootGroup.GroupBordersVisible = false;
            this._centralLayoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._tabCtrlItem});
            this._centralLayoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutRootGroup.Name = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._centralLayoutRootGroup.Size = new System.Drawing.Size(754, 478);
            this._centralLayoutRootGroup.Text = "_centralLayoutRootGroup";
            this._centralLayoutRootGroup.TextVisible = false;
            // 
            // _tabCtrlItem
            // 
            this._tabCtrlItem.Control = this._tabCtrl;
            this._tabCtrlItem.CustomizationFormText = "layoutControlItem1";
            this._tabCtrlItem.Location = new System.Drawing.Point(0, 0);
            this._tabCtrlItem.Name = "_tabCtrlItem";
            this._tabCtrlItem.Size = new System.Drawing.Size(754, 478);
            this._tabCtrlItem.Text = "_tabCtrlItem";
            this._tabCtrlItem.TextSize = new System.Drawing.Size(0, 0);
            this._tabCtrlItem.TextToControlDistance = 0;
            this._tabCtrlItem.TextVisible = false;
            // 
            // PermissionsFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._centralLayout);
            this.Name = "PermissionsFrame";
            this.Size = new System.Drawing.Size(754, 478);
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrl)).EndInit();
            this._tabCtrl.ResumeLayout(false);
            this._globalTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._globalPermissionVerticalGrid)).EndInit();
            this._classTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._classPermissionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._classPermissionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoCheckEdit)).EndInit();
            this._propertyTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._propertyPermissionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._propertyPermissionsGridView)).EndInit();
            this._miscTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._oddAmountMaxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isOddAmountLimitedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._miscTabLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isOddAmountLimitedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._oddAmountMaxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrlItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutRootGroup;
        private DevExpress.XtraTab.XtraTabControl _tabCtrl;
        private DevExpress.XtraTab.XtraTabPage _globalTabPage;
        private DevExpress.XtraTab.XtraTabPage _classTabPage;
        private DevExpress.XtraTab.XtraTabPage _propertyTabPage;
        private DevExpress.XtraLayout.LayoutControlItem _tabCtrlItem;
        private DevExpress.XtraVerticalGrid.VGridControl _globalPermissionVerticalGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanAccessAll;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanCash;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanAuditCredit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanAuditCashTransfer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanManageCashTransfer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanPrint;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanConfigReports;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanConfigProcess;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanConfigParameters;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewEmployeeScore;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewClientRanking;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewBuisinessCircumstance;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewSalesPerformance;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewProfit;
        private DevExpress.XtraGrid.GridControl _classPermissionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _classPermissionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassName;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassCanAccessAll;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassCanRead;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassCanWrite;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassCanCreate;
        private DevExpress.XtraGrid.Columns.GridColumn _colClassCanDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _repoCheckEdit;
        private DevExpress.XtraGrid.GridControl _propertyPermissionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _propertyPermissionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colPropertyClassName;
        private DevExpress.XtraGrid.Columns.GridColumn _colPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn _colPropertyCanAccessAll;
        private DevExpress.XtraGrid.Columns.GridColumn _colPropertyCanRead;
        private DevExpress.XtraGrid.Columns.GridColumn _colPropertyCanWrite;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanGridToExcel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanAssignTask;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanViewOperationLog;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanSetClientBorrowAccount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow _rowGlobalCanSetClientNegotiatedPrice;
        private DevExpress.XtraTab.XtraTabPage _miscTabPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit _oddAmountMaxEdit;
        private DevExpress.XtraEditors.CheckEdit _isOddAmountLimitedEdit;
        private DevExpress.XtraLayout.LayoutControlGroup _miscTabLayout;
        private DevExpress.XtraLayout.LayoutControlItem _isOddAmountLimitedItem;
        private DevExpress.XtraLayout.LayoutControlItem _oddAmountMaxItem;
    }
}
