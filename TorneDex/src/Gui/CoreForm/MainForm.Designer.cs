namespace TorneDex.Gui.CoreForm {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this._trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this._skinsGalleryItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this._modifyPasswordCmd = new DevExpress.XtraBars.BarButtonItem();
            this._logoutBtn = new DevExpress.XtraBars.BarButtonItem();
            this._exitBtn = new DevExpress.XtraBars.BarButtonItem();
            this._xjddCommand = new DevExpress.XtraBars.BarButtonItem();
            this._cxddCommand = new DevExpress.XtraBars.BarButtonItem();
            this._lsddCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xsjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._ysjsCommand = new DevExpress.XtraBars.BarButtonItem();
            this._lxsrCommand = new DevExpress.XtraBars.BarButtonItem();
            this._lxzcCommand = new DevExpress.XtraBars.BarButtonItem();
            this._sczxCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jgrwCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jgjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._cxwxCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xfjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._yfjsCommand = new DevExpress.XtraBars.BarButtonItem();
            this._dnzzCommand = new DevExpress.XtraBars.BarButtonItem();
            this._cwxxCommand = new DevExpress.XtraBars.BarButtonItem();
            this._yhglCommand = new DevExpress.XtraBars.BarButtonItem();
            this._ygjftjCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xjclCommand = new DevExpress.XtraBars.BarButtonItem();
            this._clglCommand = new DevExpress.XtraBars.BarButtonItem();
            this._rkjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._ckjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._designGridBtn = new DevExpress.XtraBars.BarButtonItem();
            this._xjkhCommand = new DevExpress.XtraBars.BarButtonItem();
            this._khglCommand = new DevExpress.XtraBars.BarButtonItem();
            this._gxszCommand = new DevExpress.XtraBars.BarButtonItem();
            this._ygszCommand = new DevExpress.XtraBars.BarButtonItem();
            this._csszCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jzjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xjwxCommand = new DevExpress.XtraBars.BarButtonItem();
            this._yfjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._sjbbCommand = new DevExpress.XtraBars.BarButtonItem();
            this._dyysCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xjgysCommand = new DevExpress.XtraBars.BarButtonItem();
            this._gysglCommand = new DevExpress.XtraBars.BarButtonItem();
            this._lswxCommand = new DevExpress.XtraBars.BarButtonItem();
            this._cwzhszCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jsjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._zzshCommand = new DevExpress.XtraBars.BarButtonItem();
            this._khphtjCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jyqktjCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xsyjtjCommand = new DevExpress.XtraBars.BarButtonItem();
            this._lrtjCommand = new DevExpress.XtraBars.BarButtonItem();
            this._xjjyjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._jcjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._pcjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._clpcCommand = new DevExpress.XtraBars.BarButtonItem();
            this._clyljlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._clylCommand = new DevExpress.XtraBars.BarButtonItem();
            this._clszCommand = new DevExpress.XtraBars.BarButtonItem();
            this._createCashSubjectOutCommand = new DevExpress.XtraBars.BarButtonItem();
            this._createCashSubjectInCommand = new DevExpress.XtraBars.BarButtonItem();
            this._createCreditInCommand = new DevExpress.XtraBars.BarButtonItem();
            this._createCreditCommand = new DevExpress.XtraBars.BarButtonItem();
            this._yckCommand = new DevExpress.XtraBars.BarButtonItem();
            this._ycjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._tkCommand = new DevExpress.XtraBars.BarButtonItem();
            this._tkjlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._yckhzlCommand = new DevExpress.XtraBars.BarButtonItem();
            this._operationLogCmd = new DevExpress.XtraBars.BarButtonItem();
            this._xjfpCommand = new DevExpress.XtraBars.BarButtonItem();
            this._cxfpCommand = new DevExpress.XtraBars.BarButtonItem();
            this._consumeRemindButton = new DevExpress.XtraBars.BarButtonItem();
            this._clientConsumeCollectButton = new DevExpress.XtraBars.BarButtonItem();
            this._aboutButton = new DevExpress.XtraBars.BarButtonItem();
            this._qtRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._ddRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._wxdRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._fzyywRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._skRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._zfRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._ysytkPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._scRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._scjhRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._cwRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._xjglRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._gscwRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._jsRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._fpRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._tjRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._kgRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._clRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._crkRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._khRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._khRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._gysRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._gysRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._xtRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._bbRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._szRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.operationGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AbortPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this._cashBoxQueryCmd = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // _trayIcon
            // 
            this._trayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this._trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this._trayIcon.Text = "乐闪快印店管理软件";
            this._trayIcon.Visible = true;
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonDropDownControl = this._appMenu;
            this._ribbon.ApplicationButtonKeyTip = "F";
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._xjddCommand,
            this._cxddCommand,
            this._lsddCommand,
            this._xsjlCommand,
            this._ysjsCommand,
            this._lxsrCommand,
            this._lxzcCommand,
            this._sczxCommand,
            this._jgrwCommand,
            this._jgjlCommand,
            this._cxwxCommand,
            this._xfjlCommand,
            this._yfjsCommand,
            this._dnzzCommand,
            this._cwxxCommand,
            this._yhglCommand,
            this._ygjftjCommand,
            this._xjclCommand,
            this._clglCommand,
            this._rkjlCommand,
            this._ckjlCommand,
            this._designGridBtn,
            this._xjkhCommand,
            this._khglCommand,
            this._gxszCommand,
            this._ygszCommand,
            this._logoutBtn,
            this._exitBtn,
            this._csszCommand,
            this._jzjlCommand,
            this._xjwxCommand,
            this._yfjlCommand,
            this._sjbbCommand,
            this._dyysCommand,
            this._skinsGalleryItem,
            this._xjgysCommand,
            this._gysglCommand,
            this._lswxCommand,
            this._cwzhszCommand,
            this._jsjlCommand,
            this._zzshCommand,
            this._modifyPasswordCmd,
            this._khphtjCommand,
            this._jyqktjCommand,
            this._xsyjtjCommand,
            this._lrtjCommand,
            this._xjjyjlCommand,
            this._jcjlCommand,
            this._pcjlCommand,
            this._clpcCommand,
            this._clyljlCommand,
            this._clylCommand,
            this._clszCommand,
            this._createCashSubjectOutCommand,
            this._createCashSubjectInCommand,
            this._createCreditInCommand,
            this._createCreditCommand,
            this._yckCommand,
            this._ycjlCommand,
            this._tkCommand,
            this._tkjlCommand,
            this._yckhzlCommand,
            this._operationLogCmd,
            this._xjfpCommand,
            this._cxfpCommand,
            this._consumeRemindButton,
            this._clientConsumeCollectButton,
            this._aboutButton});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 123;
            this._ribbon.Name = "_ribbon";
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._qtRibbonPage,
            this._scRibbonPage,
            this._cwRibbonPage,
            this._kgRibbonPage,
            this._khRibbonPage,
            this._gysRibbonPage,
            this._xtRibbonPage});
            this._ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(1108, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // _appMenu
            // 
            this._appMenu.ItemLinks.Add(this._skinsGalleryItem, "S");
            this._appMenu.ItemLinks.Add(this._modifyPasswordCmd, true);
            this._appMenu.ItemLinks.Add(this._logoutBtn, "L");
            this._appMenu.ItemLinks.Add(this._exitBtn, "X");
            this._appMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this._appMenu.Name = "_appMenu";
            this._appMenu.Ribbon = this._ribbon;
            // 
            // _skinsGalleryItem
            // 
            this._skinsGalleryItem.Caption = "外观样式";
            this._skinsGalleryItem.Id = 51;
            this._skinsGalleryItem.Name = "_skinsGalleryItem";
            // 
            // _modifyPasswordCmd
            // 
            this._modifyPasswordCmd.Caption = "修改密码";
            this._modifyPasswordCmd.Id = 75;
            this._modifyPasswordCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_modifyPasswordCmd.LargeGlyph")));
            this._modifyPasswordCmd.Name = "_modifyPasswordCmd";
            // 
            // _logoutBtn
            // 
            this._logoutBtn.Caption = "注销";
            this._logoutBtn.Description = "退出当前用户";
            this._logoutBtn.Enabled = false;
            this._logoutBtn.Id = 30;
            this._logoutBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_logoutBtn.LargeGlyph")));
            this._logoutBtn.Name = "_logoutBtn";
            this._logoutBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _exitBtn
            // 
            this._exitBtn.Caption = "退出";
            this._exitBtn.Description = "关闭程序";
            this._exitBtn.Id = 31;
            this._exitBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_exitBtn.LargeGlyph")));
            this._exitBtn.Name = "_exitBtn";
            // 
            // _xjddCommand
            // 
            this._xjddCommand.Caption = "新建订单";
            this._xjddCommand.Id = 1;
            this._xjddCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjddCommand.LargeGlyph")));
            this._xjddCommand.Name = "_xjddCommand";
            // 
            // _cxddCommand
            // 
            this._cxddCommand.Caption = "查询订单";
            this._cxddCommand.Id = 2;
            this._cxddCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cxddCommand.LargeGlyph")));
            this._cxddCommand.Name = "_cxddCommand";
            // 
            // _lsddCommand
            // 
            this._lsddCommand.Caption = "历史订单";
            this._lsddCommand.Id = 3;
            this._lsddCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_lsddCommand.LargeGlyph")));
            this._lsddCommand.Name = "_lsddCommand";
            // 
            // _xsjlCommand
            // 
            this._xsjlCommand.Caption = "现收记录";
            this._xsjlCommand.Description = "订单现收记录查询";
            this._xsjlCommand.Id = 4;
            this._xsjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xsjlCommand.LargeGlyph")));
            this._xsjlCommand.Name = "_xsjlCommand";
            // 
            // _ysjsCommand
            // 
            this._ysjsCommand.Caption = "应收结算";
            this._ysjsCommand.Id = 5;
            this._ysjsCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_ysjsCommand.LargeGlyph")));
            this._ysjsCommand.Name = "_ysjsCommand";
            // 
            // _lxsrCommand
            // 
            this._lxsrCommand.Caption = "零星收入";
            this._lxsrCommand.Description = "零星收入";
            this._lxsrCommand.Id = 6;
            this._lxsrCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_lxsrCommand.LargeGlyph")));
            this._lxsrCommand.Name = "_lxsrCommand";
            // 
            // _lxzcCommand
            // 
            this._lxzcCommand.Caption = "零星支出";
            this._lxzcCommand.Description = "零星支出";
            this._lxzcCommand.Id = 7;
            this._lxzcCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_lxzcCommand.LargeGlyph")));
            this._lxzcCommand.Name = "_lxzcCommand";
            // 
            // _sczxCommand
            // 
            this._sczxCommand.Caption = "生产中心";
            this._sczxCommand.Id = 8;
            this._sczxCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_sczxCommand.LargeGlyph")));
            this._sczxCommand.Name = "_sczxCommand";
            // 
            // _jgrwCommand
            // 
            this._jgrwCommand.Caption = "加工任务";
            this._jgrwCommand.Id = 9;
            this._jgrwCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jgrwCommand.LargeGlyph")));
            this._jgrwCommand.Name = "_jgrwCommand";
            // 
            // _jgjlCommand
            // 
            this._jgjlCommand.Caption = "加工记录";
            this._jgjlCommand.Id = 10;
            this._jgjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jgjlCommand.LargeGlyph")));
            this._jgjlCommand.Name = "_jgjlCommand";
            // 
            // _cxwxCommand
            // 
            this._cxwxCommand.Caption = "查询外协";
            this._cxwxCommand.Id = 11;
            this._cxwxCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cxwxCommand.LargeGlyph")));
            this._cxwxCommand.Name = "_cxwxCommand";
            // 
            // _xfjlCommand
            // 
            this._xfjlCommand.Caption = "现付记录";
            this._xfjlCommand.Id = 12;
            this._xfjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xfjlCommand.LargeGlyph")));
            this._xfjlCommand.Name = "_xfjlCommand";
            // 
            // _yfjsCommand
            // 
            this._yfjsCommand.Caption = "应付结算";
            this._yfjsCommand.Id = 13;
            this._yfjsCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yfjsCommand.LargeGlyph")));
            this._yfjsCommand.Name = "_yfjsCommand";
            // 
            // _dnzzCommand
            // 
            this._dnzzCommand.Caption = "店内转账";
            this._dnzzCommand.Id = 14;
            this._dnzzCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_dnzzCommand.LargeGlyph")));
            this._dnzzCommand.Name = "_dnzzCommand";
            // 
            // _cwxxCommand
            // 
            this._cwxxCommand.Caption = "财务信息";
            this._cwxxCommand.Id = 16;
            this._cwxxCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cwxxCommand.LargeGlyph")));
            this._cwxxCommand.Name = "_cwxxCommand";
            this._cwxxCommand.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _yhglCommand
            // 
            this._yhglCommand.Caption = "银行管理";
            this._yhglCommand.Id = 17;
            this._yhglCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yhglCommand.LargeGlyph")));
            this._yhglCommand.Name = "_yhglCommand";
            this._yhglCommand.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _ygjftjCommand
            // 
            this._ygjftjCommand.Caption = "员工积分统计";
            this._ygjftjCommand.Id = 18;
            this._ygjftjCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_ygjftjCommand.LargeGlyph")));
            this._ygjftjCommand.Name = "_ygjftjCommand";
            // 
            // _xjclCommand
            // 
            this._xjclCommand.Caption = "新建材料";
            this._xjclCommand.Id = 19;
            this._xjclCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjclCommand.LargeGlyph")));
            this._xjclCommand.Name = "_xjclCommand";
            // 
            // _clglCommand
            // 
            this._clglCommand.Caption = "材料管理";
            this._clglCommand.Id = 20;
            this._clglCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clglCommand.LargeGlyph")));
            this._clglCommand.Name = "_clglCommand";
            // 
            // _rkjlCommand
            // 
            this._rkjlCommand.Caption = "新建入库记录";
            this._rkjlCommand.Id = 21;
            this._rkjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_rkjlCommand.LargeGlyph")));
            this._rkjlCommand.Name = "_rkjlCommand";
            // 
            // _ckjlCommand
            // 
            this._ckjlCommand.Caption = "新建出库记录";
            this._ckjlCommand.Id = 22;
            this._ckjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_ckjlCommand.LargeGlyph")));
            this._ckjlCommand.Name = "_ckjlCommand";
            // 
            // _designGridBtn
            // 
            this._designGridBtn.Caption = "设计表格";
            this._designGridBtn.Id = 23;
            this._designGridBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designGridBtn.LargeGlyph")));
            this._designGridBtn.Name = "_designGridBtn";
            // 
            // _xjkhCommand
            // 
            this._xjkhCommand.Caption = "新建客户";
            this._xjkhCommand.Id = 26;
            this._xjkhCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjkhCommand.LargeGlyph")));
            this._xjkhCommand.Name = "_xjkhCommand";
            // 
            // _khglCommand
            // 
            this._khglCommand.Caption = "客户管理";
            this._khglCommand.Id = 27;
            this._khglCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_khglCommand.LargeGlyph")));
            this._khglCommand.Name = "_khglCommand";
            // 
            // _gxszCommand
            // 
            this._gxszCommand.Caption = "工序设置";
            this._gxszCommand.Id = 28;
            this._gxszCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_gxszCommand.LargeGlyph")));
            this._gxszCommand.Name = "_gxszCommand";
            toolTipTitleItem1.Text = "工序设置";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "对标准工序进行定制。\r\n标准工序是指生成订单时备选的工序。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._gxszCommand.SuperTip = superToolTip1;
            // 
            // _ygszCommand
            // 
            this._ygszCommand.Caption = "员工设置";
            this._ygszCommand.Id = 29;
            this._ygszCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_ygszCommand.LargeGlyph")));
            this._ygszCommand.Name = "_ygszCommand";
            toolTipTitleItem2.Text = "权限设置";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "对员工权限进行设置。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._ygszCommand.SuperTip = superToolTip2;
            // 
            // _csszCommand
            // 
            this._csszCommand.Caption = "参数设置";
            this._csszCommand.Id = 32;
            this._csszCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_csszCommand.LargeGlyph")));
            this._csszCommand.Name = "_csszCommand";
            toolTipTitleItem3.Text = "参数设置";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "对“订单进度”/“订单特征”等系统参数进行定制。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._csszCommand.SuperTip = superToolTip3;
            // 
            // _jzjlCommand
            // 
            this._jzjlCommand.Caption = "记账记录";
            this._jzjlCommand.Description = "记账记录查询";
            this._jzjlCommand.Id = 33;
            this._jzjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jzjlCommand.LargeGlyph")));
            this._jzjlCommand.Name = "_jzjlCommand";
            // 
            // _xjwxCommand
            // 
            this._xjwxCommand.Caption = "新建外协";
            this._xjwxCommand.Id = 47;
            this._xjwxCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjwxCommand.LargeGlyph")));
            this._xjwxCommand.Name = "_xjwxCommand";
            // 
            // _yfjlCommand
            // 
            this._yfjlCommand.Caption = "应付记录";
            this._yfjlCommand.Description = "应付记录查询";
            this._yfjlCommand.Id = 48;
            this._yfjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yfjlCommand.LargeGlyph")));
            this._yfjlCommand.Name = "_yfjlCommand";
            // 
            // _sjbbCommand
            // 
            this._sjbbCommand.Caption = "设计报表";
            this._sjbbCommand.Id = 49;
            this._sjbbCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_sjbbCommand.LargeGlyph")));
            this._sjbbCommand.Name = "_sjbbCommand";
            this._sjbbCommand.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // _dyysCommand
            // 
            this._dyysCommand.Caption = "打印样式";
            this._dyysCommand.Id = 50;
            this._dyysCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_dyysCommand.LargeGlyph")));
            this._dyysCommand.Name = "_dyysCommand";
            // 
            // _xjgysCommand
            // 
            this._xjgysCommand.Caption = "新建供应商";
            this._xjgysCommand.Id = 52;
            this._xjgysCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjgysCommand.LargeGlyph")));
            this._xjgysCommand.Name = "_xjgysCommand";
            // 
            // _gysglCommand
            // 
            this._gysglCommand.Caption = "供应商管理";
            this._gysglCommand.Id = 53;
            this._gysglCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_gysglCommand.LargeGlyph")));
            this._gysglCommand.Name = "_gysglCommand";
            // 
            // _lswxCommand
            // 
            this._lswxCommand.Caption = "历史外协";
            this._lswxCommand.Id = 57;
            this._lswxCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_lswxCommand.LargeGlyph")));
            this._lswxCommand.Name = "_lswxCommand";
            // 
            // _cwzhszCommand
            // 
            this._cwzhszCommand.Caption = "财务账户设置";
            this._cwzhszCommand.Id = 58;
            this._cwzhszCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cwzhszCommand.LargeGlyph")));
            this._cwzhszCommand.Name = "_cwzhszCommand";
            toolTipTitleItem4.Text = "财务账户设置";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "新增/删除/修改财务账户。\r\n财务账户是指“银行账户”/“个人钱箱”。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._cwzhszCommand.SuperTip = superToolTip4;
            // 
            // _jsjlCommand
            // 
            this._jsjlCommand.Caption = "结算记录";
            this._jsjlCommand.Id = 59;
            this._jsjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jsjlCommand.LargeGlyph")));
            this._jsjlCommand.Name = "_jsjlCommand";
            // 
            // _zzshCommand
            // 
            this._zzshCommand.Caption = "转账审核";
            this._zzshCommand.Id = 75;
            this._zzshCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_zzshCommand.LargeGlyph")));
            this._zzshCommand.Name = "_zzshCommand";
            // 
            // _khphtjCommand
            // 
            this._khphtjCommand.Caption = "客户排行统计";
            this._khphtjCommand.Id = 76;
            this._khphtjCommand.Name = "_khphtjCommand";
            // 
            // _jyqktjCommand
            // 
            this._jyqktjCommand.Caption = "经营情况统计";
            this._jyqktjCommand.Id = 77;
            this._jyqktjCommand.Name = "_jyqktjCommand";
            // 
            // _xsyjtjCommand
            // 
            this._xsyjtjCommand.Caption = "销售业绩统计";
            this._xsyjtjCommand.Id = 78;
            this._xsyjtjCommand.Name = "_xsyjtjCommand";
            // 
            // _lrtjCommand
            // 
            this._lrtjCommand.Caption = "利润统计";
            this._lrtjCommand.Id = 79;
            this._lrtjCommand.Name = "_lrtjCommand";
            // 
            // _xjjyjlCommand
            // 
            this._xjjyjlCommand.Caption = "现金交易记录";
            this._xjjyjlCommand.Id = 80;
            this._xjjyjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjjyjlCommand.LargeGlyph")));
            this._xjjyjlCommand.Name = "_xjjyjlCommand";
            // 
            // _jcjlCommand
            // 
            this._jcjlCommand.Caption = "进出记录";
            this._jcjlCommand.Id = 81;
            this._jcjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jcjlCommand.LargeGlyph")));
            this._jcjlCommand.Name = "_jcjlCommand";
            // 
            // _pcjlCommand
            // 
            this._pcjlCommand.Caption = "盘存记录";
            this._pcjlCommand.Id = 82;
            this._pcjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_pcjlCommand.LargeGlyph")));
            this._pcjlCommand.Name = "_pcjlCommand";
            // 
            // _clpcCommand
            // 
            this._clpcCommand.Caption = "新建盘存";
            this._clpcCommand.Id = 83;
            this._clpcCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clpcCommand.LargeGlyph")));
            this._clpcCommand.Name = "_clpcCommand";
            // 
            // _clyljlCommand
            // 
            this._clyljlCommand.Caption = "用料记录";
            this._clyljlCommand.Id = 84;
            this._clyljlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clyljlCommand.LargeGlyph")));
            this._clyljlCommand.Name = "_clyljlCommand";
            // 
            // _clylCommand
            // 
            this._clylCommand.Caption = "新建用料";
            this._clylCommand.Id = 85;
            this._clylCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clylCommand.LargeGlyph")));
            this._clylCommand.Name = "_clylCommand";
            // 
            // _clszCommand
            // 
            this._clszCommand.Caption = "库存设置";
            this._clszCommand.Glyph = ((System.Drawing.Image)(resources.GetObject("_clszCommand.Glyph")));
            this._clszCommand.Id = 86;
            this._clszCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clszCommand.LargeGlyph")));
            this._clszCommand.Name = "_clszCommand";
            // 
            // _createCashSubjectOutCommand
            // 
            this._createCashSubjectOutCommand.Caption = "新建付款";
            this._createCashSubjectOutCommand.Id = 101;
            this._createCashSubjectOutCommand.Name = "_createCashSubjectOutCommand";
            // 
            // _createCashSubjectInCommand
            // 
            this._createCashSubjectInCommand.Caption = "新建收款";
            this._createCashSubjectInCommand.Id = 102;
            this._createCashSubjectInCommand.Name = "_createCashSubjectInCommand";
            // 
            // _createCreditInCommand
            // 
            this._createCreditInCommand.Caption = "新建应收";
            this._createCreditInCommand.Id = 104;
            this._createCreditInCommand.Name = "_createCreditInCommand";
            // 
            // _createCreditCommand
            // 
            this._createCreditCommand.Caption = "新建应付";
            this._createCreditCommand.Id = 105;
            this._createCreditCommand.Name = "_createCreditCommand";
            // 
            // _yckCommand
            // 
            this._yckCommand.Caption = "预存款";
            this._yckCommand.Id = 107;
            this._yckCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yckCommand.LargeGlyph")));
            this._yckCommand.Name = "_yckCommand";
            // 
            // _ycjlCommand
            // 
            this._ycjlCommand.Caption = "预存记录";
            this._ycjlCommand.Id = 108;
            this._ycjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_ycjlCommand.LargeGlyph")));
            this._ycjlCommand.Name = "_ycjlCommand";
            // 
            // _tkCommand
            // 
            this._tkCommand.Caption = "退款";
            this._tkCommand.Id = 109;
            this._tkCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_tkCommand.LargeGlyph")));
            this._tkCommand.Name = "_tkCommand";
            // 
            // _tkjlCommand
            // 
            this._tkjlCommand.Caption = "退款记录";
            this._tkjlCommand.Id = 110;
            this._tkjlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_tkjlCommand.LargeGlyph")));
            this._tkjlCommand.Name = "_tkjlCommand";
            // 
            // _yckhzlCommand
            // 
            this._yckhzlCommand.Caption = "预存客户资料";
            this._yckhzlCommand.Id = 114;
            this._yckhzlCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_yckhzlCommand.LargeGlyph")));
            this._yckhzlCommand.Name = "_yckhzlCommand";
            // 
            // _operationLogCmd
            // 
            this._operationLogCmd.Caption = "监控记录";
            this._operationLogCmd.Id = 115;
            this._operationLogCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_operationLogCmd.LargeGlyph")));
            this._operationLogCmd.Name = "_operationLogCmd";
            // 
            // _xjfpCommand
            // 
            this._xjfpCommand.Caption = "新建发票";
            this._xjfpCommand.Id = 118;
            this._xjfpCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xjfpCommand.LargeGlyph")));
            this._xjfpCommand.Name = "_xjfpCommand";
            // 
            // _cxfpCommand
            // 
            this._cxfpCommand.Caption = "发票查询";
            this._cxfpCommand.Id = 119;
            this._cxfpCommand.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_cxfpCommand.LargeGlyph")));
            this._cxfpCommand.Name = "_cxfpCommand";
            // 
            // _consumeRemindButton
            // 
            this._consumeRemindButton.Caption = "消费预警统计";
            this._consumeRemindButton.Id = 120;
            this._consumeRemindButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_consumeRemindButton.LargeGlyph")));
            this._consumeRemindButton.Name = "_consumeRemindButton";
            // 
            // _clientConsumeCollectButton
            // 
            this._clientConsumeCollectButton.Caption = "消费项目统计";
            this._clientConsumeCollectButton.Id = 121;
            this._clientConsumeCollectButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_clientConsumeCollectButton.LargeGlyph")));
            this._clientConsumeCollectButton.Name = "_clientConsumeCollectButton";
            // 
            // _aboutButton
            // 
            this._aboutButton.Caption = "关于(&A)";
            this._aboutButton.Id = 122;
            this._aboutButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_aboutButton.LargeGlyph")));
            this._aboutButton.Name = "_aboutButton";
            // 
            // _qtRibbonPage
            // 
            this._qtRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._ddRibbonGroup,
            this._wxdRibbonGroup,
            this._fzyywRibbonGroup,
            this._skRibbonGroup,
            this._zfRibbonGroup,
            this._ysytkPageGroup});
            this._qtRibbonPage.KeyTip = "1";
            this._qtRibbonPage.Name = "_qtRibbonPage";
            this._qtRibbonPage.Text = "前台";
            // 
            // _ddRibbonGroup
            // 
            this._ddRibbonGroup.ItemLinks.Add(this._xjddCommand, "XD");
            this._ddRibbonGroup.ItemLinks.Add(this._cxddCommand, "CD");
            this._ddRibbonGroup.ItemLinks.Add(this._lsddCommand, "LD");
            this._ddRibbonGroup.Name = "_ddRibbonGroup";
            this._ddRibbonGroup.ShowCaptionButton = false;
            this._ddRibbonGroup.Text = "订单";
            // 
            // _wxdRibbonGroup
            // 
            this._wxdRibbonGroup.ItemLinks.Add(this._xjwxCommand, "XW");
            this._wxdRibbonGroup.ItemLinks.Add(this._cxwxCommand);
            this._wxdRibbonGroup.ItemLinks.Add(this._lswxCommand);
            this._wxdRibbonGroup.Name = "_wxdRibbonGroup";
            this._wxdRibbonGroup.ShowCaptionButton = false;
            this._wxdRibbonGroup.Text = "外协与采购";
            // 
            // _fzyywRibbonGroup
            // 
            this._fzyywRibbonGroup.ItemLinks.Add(this._lxsrCommand, "LS");
            this._fzyywRibbonGroup.ItemLinks.Add(this._lxzcCommand, "LZ");
            this._fzyywRibbonGroup.Name = "_fzyywRibbonGroup";
            this._fzyywRibbonGroup.ShowCaptionButton = false;
            this._fzyywRibbonGroup.Text = "非主营业务";
            // 
            // _skRibbonGroup
            // 
            this._skRibbonGroup.ItemLinks.Add(this._xsjlCommand, "XS");
            this._skRibbonGroup.ItemLinks.Add(this._jzjlCommand, "JZ");
            this._skRibbonGroup.Name = "_skRibbonGroup";
            this._skRibbonGroup.ShowCaptionButton = false;
            this._skRibbonGroup.Text = "收款";
            // 
            // _zfRibbonGroup
            // 
            this._zfRibbonGroup.ItemLinks.Add(this._xfjlCommand, "ZF");
            this._zfRibbonGroup.ItemLinks.Add(this._yfjlCommand, "YF");
            this._zfRibbonGroup.Name = "_zfRibbonGroup";
            this._zfRibbonGroup.ShowCaptionButton = false;
            this._zfRibbonGroup.Text = "支付";
            // 
            // _ysytkPageGroup
            // 
            this._ysytkPageGroup.ItemLinks.Add(this._yckCommand);
            this._ysytkPageGroup.ItemLinks.Add(this._ycjlCommand);
            this._ysytkPageGroup.ItemLinks.Add(this._tkCommand);
            this._ysytkPageGroup.ItemLinks.Add(this._tkjlCommand);
            this._ysytkPageGroup.ItemLinks.Add(this._yckhzlCommand);
            this._ysytkPageGroup.Name = "_ysytkPageGroup";
            this._ysytkPageGroup.ShowCaptionButton = false;
            this._ysytkPageGroup.Text = "预存与退款";
            // 
            // _scRibbonPage
            // 
            this._scRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._scjhRibbonGroup});
            this._scRibbonPage.KeyTip = "2";
            this._scRibbonPage.Name = "_scRibbonPage";
            this._scRibbonPage.Text = "生产";
            this._scRibbonPage.Visible = false;
            // 
            // _scjhRibbonGroup
            // 
            this._scjhRibbonGroup.ItemLinks.Add(this._sczxCommand, "SZ");
            this._scjhRibbonGroup.ItemLinks.Add(this._jgrwCommand, "JR");
            this._scjhRibbonGroup.ItemLinks.Add(this._jgjlCommand, "JJ");
            this._scjhRibbonGroup.Name = "_scjhRibbonGroup";
            this._scjhRibbonGroup.ShowCaptionButton = false;
            this._scjhRibbonGroup.Text = "生产计划";
            // 
            // _cwRibbonPage
            // 
            this._cwRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._xjglRibbonGroup,
            this._gscwRibbonGroup,
            this._jsRibbonGroup,
            this._fpRibbonGroup,
            this._tjRibbonGroup});
            this._cwRibbonPage.KeyTip = "3";
            this._cwRibbonPage.Name = "_cwRibbonPage";
            this._cwRibbonPage.Text = "财务";
            // 
            // _xjglRibbonGroup
            // 
            this._xjglRibbonGroup.ItemLinks.Add(this._dnzzCommand, "XJ");
            this._xjglRibbonGroup.ItemLinks.Add(this._zzshCommand);
            this._xjglRibbonGroup.ItemLinks.Add(this._xjjyjlCommand);
            this._xjglRibbonGroup.Name = "_xjglRibbonGroup";
            this._xjglRibbonGroup.ShowCaptionButton = false;
            this._xjglRibbonGroup.Text = "现金管理";
            // 
            // _gscwRibbonGroup
            // 
            this._gscwRibbonGroup.ItemLinks.Add(this._cwxxCommand, "CW");
            this._gscwRibbonGroup.ItemLinks.Add(this._yhglCommand, "YH");
            this._gscwRibbonGroup.KeyTip = "GS";
            this._gscwRibbonGroup.Name = "_gscwRibbonGroup";
            this._gscwRibbonGroup.ShowCaptionButton = false;
            this._gscwRibbonGroup.Text = "公司财务";
            // 
            // _jsRibbonGroup
            // 
            this._jsRibbonGroup.ItemLinks.Add(this._ysjsCommand, "YS");
            this._jsRibbonGroup.ItemLinks.Add(this._yfjsCommand, "YF");
            this._jsRibbonGroup.ItemLinks.Add(this._jsjlCommand);
            this._jsRibbonGroup.Name = "_jsRibbonGroup";
            this._jsRibbonGroup.ShowCaptionButton = false;
            this._jsRibbonGroup.Text = "结算";
            // 
            // _fpRibbonGroup
            // 
            this._fpRibbonGroup.ItemLinks.Add(this._xjfpCommand);
            this._fpRibbonGroup.ItemLinks.Add(this._cxfpCommand);
            this._fpRibbonGroup.Name = "_fpRibbonGroup";
            this._fpRibbonGroup.Text = "发票管理";
            // 
            // _tjRibbonGroup
            // 
            this._tjRibbonGroup.ItemLinks.Add(this._ygjftjCommand);
            this._tjRibbonGroup.ItemLinks.Add(this._khphtjCommand, true);
            this._tjRibbonGroup.ItemLinks.Add(this._jyqktjCommand);
            this._tjRibbonGroup.ItemLinks.Add(this._xsyjtjCommand, true);
            this._tjRibbonGroup.ItemLinks.Add(this._lrtjCommand);
            this._tjRibbonGroup.Name = "_tjRibbonGroup";
            this._tjRibbonGroup.ShowCaptionButton = false;
            this._tjRibbonGroup.Text = "统计";
            // 
            // _kgRibbonPage
            // 
            this._kgRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._clRibbonGroup,
            this._crkRibbonGroup,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this._kgRibbonPage.KeyTip = "4";
            this._kgRibbonPage.Name = "_kgRibbonPage";
            this._kgRibbonPage.Text = "库管";
            this._kgRibbonPage.Visible = false;
            // 
            // _clRibbonGroup
            // 
            this._clRibbonGroup.ItemLinks.Add(this._xjclCommand, "XJ");
            this._clRibbonGroup.ItemLinks.Add(this._clglCommand, "CL");
            this._clRibbonGroup.Name = "_clRibbonGroup";
            this._clRibbonGroup.ShowCaptionButton = false;
            this._clRibbonGroup.Text = "材料";
            // 
            // _crkRibbonGroup
            // 
            this._crkRibbonGroup.ItemLinks.Add(this._rkjlCommand, "RK");
            this._crkRibbonGroup.ItemLinks.Add(this._ckjlCommand, "CK");
            this._crkRibbonGroup.ItemLinks.Add(this._jcjlCommand);
            this._crkRibbonGroup.Name = "_crkRibbonGroup";
            this._crkRibbonGroup.ShowCaptionButton = false;
            this._crkRibbonGroup.Text = "出入库";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this._clpcCommand);
            this.ribbonPageGroup1.ItemLinks.Add(this._pcjlCommand);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "盘存";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this._clylCommand);
            this.ribbonPageGroup2.ItemLinks.Add(this._clyljlCommand);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "用料";
            // 
            // _khRibbonPage
            // 
            this._khRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._khRibbonGroup,
            this.ribbonPageGroup3});
            this._khRibbonPage.KeyTip = "5";
            this._khRibbonPage.Name = "_khRibbonPage";
            this._khRibbonPage.Text = "客户";
            // 
            // _khRibbonGroup
            // 
            this._khRibbonGroup.ItemLinks.Add(this._xjkhCommand, "XJ");
            this._khRibbonGroup.ItemLinks.Add(this._khglCommand, "KH");
            this._khRibbonGroup.Name = "_khRibbonGroup";
            this._khRibbonGroup.ShowCaptionButton = false;
            this._khRibbonGroup.Text = "客户";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this._consumeRemindButton);
            this.ribbonPageGroup3.ItemLinks.Add(this._clientConsumeCollectButton);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "客户统计";
            // 
            // _gysRibbonPage
            // 
            this._gysRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._gysRibbonGroup});
            this._gysRibbonPage.KeyTip = "6";
            this._gysRibbonPage.Name = "_gysRibbonPage";
            this._gysRibbonPage.Text = "供应商";
            // 
            // _gysRibbonGroup
            // 
            this._gysRibbonGroup.ItemLinks.Add(this._xjgysCommand, "XJ");
            this._gysRibbonGroup.ItemLinks.Add(this._gysglCommand, "GY");
            this._gysRibbonGroup.Name = "_gysRibbonGroup";
            this._gysRibbonGroup.ShowCaptionButton = false;
            this._gysRibbonGroup.Text = "供应商";
            // 
            // _xtRibbonPage
            // 
            this._xtRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._bbRibbonGroup,
            this._szRibbonGroup,
            this.operationGroup,
            this.AbortPageGroup});
            this._xtRibbonPage.KeyTip = "7";
            this._xtRibbonPage.Name = "_xtRibbonPage";
            this._xtRibbonPage.Text = "系统";
            // 
            // _bbRibbonGroup
            // 
            this._bbRibbonGroup.ItemLinks.Add(this._sjbbCommand);
            this._bbRibbonGroup.ItemLinks.Add(this._dyysCommand, "YS");
            this._bbRibbonGroup.Name = "_bbRibbonGroup";
            this._bbRibbonGroup.ShowCaptionButton = false;
            this._bbRibbonGroup.Text = "报表";
            // 
            // _szRibbonGroup
            // 
            this._szRibbonGroup.ItemLinks.Add(this._gxszCommand, "GX");
            this._szRibbonGroup.ItemLinks.Add(this._clszCommand);
            this._szRibbonGroup.ItemLinks.Add(this._ygszCommand, "QX");
            this._szRibbonGroup.ItemLinks.Add(this._csszCommand, "TZ");
            this._szRibbonGroup.ItemLinks.Add(this._cwzhszCommand);
            this._szRibbonGroup.Name = "_szRibbonGroup";
            this._szRibbonGroup.ShowCaptionButton = false;
            this._szRibbonGroup.Text = "设置";
            // 
            // operationGroup
            // 
            this.operationGroup.ItemLinks.Add(this._operationLogCmd);
            this.operationGroup.Name = "operationGroup";
            this.operationGroup.Text = "监控";
            // 
            // AbortPageGroup
            // 
            this.AbortPageGroup.ItemLinks.Add(this._aboutButton);
            this.AbortPageGroup.Name = "AbortPageGroup";
            this.AbortPageGroup.Text = "软件";
            // 
            // _tabCtrl
            // 
            this._tabCtrl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this._tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabCtrl.Location = new System.Drawing.Point(0, 147);
            this._tabCtrl.Name = "_tabCtrl";
            this._tabCtrl.Size = new System.Drawing.Size(1108, 420);
            this._tabCtrl.TabIndex = 2;
            // 
            // _cashBoxQueryCmd
            // 
            this._cashBoxQueryCmd.Caption = "钱箱查询";
            this._cashBoxQueryCmd.Id = 70;
            this._cashBoxQueryCmd.Name = "_cashBoxQueryCmd";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 567);
            this.Controls.Add(this._tabCtrl);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "溯源快印管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tabCtrl)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NotifyIcon _trayIcon;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage _qtRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ddRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _skRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _fzyywRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage _scRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage _cwRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage _kgRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage _xtRibbonPage;
        private DevExpress.XtraBars.BarButtonItem _xjddCommand;
        private DevExpress.XtraBars.BarButtonItem _cxddCommand;
        private DevExpress.XtraBars.BarButtonItem _lsddCommand;
        private DevExpress.XtraBars.BarButtonItem _xsjlCommand;
        private DevExpress.XtraBars.BarButtonItem _ysjsCommand;
        private DevExpress.XtraBars.BarButtonItem _lxsrCommand;
        private DevExpress.XtraBars.BarButtonItem _lxzcCommand;
        private DevExpress.XtraBars.BarButtonItem _sczxCommand;
        private DevExpress.XtraBars.BarButtonItem _jgrwCommand;
        private DevExpress.XtraBars.BarButtonItem _jgjlCommand;
        private DevExpress.XtraBars.BarButtonItem _cxwxCommand;
        private DevExpress.XtraBars.BarButtonItem _xfjlCommand;
        private DevExpress.XtraBars.BarButtonItem _yfjsCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _scjhRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _wxdRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _dnzzCommand;
        private DevExpress.XtraBars.BarButtonItem _cwxxCommand;
        private DevExpress.XtraBars.BarButtonItem _yhglCommand;
        private DevExpress.XtraBars.BarButtonItem _ygjftjCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _xjglRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _gscwRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _xjclCommand;
        private DevExpress.XtraBars.BarButtonItem _clglCommand;
        private DevExpress.XtraBars.BarButtonItem _rkjlCommand;
        private DevExpress.XtraBars.BarButtonItem _ckjlCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _clRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _crkRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _designGridBtn;
        private DevExpress.XtraBars.BarButtonItem _xjkhCommand;
        private DevExpress.XtraBars.BarButtonItem _khglCommand;
        private DevExpress.XtraBars.BarButtonItem _gxszCommand;
        private DevExpress.XtraBars.BarButtonItem _ygszCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _bbRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _khRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _szRibbonGroup;
        private DevExpress.XtraTab.XtraTabControl _tabCtrl;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu _appMenu;
        private DevExpress.XtraBars.BarButtonItem _logoutBtn;
        private DevExpress.XtraBars.BarButtonItem _exitBtn;
        private DevExpress.XtraBars.BarButtonItem _csszCommand;
        private DevExpress.XtraBars.BarButtonItem _jzjlCommand;
        private DevExpress.XtraBars.BarButtonItem _xjwxCommand;
        private DevExpress.XtraBars.BarButtonItem _yfjlCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _jsRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _zfRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _sjbbCommand;
        private DevExpress.XtraBars.BarButtonItem _dyysCommand;
        private DevExpress.XtraBars.RibbonGalleryBarItem _skinsGalleryItem;
        private DevExpress.XtraBars.BarButtonItem _xjgysCommand;
        private DevExpress.XtraBars.BarButtonItem _gysglCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPage _khRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage _gysRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _gysRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _lswxCommand;
        private DevExpress.XtraBars.BarButtonItem _cwzhszCommand;
        private DevExpress.XtraBars.BarButtonItem _jsjlCommand;
        private DevExpress.XtraBars.BarButtonItem _cashBoxQueryCmd;
        private DevExpress.XtraBars.BarButtonItem _zzshCommand;
        private DevExpress.XtraBars.BarButtonItem _modifyPasswordCmd;
        private DevExpress.XtraBars.BarButtonItem _khphtjCommand;
        private DevExpress.XtraBars.BarButtonItem _jyqktjCommand;
        private DevExpress.XtraBars.BarButtonItem _xsyjtjCommand;
        private DevExpress.XtraBars.BarButtonItem _lrtjCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _tjRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _xjjyjlCommand;
        private DevExpress.XtraBars.BarButtonItem _jcjlCommand;
        private DevExpress.XtraBars.BarButtonItem _pcjlCommand;
        private DevExpress.XtraBars.BarButtonItem _clpcCommand;
        private DevExpress.XtraBars.BarButtonItem _clyljlCommand;
        private DevExpress.XtraBars.BarButtonItem _clylCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem _clszCommand;
        private DevExpress.XtraBars.BarButtonItem _createCashSubjectOutCommand;
        private DevExpress.XtraBars.BarButtonItem _createCashSubjectInCommand;
        private DevExpress.XtraBars.BarButtonItem _createCreditInCommand;
        private DevExpress.XtraBars.BarButtonItem _createCreditCommand;
        private DevExpress.XtraBars.BarButtonItem _yckCommand;
        private DevExpress.XtraBars.BarButtonItem _ycjlCommand;
        private DevExpress.XtraBars.BarButtonItem _tkCommand;
        private DevExpress.XtraBars.BarButtonItem _tkjlCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ysytkPageGroup;
        private DevExpress.XtraBars.BarButtonItem _yckhzlCommand;
        private DevExpress.XtraBars.BarButtonItem _operationLogCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup operationGroup;
        private DevExpress.XtraBars.BarButtonItem _xjfpCommand;
        private DevExpress.XtraBars.BarButtonItem _cxfpCommand;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _fpRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _consumeRemindButton;
        private DevExpress.XtraBars.BarButtonItem _clientConsumeCollectButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem _aboutButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AbortPageGroup;
    }
}
