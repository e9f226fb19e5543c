namespace TorneDex.Gui.CoreForm
{
    partial class CashAccessEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashAccessEditForm));
            this._centralTabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this._cashBoxTabPage = new DevExpress.XtraTab.XtraTabPage();
            this._cashBoxLayout = new DevExpress.XtraLayout.LayoutControl();
            this._cashBoxBarDockCtrl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this._cashBoxGrid = new DevExpress.XtraGrid.GridControl();
            this._cashBoxGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colCashBoxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCashBoxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._cashBoxBarLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cashBoxGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._bankTabPage = new DevExpress.XtraTab.XtraTabPage();
            this._bankLayout = new DevExpress.XtraLayout.LayoutControl();
            this._bankBarDockCtrl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this._bankGrid = new DevExpress.XtraGrid.GridControl();
            this._bankGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBankNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBankAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._bankBarLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._bankGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._cashSubjectPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._cashSubjectTreeView = new DevExpress.XtraTreeList.TreeList();
            this._subjectName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this._cashAccountInfo = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this._barMgr = new DevExpress.XtraBars.BarManager(this.components);
            this._bankBar = new DevExpress.XtraBars.Bar();
            this._createBankCmd = new DevExpress.XtraBars.BarButtonItem();
            this._editBankCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteBankCmd = new DevExpress.XtraBars.BarButtonItem();
            this._cashBoxBar = new DevExpress.XtraBars.Bar();
            this._createCashBoxCmd = new DevExpress.XtraBars.BarButtonItem();
            this._editCashBoxCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteCashBoxCmd = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this._createCashSubject = new DevExpress.XtraBars.BarButtonItem();
            this._createSubCashSubject = new DevExpress.XtraBars.BarButtonItem();
            this._editCashSubject = new DevExpress.XtraBars.BarButtonItem();
            this._deleteCashSubject = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this._cashBoxPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this._bankPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._centralTabCtrl)).BeginInit();
            this._centralTabCtrl.SuspendLayout();
            this._cashBoxTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxLayout)).BeginInit();
            this._cashBoxLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxBarLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGridLayoutItem)).BeginInit();
            this._bankTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bankLayout)).BeginInit();
            this._bankLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bankGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankBarLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankGridLayoutItem)).BeginInit();
            this._cashSubjectPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cashSubjectTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // _centralTabCtrl
            // 
            this._centralTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralTabCtrl.Location = new System.Drawing.Point(10, 10);
            this._centralTabCtrl.Name = "_centralTabCtrl";
            this._centralTabCtrl.SelectedTabPage = this._cashBoxTabPage;
            this._centralTabCtrl.Size = new System.Drawing.Size(540, 264);
            this._centralTabCtrl.TabIndex = 0;
            this._centralTabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._cashBoxTabPage,
            this._bankTabPage,
            this._cashSubjectPage});
            // 
            // _cashBoxTabPage
            // 
            this._cashBoxTabPage.Controls.Add(this._cashBoxLayout);
            this._cashBoxTabPage.Name = "_cashBoxTabPage";
            this._cashBoxTabPage.Size = new System.Drawing.Size(534, 235);
            this._cashBoxTabPage.Text = "钱箱账户";
            // 
            // _cashBoxLayout
            // 
            this._cashBoxLayout.AllowCustomizationMenu = false;
            this._cashBoxLayout.Controls.Add(this._cashBoxBarDockCtrl);
            this._cashBoxLayout.Controls.Add(this._cashBoxGrid);
            this._cashBoxLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cashBoxLayout.Location = new System.Drawing.Point(0, 0);
            this._cashBoxLayout.Name = "_cashBoxLayout";
            this._cashBoxLayout.Root = this.layoutControlGroup2;
            this._cashBoxLayout.Size = new System.Drawing.Size(534, 235);
            this._cashBoxLayout.TabIndex = 23;
            this._cashBoxLayout.Text = "layoutControl2";
            // 
            // _cashBoxBarDockCtrl
            // 
            this._cashBoxBarDockCtrl.CausesValidation = false;
            this._cashBoxBarDockCtrl.Location = new System.Drawing.Point(0, 0);
            this._cashBoxBarDockCtrl.Name = "_cashBoxBarDockCtrl";
            this._cashBoxBarDockCtrl.Size = new System.Drawing.Size(534, 31);
            this._cashBoxBarDockCtrl.Text = "standaloneBarDockControl2";
            // 
            // _cashBoxGrid
            // 
            this._cashBoxGrid.Location = new System.Drawing.Point(4, 35);
            this._cashBoxGrid.MainView = this._cashBoxGridView;
            this._cashBoxGrid.Name = "_cashBoxGrid";
            this._cashBoxGrid.Size = new System.Drawing.Size(526, 196);
            this._cashBoxGrid.TabIndex = 22;
            this._cashBoxGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._cashBoxGridView});
            // 
            // _cashBoxGridView
            // 
            this._cashBoxGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colCashBoxName,
            this._colCashBoxAmount});
            this._cashBoxGridView.GridControl = this._cashBoxGrid;
            this._cashBoxGridView.Name = "_cashBoxGridView";
            this._cashBoxGridView.OptionsBehavior.Editable = false;
            this._cashBoxGridView.OptionsCustomization.AllowFilter = false;
            this._cashBoxGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._cashBoxGridView.OptionsCustomization.AllowSort = false;
            this._cashBoxGridView.OptionsFilter.AllowMRUFilterList = false;
            this._cashBoxGridView.OptionsMenu.EnableColumnMenu = false;
            this._cashBoxGridView.OptionsMenu.EnableFooterMenu = false;
            this._cashBoxGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._cashBoxGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._cashBoxGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._cashBoxGridView.OptionsView.ColumnAutoWidth = false;
            this._cashBoxGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colCashBoxName
            // 
            this._colCashBoxName.Caption = "钱箱名称";
            this._colCashBoxName.FieldName = "name";
            this._colCashBoxName.Name = "_colCashBoxName";
            this._colCashBoxName.Visible = true;
            this._colCashBoxName.VisibleIndex = 0;
            this._colCashBoxName.Width = 240;
            // 
            // _colCashBoxAmount
            // 
            this._colCashBoxAmount.Caption = "账户余额";
            this._colCashBoxAmount.DisplayFormat.FormatString = "c2";
            this._colCashBoxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colCashBoxAmount.FieldName = "amount";
            this._colCashBoxAmount.Name = "_colCashBoxAmount";
            this._colCashBoxAmount.Visible = true;
            this._colCashBoxAmount.VisibleIndex = 1;
            this._colCashBoxAmount.Width = 160;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._cashBoxBarLayoutItem,
            this._cashBoxGridLayoutItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(534, 235);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // _cashBoxBarLayoutItem
            // 
            this._cashBoxBarLayoutItem.Control = this._cashBoxBarDockCtrl;
            this._cashBoxBarLayoutItem.CustomizationFormText = "layoutControlItem3";
            this._cashBoxBarLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._cashBoxBarLayoutItem.Name = "_cashBoxBarLayoutItem";
            this._cashBoxBarLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._cashBoxBarLayoutItem.Size = new System.Drawing.Size(534, 31);
            this._cashBoxBarLayoutItem.Text = "钱箱账户工具栏";
            this._cashBoxBarLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._cashBoxBarLayoutItem.TextToControlDistance = 0;
            this._cashBoxBarLayoutItem.TextVisible = false;
            // 
            // _cashBoxGridLayoutItem
            // 
            this._cashBoxGridLayoutItem.Control = this._cashBoxGrid;
            this._cashBoxGridLayoutItem.CustomizationFormText = "钱箱账户列表";
            this._cashBoxGridLayoutItem.Location = new System.Drawing.Point(0, 31);
            this._cashBoxGridLayoutItem.Name = "_cashBoxGridLayoutItem";
            this._cashBoxGridLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._cashBoxGridLayoutItem.Size = new System.Drawing.Size(534, 204);
            this._cashBoxGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._cashBoxGridLayoutItem.Text = "钱箱账户列表";
            this._cashBoxGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this._cashBoxGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._cashBoxGridLayoutItem.TextToControlDistance = 0;
            this._cashBoxGridLayoutItem.TextVisible = false;
            // 
            // _bankTabPage
            // 
            this._bankTabPage.Controls.Add(this._bankLayout);
            this._bankTabPage.Name = "_bankTabPage";
            this._bankTabPage.Size = new System.Drawing.Size(534, 235);
            this._bankTabPage.Text = "银行账户";
            // 
            // _bankLayout
            // 
            this._bankLayout.AllowCustomizationMenu = false;
            this._bankLayout.Controls.Add(this._bankBarDockCtrl);
            this._bankLayout.Controls.Add(this._bankGrid);
            this._bankLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._bankLayout.Location = new System.Drawing.Point(0, 0);
            this._bankLayout.Name = "_bankLayout";
            this._bankLayout.Root = this.layoutControlGroup1;
            this._bankLayout.Size = new System.Drawing.Size(534, 235);
            this._bankLayout.TabIndex = 24;
            this._bankLayout.Text = "layoutControl1";
            // 
            // _bankBarDockCtrl
            // 
            this._bankBarDockCtrl.CausesValidation = false;
            this._bankBarDockCtrl.Location = new System.Drawing.Point(0, 0);
            this._bankBarDockCtrl.Name = "_bankBarDockCtrl";
            this._bankBarDockCtrl.Size = new System.Drawing.Size(534, 31);
            this._bankBarDockCtrl.Text = "standaloneBarDockControl1";
            // 
            // _bankGrid
            // 
            this._bankGrid.Location = new System.Drawing.Point(4, 35);
            this._bankGrid.MainView = this._bankGridView;
            this._bankGrid.Name = "_bankGrid";
            this._bankGrid.Size = new System.Drawing.Size(526, 196);
            this._bankGrid.TabIndex = 23;
            this._bankGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._bankGridView});
            // 
            // _bankGridView
            // 
            this._bankGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colBankName,
            this._colBankNumber,
            this._colBankAmount});
            this._bankGridView.GridControl = this._bankGrid;
            this._bankGridView.Name = "_bankGridView";
            this._bankGridView.OptionsBehavior.Editable = false;
            this._bankGridView.OptionsCustomization.AllowColumnMoving = false;
            this._bankGridView.OptionsCustomization.AllowFilter = false;
            this._bankGridView.OptionsCustomization.AllowSort = false;
            this._bankGridView.OptionsFilter.AllowMRUFilterList = false;
            this._bankGridView.OptionsMenu.EnableColumnMenu = false;
            this._bankGridView.OptionsMenu.EnableFooterMenu = false;
            this._bankGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._bankGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._bankGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._bankGridView.OptionsView.ColumnAutoWidth = false;
            this._bankGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colBankName
            // 
            this._colBankName.Caption = "银行名称";
            this._colBankName.FieldName = "name";
            this._colBankName.Name = "_colBankName";
            this._colBankName.Visible = true;
            this._colBankName.VisibleIndex = 0;
            this._colBankName.Width = 220;
            // 
            // _colBankNumber
            // 
            this._colBankNumber.Caption = "银行帐号";
            this._colBankNumber.FieldName = "number";
            this._colBankNumber.Name = "_colBankNumber";
            this._colBankNumber.Visible = true;
            this._colBankNumber.VisibleIndex = 1;
            this._colBankNumber.Width = 120;
            // 
            // _colBankAmount
            // 
            this._colBankAmount.Caption = "账户余额";
            this._colBankAmount.DisplayFormat.FormatString = "c2";
            this._colBankAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colBankAmount.FieldName = "amount";
            this._colBankAmount.Name = "_colBankAmount";
            this._colBankAmount.Visible = true;
            this._colBankAmount.VisibleIndex = 2;
            this._colBankAmount.Width = 160;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._bankBarLayoutItem,
            this._bankGridLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(534, 235);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _bankBarLayoutItem
            // 
            this._bankBarLayoutItem.Control = this._bankBarDockCtrl;
            this._bankBarLayoutItem.CustomizationFormText = "layoutControlItem1";
            this._bankBarLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._bankBarLayoutItem.Name = "_bankBarLayoutItem";
            this._bankBarLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._bankBarLayoutItem.Size = new System.Drawing.Size(534, 31);
            this._bankBarLayoutItem.Text = "银行账户工具栏";
            this._bankBarLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._bankBarLayoutItem.TextToControlDistance = 0;
            this._bankBarLayoutItem.TextVisible = false;
            // 
            // _bankGridLayoutItem
            // 
            this._bankGridLayoutItem.Control = this._bankGrid;
            this._bankGridLayoutItem.CustomizationFormText = "银行账户列表";
            this._bankGridLayoutItem.Location = new System.Drawing.Point(0, 31);
            this._bankGridLayoutItem.Name = "_bankGridLayoutItem";
            this._bankGridLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._bankGridLayoutItem.Size = new System.Drawing.Size(534, 204);
            this._bankGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._bankGridLayoutItem.Text = "银行账户列表";
            this._bankGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this._bankGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._bankGridLayoutItem.TextToControlDistance = 0;
            this._bankGridLayoutItem.TextVisible = false;
            // 
            // _cashSubjectPage
            // 
            this._cashSubjectPage.Controls.Add(this.layoutControl1);
            this._cashSubjectPage.Name = "_cashSubjectPage";
            this._cashSubjectPage.PageVisible = false;
            this._cashSubjectPage.Size = new System.Drawing.Size(534, 235);
            this._cashSubjectPage.Text = "费用科目";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._cashSubjectTreeView);
            this.layoutControl1.Controls.Add(this._cashAccountInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(324, 92, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(534, 235);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _cashSubjectTreeView
            // 
            this._cashSubjectTreeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this._subjectName});
            this._cashSubjectTreeView.KeyFieldName = "Id";
            this._cashSubjectTreeView.Location = new System.Drawing.Point(2, 37);
            this._cashSubjectTreeView.Name = "_cashSubjectTreeView";
            this._cashSubjectTreeView.OptionsPrint.UsePrintStyles = true;
            this._cashSubjectTreeView.ParentFieldName = "ParentId";
            this._cashSubjectTreeView.Size = new System.Drawing.Size(530, 196);
            this._cashSubjectTreeView.TabIndex = 7;
            // 
            // _subjectName
            // 
            this._subjectName.Caption = "支出科目";
            this._subjectName.FieldName = "Name";
            this._subjectName.Name = "_subjectName";
            this._subjectName.Visible = true;
            this._subjectName.VisibleIndex = 0;
            // 
            // _cashAccountInfo
            // 
            this._cashAccountInfo.CausesValidation = false;
            this._cashAccountInfo.Location = new System.Drawing.Point(2, 2);
            this._cashAccountInfo.Name = "_cashAccountInfo";
            this._cashAccountInfo.Size = new System.Drawing.Size(530, 31);
            this._cashAccountInfo.Text = "standaloneBarDockControl2";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(534, 235);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._cashAccountInfo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(534, 35);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._cashSubjectTreeView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(534, 200);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _barMgr
            // 
            this._barMgr.AllowCustomization = false;
            this._barMgr.AllowItemAnimatedHighlighting = false;
            this._barMgr.AllowMoveBarOnToolbar = false;
            this._barMgr.AllowQuickCustomization = false;
            this._barMgr.AllowShowToolbarsPopup = false;
            this._barMgr.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this._bankBar,
            this._cashBoxBar,
            this.bar1});
            this._barMgr.DockControls.Add(this.barDockControlTop);
            this._barMgr.DockControls.Add(this.barDockControlBottom);
            this._barMgr.DockControls.Add(this.barDockControlLeft);
            this._barMgr.DockControls.Add(this.barDockControlRight);
            this._barMgr.DockControls.Add(this._bankBarDockCtrl);
            this._barMgr.DockControls.Add(this._cashBoxBarDockCtrl);
            this._barMgr.DockControls.Add(this._cashAccountInfo);
            this._barMgr.Form = this;
            this._barMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._createCashBoxCmd,
            this._editCashBoxCmd,
            this._deleteCashBoxCmd,
            this._createBankCmd,
            this._editBankCmd,
            this._deleteBankCmd,
            this.barButtonItem1,
            this._createCashSubject,
            this._editCashSubject,
            this.barButtonItem4,
            this._deleteCashSubject,
            this._createSubCashSubject});
            this._barMgr.MaxItemId = 13;
            this._barMgr.TransparentEditors = true;
            // 
            // _bankBar
            // 
            this._bankBar.BarName = "银行账户工具栏";
            this._bankBar.DockCol = 0;
            this._bankBar.DockRow = 0;
            this._bankBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this._bankBar.FloatLocation = new System.Drawing.Point(170, 246);
            this._bankBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createBankCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._editBankCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteBankCmd)});
            this._bankBar.OptionsBar.AllowQuickCustomization = false;
            this._bankBar.OptionsBar.DisableClose = true;
            this._bankBar.OptionsBar.DisableCustomization = true;
            this._bankBar.OptionsBar.DrawDragBorder = false;
            this._bankBar.OptionsBar.UseWholeRow = true;
            this._bankBar.StandaloneBarDockControl = this._bankBarDockCtrl;
            this._bankBar.Text = "银行账户工具栏";
            // 
            // _createBankCmd
            // 
            this._createBankCmd.Caption = "新建银行账户";
            this._createBankCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_createBankCmd.Glyph")));
            this._createBankCmd.Id = 3;
            this._createBankCmd.Name = "_createBankCmd";
            this._createBankCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _editBankCmd
            // 
            this._editBankCmd.Caption = "修改银行账户";
            this._editBankCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_editBankCmd.Glyph")));
            this._editBankCmd.Id = 4;
            this._editBankCmd.Name = "_editBankCmd";
            this._editBankCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteBankCmd
            // 
            this._deleteBankCmd.Caption = "删除银行账户";
            this._deleteBankCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteBankCmd.Glyph")));
            this._deleteBankCmd.Id = 5;
            this._deleteBankCmd.Name = "_deleteBankCmd";
            this._deleteBankCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _cashBoxBar
            // 
            this._cashBoxBar.BarName = "钱箱账户工具栏";
            this._cashBoxBar.DockCol = 0;
            this._cashBoxBar.DockRow = 0;
            this._cashBoxBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this._cashBoxBar.FloatLocation = new System.Drawing.Point(434, 223);
            this._cashBoxBar.FloatSize = new System.Drawing.Size(128, 93);
            this._cashBoxBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createCashBoxCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._editCashBoxCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteCashBoxCmd)});
            this._cashBoxBar.OptionsBar.AllowQuickCustomization = false;
            this._cashBoxBar.OptionsBar.DisableClose = true;
            this._cashBoxBar.OptionsBar.DisableCustomization = true;
            this._cashBoxBar.OptionsBar.DrawDragBorder = false;
            this._cashBoxBar.OptionsBar.UseWholeRow = true;
            this._cashBoxBar.StandaloneBarDockControl = this._cashBoxBarDockCtrl;
            this._cashBoxBar.Text = "钱箱账户工具栏";
            // 
            // _createCashBoxCmd
            // 
            this._createCashBoxCmd.Caption = "新建钱箱账户";
            this._createCashBoxCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_createCashBoxCmd.Glyph")));
            this._createCashBoxCmd.Id = 0;
            this._createCashBoxCmd.Name = "_createCashBoxCmd";
            this._createCashBoxCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _editCashBoxCmd
            // 
            this._editCashBoxCmd.Caption = "修改钱箱账户";
            this._editCashBoxCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_editCashBoxCmd.Glyph")));
            this._editCashBoxCmd.Id = 1;
            this._editCashBoxCmd.Name = "_editCashBoxCmd";
            this._editCashBoxCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _deleteCashBoxCmd
            // 
            this._deleteCashBoxCmd.Caption = "删除钱箱账户";
            this._deleteCashBoxCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_deleteCashBoxCmd.Glyph")));
            this._deleteCashBoxCmd.Id = 2;
            this._deleteCashBoxCmd.Name = "_deleteCashBoxCmd";
            this._deleteCashBoxCmd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bar1
            // 
            this.bar1.BarName = "支出科目栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatSize = new System.Drawing.Size(46, 29);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createCashSubject),
            new DevExpress.XtraBars.LinkPersistInfo(this._createSubCashSubject),
            new DevExpress.XtraBars.LinkPersistInfo(this._editCashSubject),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteCashSubject)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this._cashAccountInfo;
            this.bar1.Text = "支出科目栏";
            // 
            // _createCashSubject
            // 
            this._createCashSubject.Caption = "新建费用科目";
            this._createCashSubject.Id = 7;
            this._createCashSubject.Name = "_createCashSubject";
            // 
            // _createSubCashSubject
            // 
            this._createSubCashSubject.Caption = "新建子费用科目";
            this._createSubCashSubject.Id = 12;
            this._createSubCashSubject.Name = "_createSubCashSubject";
            // 
            // _editCashSubject
            // 
            this._editCashSubject.Caption = "修改费用科目";
            this._editCashSubject.Id = 8;
            this._editCashSubject.Name = "_editCashSubject";
            // 
            // _deleteCashSubject
            // 
            this._deleteCashSubject.Caption = "删除费用科目";
            this._deleteCashSubject.Id = 11;
            this._deleteCashSubject.Name = "_deleteCashSubject";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
            this.barDockControlTop.Size = new System.Drawing.Size(540, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(10, 274);
            this.barDockControlBottom.Size = new System.Drawing.Size(540, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 264);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(550, 10);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 264);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "删除支出科目";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // _cashBoxPopupMenu
            // 
            this._cashBoxPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createCashBoxCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._editCashBoxCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteCashBoxCmd)});
            this._cashBoxPopupMenu.Manager = this._barMgr;
            this._cashBoxPopupMenu.Name = "_cashBoxPopupMenu";
            // 
            // _bankPopupMenu
            // 
            this._bankPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._createBankCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._editBankCmd),
            new DevExpress.XtraBars.LinkPersistInfo(this._deleteBankCmd)});
            this._bankPopupMenu.Manager = this._barMgr;
            this._bankPopupMenu.Name = "_bankPopupMenu";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupMenu1.Manager = this._barMgr;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // CashAccessEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 284);
            this.Controls.Add(this._centralTabCtrl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashAccessEditForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务账户设置";
            ((System.ComponentModel.ISupportInitialize)(this._centralTabCtrl)).EndInit();
            this._centralTabCtrl.ResumeLayout(false);
            this._cashBoxTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxLayout)).EndInit();
            this._cashBoxLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxBarLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxGridLayoutItem)).EndInit();
            this._bankTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bankLayout)).EndInit();
            this._bankLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bankGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankBarLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankGridLayoutItem)).EndInit();
            this._cashSubjectPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._cashSubjectTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBoxPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bankPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl _centralTabCtrl;
        private DevExpress.XtraTab.XtraTabPage _cashBoxTabPage;
        private DevExpress.XtraTab.XtraTabPage _bankTabPage;
        private DevExpress.XtraGrid.GridControl _cashBoxGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _cashBoxGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colCashBoxName;
        private DevExpress.XtraGrid.Columns.GridColumn _colCashBoxAmount;
        private DevExpress.XtraGrid.GridControl _bankGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _bankGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colBankName;
        private DevExpress.XtraGrid.Columns.GridColumn _colBankNumber;
        private DevExpress.XtraGrid.Columns.GridColumn _colBankAmount;
        private DevExpress.XtraBars.BarManager _barMgr;
        private DevExpress.XtraBars.Bar _bankBar;
        private DevExpress.XtraBars.Bar _cashBoxBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl _bankLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl _cashBoxLayout;
        private DevExpress.XtraBars.StandaloneBarDockControl _cashBoxBarDockCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem _cashBoxBarLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _cashBoxGridLayoutItem;
        private DevExpress.XtraBars.StandaloneBarDockControl _bankBarDockCtrl;
        private DevExpress.XtraLayout.LayoutControlItem _bankBarLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _bankGridLayoutItem;
        private DevExpress.XtraBars.BarButtonItem _createBankCmd;
        private DevExpress.XtraBars.BarButtonItem _editBankCmd;
        private DevExpress.XtraBars.BarButtonItem _deleteBankCmd;
        private DevExpress.XtraBars.BarButtonItem _createCashBoxCmd;
        private DevExpress.XtraBars.BarButtonItem _editCashBoxCmd;
        private DevExpress.XtraBars.BarButtonItem _deleteCashBoxCmd;
        private DevExpress.XtraBars.PopupMenu _cashBoxPopupMenu;
        private DevExpress.XtraBars.PopupMenu _bankPopupMenu;
        private DevExpress.XtraTab.XtraTabPage _cashSubjectPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.StandaloneBarDockControl _cashAccountInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem _createCashSubject;
        private DevExpress.XtraBars.BarButtonItem _editCashSubject;
        private DevExpress.XtraTreeList.TreeList _cashSubjectTreeView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem _deleteCashSubject;
        private DevExpress.XtraBars.BarButtonItem _createSubCashSubject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn _subjectName;
    }
}
