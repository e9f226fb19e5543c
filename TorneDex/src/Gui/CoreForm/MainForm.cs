/*
 * Hosts the application's ribbon main window as a single, lazily created instance. The constructor
 * wires each ribbon command to a handler. Most handlers either open a creation form through a
 * static PerformCreate or ask the tab control for a page of a given frame type. SecurityStrategy
 * permissions decide which commands, groups and pages appear; they are applied on Load and again
 * whenever the database raises SecurityStrategyChanged. Database change events and incoming
 * notifications are routed to NotificationForm. The tab strip gets close shortcuts, a context menu
 * and F5 reload, and Dispose detaches the database handlers and clears the shared instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;
using TorneDex.Gui.CoreFrame;
using TorneDex.Gui.Components;
using DevExpress.Xpo;
using GalvaDor.Core;
using DevExpress.XtraReports.UI;
using GalvaDor.Util;
using TorneDex.Util;
using TorneDex.Net;
using EvmeZa;

namespace TorneDex.Gui.CoreForm {

    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// 获取当前唯一实例
        /// </summary>
        public static MainForm Instance {
            // Builds the form on first access and returns the same object after that. Dispose sets
            // _coreForm back to null, so the next access after disposal constructs a fresh
            // MainForm with new subscriptions.
            get { return _coreForm ?? (_coreForm = new MainForm()); }
        }
        /// <summary>
        /// Backing store for Instance. Because the constructor is private, this getter is the only
        /// way to obtain the form.
        /// </summary>
        private static MainForm _coreForm;
        /// <summary>
        /// 键盘按下消息
        /// </summary>
        private const int KEY_DOWN_MSG = 0x100;

        /// <summary>
        /// Taken once from the static DbManager. The two handlers attached to it in the constructor
        /// are detached in Dispose, so a disposed form stops receiving its events.
        /// </summary>
        private readonly EvmeZa _db = Database.DbManager.Database;
        /// <summary>
        /// 创建一个MainForm实例
        /// </summary>
        private MainForm() {
            // Must run first, because every statement below reads designer fields such as _tabCtrl
            // and the ribbon commands, which stay null until the designer code creates them.
            InitializeComponent();
            // Turns on double-buffered painting and a full redraw on resize, which reduces flicker
            // when the large ribbon and tab area repaint.
            SetStyle(ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer,
                     true);

            // The database reports batches of changes here. Only a batch containing "notification"
            // leads to any work in _db_Changed.
            _db.Changed += _db_Changed;
            // Re-runs the permission pass whenever the security strategy changes, so the ribbon
            // follows new permissions without a restart. The same method also runs once from
            // this_Load.
            _db.SecurityStrategyChanged += applySecurityStrategy;

            // Load sets the title and runs the first permission pass. FormClosing asks for
            // confirmation when other forms are still open.
            Load += this_Load;
            FormClosing += this_FormClosing;

            // Deferred to Shown so the server-online query starts only after the window is first
            // displayed, not while it is still being constructed.
            Shown += (sender, args) => NetClient.Instance.StartQueryServerOnline();

            // When the skin changes, the first control of every open tab page gets the new skin's
            // Control colour, so hosted frames follow the new look.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += (object sender, System.EventArgs e) => {
                foreach (DevExpress.XtraTab.XtraTabPage page in _tabCtrl.TabPages) {
                    // Each tab page is expected to host its frame as its first control. The F5
                    // reload in ProcessCmdKey reads the same slot.
                    var control = page.Controls[0];
                    if (control != null) {
                        control.BackColor = UiUtil.getSkinColor("Control");
                    }
                }
            };

            // A left-button double-click on a tab header closes that page. The hit test from the
            // current mouse position yields a null Page when the click is not on a header, and
            // then nothing closes.
            _tabCtrl.MouseDoubleClick += (sender, e) => {
                if (e.Button == MouseButtons.Left) {
                    var hitInfo = _tabCtrl.CalcHitInfo(_tabCtrl.PointToClient(MousePosition));
                    if (hitInfo.Page != null) {
                        _tabCtrl.closeTabPage(hitInfo.Page);
                    }
                }
            };

            // The designer shows a close button on every tab header. Both casts are null-checked,
            // so an unexpected sender or argument type is ignored instead of throwing.
            _tabCtrl.CloseButtonClick += (sender, e) => {
                var tab = sender as DevExpress.XtraTab.XtraTabControl;

                var args = e as ClosePageButtonEventArgs;

                if (tab != null && args != null)
                    tab.closeTabPage(args.Page as DevExpress.XtraTab.XtraTabPage);
            };

            // Ctrl+W closes the selected page. This fires only while the tab control itself has
            // keyboard focus, because the handler is attached to _tabCtrl and not to the form.
            _tabCtrl.KeyDown += (sender, e) => {
                if (e.Control && e.KeyCode == Keys.W) {
                    _tabCtrl.closeCurrentTabPage();
                }
            };

            // Right-click menu for the tab strip with three entries (close this page, close the
            // others, close all), each delegating to a tab control helper.
            var contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add("关闭标签页", null, (sender, e) => _tabCtrl.closeCurrentTabPage());
            contextMenu.Items.Add("关闭其他标签页", null, (sender, e) => _tabCtrl.closeOtherTabPages());
            contextMenu.Items.Add("关闭所有标签页", null, (sender, e) => _tabCtrl.closeAllTabPages());
            // Cancels the menu when the cursor is over a page's client area. The menu therefore
            // opens over tab headers and the empty strip but never on top of a hosted frame.
            contextMenu.Opening += (sender, e) => {
                var hi = _tabCtrl.CalcHitInfo(_tabCtrl.PointToClient(MousePosition));
                if (hi.HitTest == XtraTabHitTest.PageClient) {
                    e.Cancel = true;
                }
            };
            _tabCtrl.ContextMenuStrip = contextMenu;

            // Fills the application menu's skin gallery with the available skins. Picking one
            // changes the default look and feel, which fires the StyleChanged handler above.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(_skinsGalleryItem, false);

            // Attaches one handler per ribbon command. A command with no subscription here does
            // nothing when clicked.
            _modifyPasswordCmd.ItemClick += _modifyPasswordCmd_ItemClick;
            _logoutBtn.ItemClick += _logoutBtn_ItemClick;
            _exitBtn.ItemClick += _exitBtn_ItemClick;
            _xjddCommand.ItemClick += _xjddCommand_ItemClick;
            _cxddCommand.ItemClick += _cxddCommand_ItemClick;
            _lsddCommand.ItemClick += _lsddCommand_ItemClick;
            _xsjlCommand.ItemClick += _xsjlCommand_ItemClick;
            _jzjlCommand.ItemClick += _jzjlCommand_ItemClick;
            _xjwxCommand.ItemClick += _xjwxCommand_ItemClick;
            _cxwxCommand.ItemClick += _cxwxCommand_ItemClick;
            _lswxCommand.ItemClick += _lswxCommand_ItemClick;
            _xfjlCommand.ItemClick += _xfjlCommand_ItemClick;
            _yfjlCommand.ItemClick += _yfjlCommand_ItemClick;
            _yckCommand.ItemClick += _yckCommand_ItemClick;
            _ycjlCommand.ItemClick += _ycjlCommand_ItemClick;
            _tkCommand.ItemClick += _tkCommand_ItemClick;
            _tkjlCommand.ItemClick += _tkjlCommand_ItemClick;
            _yckhzlCommand.ItemClick += _yckhzlCommand_ItemClick;
            _lxsrCommand.ItemClick += _lxsrCommand_ItemClick;
            _lxzcCommand.ItemClick += _lxzcCommand_ItemClick;
            _sczxCommand.ItemClick += _sczxCommand_ItemClick;
            _jgrwCommand.ItemClick += _jgrwCommand_ItemClick;
            _jgjlCommand.ItemClick += _jgjlCommand_ItemClick;
            _dnzzCommand.ItemClick += _dnzzCommand_ItemClick;
            _zzshCommand.ItemClick += _zzshCommand_ItemClick;
            _xjjyjlCommand.ItemClick += _xjjyjlCommand_ItemClick;
            _cwxxCommand.ItemClick += _cwxxCommand_ItemClick;
            _yhglCommand.ItemClick += _yhglCommand_ItemClick;
            _ysjsCommand.ItemClick += _ysjsCommand_ItemClick;
            _yfjsCommand.ItemClick += _yfjsCommand_ItemClick;
            _jsjlCommand.ItemClick += _jsjlCommand_ItemClick;
            _createCashSubjectOutCommand.ItemClick += _createCashSubjectOut_ItemClick;
            _createCashSubjectInCommand.ItemClick += _createCashSubjectIn_ItemClick;
            _ygjftjCommand.ItemClick += _ygjftjCommand_ItemClick;
            _khphtjCommand.ItemClick += _khphtjCommand_ItemClick;
            _jyqktjCommand.ItemClick += _jyqktjCommand_ItemClick;
            _xsyjtjCommand.ItemClick += _xsyjtjCommand_ItemClick;
            _lrtjCommand.ItemClick += _lrtjCommand_ItemClick;
            _xjclCommand.ItemClick += _xjclCommand_ItemClick;
            _clglCommand.ItemClick += _clglCommand_ItemClick;
            _rkjlCommand.ItemClick += _rkjlCommand_ItemClick;
            _ckjlCommand.ItemClick += _ckjlCommand_ItemClick;
            _jcjlCommand.ItemClick += _jcjlCommand_ItemClick;
            _clpcCommand.ItemClick += _clpcCommand_ItemClick;
            _pcjlCommand.ItemClick += _pcjlCommand_ItemClick;
            _clylCommand.ItemClick += _clylCommand_ItemClick;
            _clyljlCommand.ItemClick += _clyljlCommand_ItemClick;
            _xjfpCommand.ItemClick += _xjfpCommand_ItemClick;
            _cxfpCommand.ItemClick += _cxfpCommand_ItemClick;
            _xjkhCommand.ItemClick += _xjkhCommand_ItemClick;
            _khglCommand.ItemClick += _khglCommand_ItemClick;
            _consumeRemindButton.ItemClick += _consumeRemindButton_ItemClick;
            _clientConsumeCollectButton.ItemClick += _clientConsumeCollectButton_ItemClick;
            _xjgysCommand.ItemClick += _xjgysCommand_ItemClick;
            _gysglCommand.ItemClick += _gysglCommand_ItemClick;
            _sjbbCommand.ItemClick += _sjbbCommand_ItemClick;
            _dyysCommand.ItemClick += _dyysCommand_ItemClick;
            _gxszCommand.ItemClick += _gxszCommand_ItemClick;
            _ygszCommand.ItemClick += _ygszCommand_ItemClick;
            _csszCommand.ItemClick += _csszCommand_ItemClick;
            _cwzhszCommand.ItemClick += _cwzhszCommand_ItemClick;
            _clszCommand.ItemClick += _clszCommand_ItemClick;
            _operationLogCmd.ItemClick += _operationLogCmd_ItemClick;
            _aboutButton.ItemClick += _aboutButton_ItemClick;

            // Fetches notifications that arrived while the user was offline as soon as the main
            // window exists. _db_Changed repeats this whenever the database reports a notification
            // change.
            var notifyForm = new NotificationForm();
            notifyForm.ReceiveOfflineNotification();
        }

        /// <summary>
        /// Shows the about box modeless and owned by this form, so it stays above the main window
        /// and closes together with it.
        /// </summary>
        private void _aboutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var about = new AboutBox();
            about.Show(this);
        }

        /// <summary>
        /// 获取产品标题
        /// </summary>
        private string GetProductTitle() {
            return string.Format("{0} {1}  当前用户[{2}] ", AssemblyInfo.Product, AssemblyInfo.AssemblyVersion,
                LoginInfo.Instance.LoginName);
        }

        /// <summary>
        /// Runs for each change batch from the database. Every batch containing "notification"
        /// creates a new NotificationForm and asks it for pending notifications.
        /// </summary>
        private void _db_Changed(EvmeZa.DbChangeMap changes) {
            if(changes.Contains("notification")) {
                var notifyForm = new NotificationForm();
                notifyForm.ReceiveOfflineNotification();
            }
        }

        /// <summary>
        /// Delegates straight to the database. The form itself caches nothing from the
        /// configuration.
        /// </summary>
        public void ReLoadSoftConfig() {
            _db.LoadSoftConfig();
        }

        private void this_Load(object sender, EventArgs e) {
            // The title is computed when the window loads, so it shows the login name held by
            // LoginInfo at that moment.
            Text = GetProductTitle();
            // Runs the permission pass before a page is selected, so the ribbon never first
            // appears with commands the user may not use.
            applySecurityStrategy();
            // Guards against a ribbon with no pages. Pages[0] is the front-desk page in designer
            // order.
            if(_ribbon.Pages.Count > 0) {
                _ribbon.SelectedPage = _ribbon.Pages[0];
            }
        }

        //Overrides the ProcessCmdKey to detect if f5 has been pressed.
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            // 0x100 is the Windows key-down message, so key-up and other messages go straight to
            // the base call. keyData carries the modifier bits, so Ctrl+F5 or Shift+F5 do not
            // match Keys.F5.
            if(msg.Msg == KEY_DOWN_MSG) {
                //If F5 has been pressed
                if(keyData == Keys.F5) {
                    //call reload on the tab page that is currently visible
                    DevExpress.XtraTab.XtraTabPage tabPageToBeReloaded = this._tabCtrl.SelectedTabPage;
                    // Nothing is reloaded when no tab is open.
                    if(tabPageToBeReloaded != null)
                    {
                       // Looks up the frame as the page's first control. A page with no controls,
                       // or whose frame does not implement IReloadableFrame, is skipped silently.
                       IReloadableFrame content = tabPageToBeReloaded.Controls.Count == 0 ? null : tabPageToBeReloaded.Controls[0] as IReloadableFrame;
                        if (content != null)
                        {
                            content.ReloadFrame();
                        }
                    }
                }
            }

            // The keystroke is always passed on, F5 included, so it is never swallowed and base
            // processing still sees it.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void this_FormClosing(object sender, FormClosingEventArgs e) {
            // Only a close started by the user is guarded. Other reasons, such as the
            // ApplicationExitCall raised by Application.Exit, close without any prompt.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // Runs the whole check through Invoke on the form's own thread. Invoke returns only
            // after the delegate finishes, so a Cancel set inside it is seen by the closing logic.
            this.Invoke((Action)(() => {
                // More than one open form means at least one window besides the main one is open.
                if (Application.OpenForms.Count > 1 && e.CloseReason == CloseReason.UserClosing) {
                    for (int i = 0; i < Application.OpenForms.Count; i++) {
                        var form = Application.OpenForms[i];
                        // Skips this form, forms with an empty title and hidden forms; every other
                        // form gets its own prompt. Example: with an order form and a client form
                        // open, Yes on the first prompt moves on to the second, and No there
                        // cancels the close.
                        if (form != null && form != this && form.Text != string.Empty && form.Visible) {
                            this.Invoke((Action)(() => {
                                // Restores the form to normal size, then switches TopMost on and
                                // off. This brings the form to the front without pinning it, so
                                // the user can see which form the prompt is about.
                                form.WindowState = FormWindowState.Normal;
                            }));
                            this.Invoke((Action)(() => {
                                form.TopMost = true;
                            }));
                            this.Invoke((Action)(() => {
                                form.TopMost = false;
                            }));

                            // A No answer cancels the close and breaks the loop, so no further
                            // prompts appear.
                            if (!UiUtil.mbYesNo(this, "存在多个已打开的窗体如关闭将丢失未保存数据，是否继续？", "确认")) {
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Creation commands call a static PerformCreate on their form type instead of opening a
        /// tab. List and record commands go through requireTabPage instead.
        /// </summary>
        private void _xjddCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            OrderForm.PerformCreate();
        }

        private void _cxddCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Passes the clicked command together with the frame type to host. Most list commands
            // below follow this same pattern.
            _tabCtrl.requireTabPage(_cxddCommand, typeof(OrderListFrame));
        }

        private void _lsddCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_lsddCommand, typeof(HistoryOrderListFrame));
        }

        private void _xsjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_xsjlCommand, typeof(CashInFrame));
        }

        private void _ysjsCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Receivables settlement uses SaveCashFrame and payables settlement uses
            // SaveCashOutPage. applySecurityStrategy shows both commands only with read and write
            // access on SettlementBill.
            _tabCtrl.requireTabPage(_ysjsCommand, typeof(SaveCashFrame));
        }

        private void _yfjsCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_yfjsCommand, typeof(SaveCashOutPage));
        }

        private void _jsjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jsjlCommand, typeof(HistorySettlementBillFrame));
        }

        private void _createCashSubjectOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void _createCashSubjectIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void _jzjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jzjlCommand, typeof(ListAllCreditBillPage));
        }

        private void _yfjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_yfjlCommand, typeof(ListSmallCreditBillFrame));
        }

        private void _yckCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Prepayment and refund creation (see 1450) open their own forms. Their record lists
            // open as tabs.
            PrepayBillForm.PerformCreate();
        }

        private void _ycjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_ycjlCommand, typeof(PrepayBillListFrame));
        }

        private void _tkCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefundBillForm.PerformCreate();
        }

        private void _tkjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_tkjlCommand, typeof(RefundBillListFrame));
        }

        private void _yckhzlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_yckhzlCommand, typeof(PrepayClientListFrame));
        }

        /// <summary>
        /// The button is shown when the user can read CashBill, but the click also needs the global
        /// Cash right. A user with read access but no Cash right sees the button and gets a balloon
        /// error instead of the form.
        /// </summary>
        private void _lxsrCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(SecurityStrategy.IsGranted(GlobalAccess.Cash))
                SmallCashBillForm.PerformCreate(CashflowDirection.In);
            else
                UiUtil.ShowBalloonText(this, "错误", "当前账户没有财务权限");
        }

        private void _lxzcCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Same check as small income, but opens SmallCashBillForm in the Out direction.
            if(SecurityStrategy.IsGranted(GlobalAccess.Cash))
                SmallCashBillForm.PerformCreate(CashflowDirection.Out);
            else
                UiUtil.ShowBalloonText(this, "错误", "当前账户没有财务权限");
        }

        private void _sczxCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_sczxCommand, typeof(TaskAssignFrame));
        }

        private void _jgrwCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jgrwCommand, typeof(ProcessTaskFrame));
        }

        private void _jgjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jgjlCommand, typeof(ProcessListFrame));
        }

        private void _xjwxCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            OutSourcedTaskForm.PerformCreate(false);
        }

        private void _cxwxCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_cxwxCommand, typeof(OutTaskFrame));
        }

        private void _xfjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_xfjlCommand, typeof(CashOutFrame));
        }

        private void _lswxCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_lswxCommand, typeof(HistoryOutTaskFrame));
        }

        private void _sjbbCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The designer sets this command's Visibility to Never and applySecurityStrategy also
            // calls hide on it. This path is reachable only if both are changed.
            var designPanel = new TorneDex.Reports.Gui.DesignReportForm();
            designPanel.Show();
        }

        private void _dyysCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens the print-style manager modeless and without an owner, unlike the about box.
            var form = new ManageReportsForm();
            form.Show();
        }

        private void _dnzzCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // In-store transfer opens its own form through ShowForm, while transfer review
            // (_zzshCommand) opens as a tab.
            var form = new CashAccountForm();
            form.ShowForm();
        }

        private void _zzshCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_zzshCommand, typeof(CashTransferAccountFrame));
        }

        private void _xjjyjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Visibility comes from globalPermission.CanCash, and the click checks
            // IsGranted(GlobalAccess.Cash). A refusal here shows a modal error box, not the
            // balloon used by the small income and expense commands.
            if (SecurityStrategy.IsGranted(GlobalAccess.Cash))
                _tabCtrl.requireTabPage(_xjjyjlCommand, typeof(CashBoxTransferFrame));
            else
                UiUtil.mbError(this, "当前帐号没有收款权限", "错误");
        }

        private void _xjclCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        }

        private void _rkjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Stock-in and stock-out (see 1537) share MaterialFlowForm and differ only in
            // direction. The stock page holding them is hidden by applySecurityStrategy.
            MaterialFlowForm.PerformCreate(MaterialFlowDirection.In);
        }

        private void _ckjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            MaterialFlowForm.PerformCreate(MaterialFlowDirection.Out);
        }

        private void _jcjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jcjlCommand, typeof(MaterialFlowFrame));
        }

        private void _clpcCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            MaterialInventoryForm.PerformCreate();
        }

        private void _pcjlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_pcjlCommand, typeof(MaterialInventoryFrame));
        }

        private void _clylCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            MaterialUsageForm.PerformCreate();
        }

        private void _clyljlCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_clyljlCommand, typeof(MaterialUsageFrame));
        }

        private void _xjfpCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            InvoiceForm.PerformCreate();
        }

        private void _cxfpCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_cxfpCommand, typeof(InvoiceFrame));
        }

        private void _gxszCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens process settings modally, so the main window is blocked until the dialog
            // closes.
            var form = new ConfigStandardProcessForm();
            form.ShowDialog();
        }

        private void _ygszCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_ygszCommand, typeof(EmployeeFrame));
        }

        private void _csszCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Each click creates a new parameter form and runs it through Execute.
            new SetupParametersForm().Execute();
        }

        private void _clglCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_clglCommand, typeof(MaterialManageFrame));
        }

        private void _xjkhCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ClientForm.PerformCreate();
        }

        private void _khglCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_khglCommand, typeof(ClientManageFrame));
        }

        private void _clientConsumeCollectButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_clientConsumeCollectButton, typeof(ClientConsumeCollectFrame));
        }

        private void _consumeRemindButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_consumeRemindButton, typeof(ClientConsumeRemindFrame));
        }

        private void _xjgysCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SupplierForm.PerformCreate();
        }

        private void _gysglCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_gysglCommand, typeof(ManageSuppliersFrame));
        }

        private void _cwxxCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
    
        }

        private void _yhglCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
        
        }

        private void _ygjftjCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_ygjftjCommand, typeof(EmployeeSalaryFrame));
        }

        private void _lrtjCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_lrtjCommand, typeof(CollectProfitByTimeFrame));
        }

        private void _xsyjtjCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_xsyjtjCommand, typeof(CollectOrderByTimeFrame));
        }

        private void _jyqktjCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_jyqktjCommand, typeof(CollectSellByTimeFrame));
        }

        private void _khphtjCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_khphtjCommand, typeof(CollectOrderByClientFrame));
        }

        private void _cwzhszCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens modeless, and each click creates a new instance, so repeated clicks can leave
            // several copies open. The same holds for material settings below.
            var form = new CashAccessEditForm();
            form.Show();
        }

        private void _clszCommand_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var form = new ConfigMaterialForm();
            form.Show();
        }

        private void _operationLogCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _tabCtrl.requireTabPage(_operationLogCmd, typeof(OperationLogFrame));
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        private void _modifyPasswordCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Passes the current employee id to the dialog. A null result leaves LoginInfo
            // unchanged; otherwise LoginInfo is refreshed from the returned employee.
            var employeeId = LoginInfo.Instance.EmployeeId;
            var loginInfo = ModifyUserPasswordDialog.Execute(employeeId);
            if(loginInfo != null) {
                LoginInfo.Instance.AssignFromEmployee(loginInfo);
            }
        }
        private void _logoutBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The designer leaves this button disabled and hidden. When run, it signs the network
            // client off, sets Program.LoginOff and closes the window.
            NetClient.Instance.SystemExit();
            Program.LoginOff = true;
            Close();
        }
        private void _exitBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Application.Exit closes every form with reason ApplicationExitCall, so
            // this_FormClosing returns early and the open-forms prompt does not appear.
            Application.Exit();
        }

        public void ReceiveNotification(Notification nf) {
            // Invoke runs the delegate on the form's UI thread and blocks the caller until it
            // finishes. This path uses the shared NotificationForm.Instance(), while the other
            // notification paths create a new NotificationForm.
            this.Invoke((Action)(() => {
                NotificationForm.Instance().ReceiveNotification(nf);
            }));
        }

        /// <summary>
        /// 应用权限设置
        /// </summary>
        private void applySecurityStrategy() {
            // Reads the global permission once and reuses it for every global flag below.
            GlobalAccessPermission globalPermission = SecurityStrategy.GetGlobalPermission();

            /*前台开发始*/
            ObjectAccessPermission orderAccessPermission = SecurityStrategy.GetObjectPermission(typeof(Order));
            // Every section follows one order. Each command's show call receives the flag that
            // governs it. Then the group's showIfAnyItemLinkVisible runs after all of that group's
            // items, and the page's showIfAnyGroupVisible runs after all of its groups. Evaluating
            // a container before its contents would base it on stale item state.
            _xjddCommand.show(orderAccessPermission.CanCreate);
            _cxddCommand.show(orderAccessPermission.CanRead);
            _lsddCommand.show(orderAccessPermission.CanRead);
            _ddRibbonGroup.showIfAnyItemLinkVisible();

            //收款
            ObjectAccessPermission cashBillAccessPermission = SecurityStrategy.GetObjectPermission(typeof(CashBill));
            // Read access to CashBill also governs the cash-payment records and the small income
            // and expense buttons below. Read access to CreditBill governs both the credit records
            // here and the payables records.
            _xsjlCommand.show(cashBillAccessPermission.CanRead);
            ObjectAccessPermission creditBillAccessPermission = SecurityStrategy.GetObjectPermission(typeof(CreditBill));
            _jzjlCommand.show(creditBillAccessPermission.CanRead);
            _skRibbonGroup.showIfAnyItemLinkVisible();

            //外协与采购
            ObjectAccessPermission outsourcedTaskAccessPermission = SecurityStrategy.GetObjectPermission(typeof(OutSourcedTask));
            _xjwxCommand.show(outsourcedTaskAccessPermission.CanCreate);
            _cxwxCommand.show(outsourcedTaskAccessPermission.CanRead);
            _lswxCommand.show(outsourcedTaskAccessPermission.CanRead);
            _wxdRibbonGroup.showIfAnyItemLinkVisible();

            //支付
            _xfjlCommand.show(cashBillAccessPermission.CanRead);
            _yfjlCommand.show(creditBillAccessPermission.CanRead);
            _zfRibbonGroup.showIfAnyItemLinkVisible();

            //非主营业务
            _lxsrCommand.show(cashBillAccessPermission.CanRead);
            _lxzcCommand.show(cashBillAccessPermission.CanRead);
            _fzyywRibbonGroup.showIfAnyItemLinkVisible();

            //预存与退款
            ObjectAccessPermission prepayBillAccessPermission = SecurityStrategy.GetObjectPermission(typeof(PrepayBill));
            _yckCommand.show(prepayBillAccessPermission.CanCreate);
            _ycjlCommand.show(prepayBillAccessPermission.CanRead);

            ObjectAccessPermission refundAccessPermission = SecurityStrategy.GetObjectPermission(typeof(RefundBill));
            _tkCommand.show(refundAccessPermission.CanCreate);
            _tkjlCommand.show(refundAccessPermission.CanRead);
            // Prepaid client data is governed by read access to PrepayBill, not by client
            // permissions.
            _yckhzlCommand.show(prepayBillAccessPermission.CanRead);
            _ysytkPageGroup.showIfAnyItemLinkVisible();

            // Runs after all six front-desk groups have been evaluated.
            _qtRibbonPage.showIfAnyGroupVisible();

            /*前台开发终*/

            /*财务开发始*/
            //现金管理
            _dnzzCommand.show(globalPermission.CanManageCashTransfer);
            // The transfer command and transfer review share the single CanManageCashTransfer
            // flag.
            _zzshCommand.show(globalPermission.CanManageCashTransfer);
            _xjjyjlCommand.show(globalPermission.CanCash);
            _xjglRibbonGroup.showIfAnyItemLinkVisible();

            //公司财务
            _cwxxCommand.hide();
            // The designer also sets both company-finance commands to Visibility Never. They are
            // hidden here regardless of permission.
            _yhglCommand.hide();
            _gscwRibbonGroup.showIfAnyItemLinkVisible();

            ObjectAccessPermission settlementAccessPermission = SecurityStrategy.GetObjectPermission(typeof(SettlementBill));
            //结算
            _ysjsCommand.show(settlementAccessPermission.CanRead && settlementAccessPermission.CanWrite);
            // Settlement commands need both read and write; the settlement records command needs
            // only read. Example: read without write leaves only the records button visible in
            // this group.
            _yfjsCommand.show(settlementAccessPermission.CanRead && settlementAccessPermission.CanWrite);
            _jsjlCommand.show(settlementAccessPermission.CanRead);
            _jsRibbonGroup.showIfAnyItemLinkVisible();

            //统计
            _ygjftjCommand.show(globalPermission.CanViewEmployeeScore);
            _khphtjCommand.show(globalPermission.CanViewClientRanking);
            _jyqktjCommand.show(globalPermission.CanViewBuisinessCircumstance);
            _xsyjtjCommand.show(globalPermission.CanViewSalesPerformance);
            _lrtjCommand.show(globalPermission.CanViewProfit);
            _tjRibbonGroup.showIfAnyItemLinkVisible();

            ObjectAccessPermission invoiceAccessPermission = SecurityStrategy.GetObjectPermission(typeof(Invoice));
            _xjfpCommand.show(invoiceAccessPermission.CanCreate);
            _cxfpCommand.show(invoiceAccessPermission.CanRead);
            _fpRibbonGroup.showIfAnyItemLinkVisible();

            _cwRibbonPage.showIfAnyGroupVisible();

            /*财务开发终*/

            /*库管开发始*/
            //材料
            ObjectAccessPermission materialPermission = SecurityStrategy.GetObjectPermission(typeof(Material));
            _xjclCommand.show(materialPermission.CanCreate);
            _clglCommand.show(materialPermission.CanRead);
            _clRibbonGroup.showIfAnyItemLinkVisible();

            //出入库
            ObjectAccessPermission materialFlowPermission = SecurityStrategy.GetObjectPermission(typeof(MaterialFlow));
            // Either create or read access on MaterialFlow shows all three stock-in and stock-out
            // commands.
            _rkjlCommand.show(materialFlowPermission.CanCreate || materialFlowPermission.CanRead);
            _ckjlCommand.show(materialFlowPermission.CanCreate || materialFlowPermission.CanRead);
            _jcjlCommand.show(materialFlowPermission.CanCreate || materialFlowPermission.CanRead);

            _crkRibbonGroup.showIfAnyItemLinkVisible();


            // The whole stock page is hidden after its groups are evaluated, so the item flags
            // above have no visible effect. The designer also starts this page with Visible false.
            _kgRibbonPage.hide();

            // The stock-settings command in the settings group is hidden regardless of permission.
            _clszCommand.hide();
            /*库管开发终*/

            /*客户设置开发始*/
            ObjectAccessPermission clientPermission = SecurityStrategy.GetObjectPermission(typeof(Client));
            _xjkhCommand.show(clientPermission.CanCreate);
            _khglCommand.show(clientPermission.CanRead);
            _khRibbonGroup.showIfAnyItemLinkVisible();

            // The customer-statistics group on this page is not re-evaluated here and keeps its
            // designer state.
            _khRibbonPage.showIfAnyGroupVisible();
            /*客户设置开发终*/
            /*供应商开发始*/
            ObjectAccessPermission supplierPermission = SecurityStrategy.GetObjectPermission(typeof(Supplier));
            _xjgysCommand.show(supplierPermission.CanCreate);
            _gysglCommand.show(supplierPermission.CanRead);
            _gysRibbonGroup.showIfAnyItemLinkVisible();

            _gysRibbonPage.showIfAnyGroupVisible();
            /*供应商开发终*/
            /*系统设置开始*/
            //报表
            _sjbbCommand.hide();
            // Print styles are governed by a global flag, not by an object permission.
            _dyysCommand.show(globalPermission.CanConfigReports);
            _bbRibbonGroup.showIfAnyItemLinkVisible();

            //设置
            _gxszCommand.show(globalPermission.CanConfigProcess);
            ObjectAccessPermission employeePermission = SecurityStrategy.GetObjectPermission(typeof(Employee));
            // Employee settings appear with read access to Employee.
            _ygszCommand.show(employeePermission.CanRead);
            _csszCommand.show(globalPermission.CanConfigParameters);
            ObjectAccessPermission financialAccountPermission = SecurityStrategy.GetObjectPermission(typeof(FinancialAccount));
            _cwzhszCommand.show(financialAccountPermission.CanRead);
            _operationLogCmd.show(globalPermission.CanViewOperationLog);

            // Evaluates the monitoring group before the system page. The about-button group is not
            // touched here and keeps its designer state.
            operationGroup.showIfAnyItemLinkVisible();
            _szRibbonGroup.showIfAnyItemLinkVisible();
            _xtRibbonPage.showIfAnyGroupVisible();
            /*系统设置终*/

            //当前选择的页签不可见，则默认设置为第一个可见页签
            if(_ribbon.SelectedPage != null && !_ribbon.SelectedPage.Visible && _ribbon.Pages.Count > 0) {
                // When this pass hid the selected page, selection falls back to Pages[0], the
                // front-desk page in designer order. A null SelectedPage is left as it is.
                _ribbon.SelectedPage = _ribbon.Pages[0];
            }
        }

        /// <summary>
        /// 如果按下关闭按钮也要退出应用程序
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposing the window also signs the network client off. Clearing _coreForm lets
            // Instance build a new form, and detaching both handlers stops the static database
            // from calling into a disposed form.
            NetClient.Instance.SystemExit();
            _coreForm = null;
            _db.Changed -= _db_Changed;
            _db.SecurityStrategyChanged -= applySecurityStrategy;
            if(disposing && (components != null)) {
                // components owns the tray icon and the application menu, so disposing it also
                // removes the tray icon.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
