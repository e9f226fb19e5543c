/*
 * Shows one transfer bill for review and lets the user approve it, take the approval back, or
 * delete it. PerformView reuses a window already showing the bill; otherwise it loads the bill and
 * hands it to TrustedTransfer. When the window is shown, openData asks the server for exclusive
 * access, and reset then fills the fields and sets button states. Each command checks the
 * exclusive flag and asks for confirmation before it saves inside a database transaction, then
 * refreshes or closes the window. On failure it rolls back, logs and reports the error. Closing
 * the window unsubscribes from security changes and calls CloseData when access was exclusive.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using GalvaDor.Core;
using log4net;
using GalvaDor.Util;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Database;
using GalvaDor.Net;
using TorneDex.Net;
using TorneDex.Database;
namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 转账审核界面
    /// 处理转账的审核业务
    /// </summary>
    public class TransferTrustedForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database handle from DbManager.Database, used to load, save and delete bills, run
        /// transactions and raise security-strategy changes.
        /// </summary>
        private readonly EvmeZa _db;
        private readonly ILog _log;
        /// <summary>
        /// The bill on display, set by TrustedTransfer before Show; every handler and reset read
        /// it, so it must not be null once the window is shown.
        /// </summary>
        private TransferAccountBill _bill;
        /// <summary>
        /// Stays false until the server's OpenData response reports success; it gates all three
        /// commands and picks the window title.
        /// </summary>
        private bool _isExclusive = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _transferTrustedCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit _trustedByEdit;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraEditors.TextEdit _handByEdit;
        private DevExpress.XtraEditors.TextEdit _transferEdit;
        private DevExpress.XtraEditors.TextEdit _accountEdit;
        private DevExpress.XtraEditors.TextEdit _amountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit _payMentEdit;
        private DevExpress.XtraEditors.TextEdit _transferTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit _trustedCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem _deleteCmd;
        private DevExpress.XtraBars.BarButtonItem _undoCmd;
       
        /// <summary>
        /// 构造函数
        /// 初始化各个对象
        /// </summary>
        public TransferTrustedForm()
        {
            _db = DbManager.Database;
            _log = LogManager.GetLogger(typeof(TransferTrustedForm));

            // The buttons are created inside InitializeComponent, so their click handlers can only
            // be attached after it runs.
            InitializeComponent();
            _transferTrustedCmd.ItemClick += _transferTrustedCmd_ItemClick;
            _undoCmd.ItemClick += this._undoCmd_ItemClick;
            this._deleteCmd.ItemClick += this._deleteCmd_ItemClick;
            // A change in security strategy re-applies button visibility while the window is open.
            _db.SecurityStrategyChanged += applySecurityStrategy;
            // openData runs only after the window appears, so the fields stay empty until reset
            // runs, either directly or from the server's response.
            Shown += (sender, args) =>
                {
                    openData();
                };
            this.Closed += (sender, e) =>
            {
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                // The lock is released only when this window acquired it, so a read-only window
                // never releases another user's lock.
                if (_isExclusive && _bill != null)
                {
                    NetClient.Instance.CloseData(_bill.Id, null);
                }
            };
            
        }

        /// <summary>
        /// 激活已打开的转账单据审核界面
        /// </summary>
        /// <param name="billId">转账单ID</param>
        /// <returns>true 激活已打开的窗口， false如果窗口未打开</returns>
        public static bool ActivateInstance(string billId)
        {
            // Only windows whose bill is already set can match, so a window still waiting for its
            // bill is never reused.
            TransferTrustedForm form = UiUtil.FindForms<TransferTrustedForm>().FirstOrDefault(f => f._bill != null && f._bill.Id.Equals(billId));
            // The first matching window is restored and brought to the front; the result tells the
            // caller whether a new window is still needed.
            if (form != null)
            {
                UiUtil.RestoreAndSetForeground(form);
            }

            return form != null;
        }

        /// <summary>
        /// 审核已打开的单据，如果未打开则打开
        /// </summary>
        /// <param name="billId">单据id</param>
        public static void PerformView(string billId)
        {
            // Keeps one window per bill, so the same record is never locked or edited from two
            // windows.
            if (!ActivateInstance(billId))
            {
                TransferTrustedForm form = new TransferTrustedForm();
                // The bill is loaded through the new window's own database handle and is set
                // before the window is shown.
                TransferAccountBill bill = form._db.LoadTransferAccountBill(billId);

                form.TrustedTransfer(bill);
            }
        }

        /// <summary>
        /// 审核转账单
        /// </summary>
        /// <param name="bill">转账单</param>
        public void TrustedTransfer(TransferAccountBill bill)
        {
            // openData runs from the Shown handler and reads _bill, so _bill must be set before
            // Shown is handled.
            this._bill = bill;
            this.Show();
        }

        #region Bar command event handler

        /// <summary>
        /// 审核转账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _transferTrustedCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every change is refused unless this window holds the exclusive lock on the bill.
            if (!this.mbNonExclusiveError(_isExclusive))
            {
                return;
            }
            // The confirmation comes after the exclusive check, so a read-only window refuses
            // without asking.
            if (!this.mbYesNo("是否审核当前转账记录?", "确认"))
            {
                return;
            }
            try
            {
                // The approver and remark are written together with the flag in one transaction.
                _db.BeginTransaction(_bill);
                // 设置转账单的审核属性
                _bill.Trusted = true;
                // The current login name is recorded as approver; the undo handler later compares
                // against this value.
                _bill.TrustedBy = LoginInfo.Instance.Name;
                // The remark is the only value the user can type in this window, because every
                // other editor is read-only.
                _bill.Remark = this._remarkEdit.Text;
                // 保存转账账单
                _db.SaveTransferAccountBill(_bill);
                _db.Commit();
                // After a successful approval, reset disables approve and delete, enables undo and
                // shows the new approver.
                this.reset();
            }
            catch (Exception ex)
            {
                // The flag is put back so the button states follow the stored bill after the
                // rollback.
                _bill.Trusted = false;
                // Rollback follows the flag reset; the message box comes last so the window state
                // is already restored when the user sees it.
                _db.Rollback();
                _log.Error("转账审核失败",ex);
                this.mbError(ex.Message, "转账审核失败");
            }
        }

        /// <summary>
        /// 撤销转账审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _undoCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.mbNonExclusiveError(_isExclusive))
            {
                return;
            }
            // Only the person recorded as approver may take the approval back.
            if (_bill.TrustedBy != LoginInfo.Instance.Name)
            {
                this.mbError("审核操作人不一致，不能撤销", "错误");
                return;
            }
            if (!this.mbYesNo("是否撤销转账审核状态?", "确认"))
            {
                return;
            }
            try
            {
                // The cast picks the BeginTransaction overload that takes a CoreObject, here
                // passing no object.
                _db.BeginTransaction((CoreObject)null);

                // 设置转账单的审核属性
                _bill.Trusted = false;
                // An empty name marks the bill as having no approver.
                _bill.TrustedBy = "";

                // 保存转账账单
                _db.SaveTransferAccountBill(_bill);
                // Once the commit succeeds, reset shows an empty approver and turns approve and
                // delete back on.
                _db.Commit();
                this.reset();
            }
            catch (Exception ex)
            {
                // The flag is put back to approved because the rollback left the stored bill
                // approved.
                _bill.Trusted = true;
                // As in approval, the in-memory flag is put back before the rollback and the error
                // report.
                _db.Rollback();
                _log.Error("撤销转账审核失败", ex);
                this.mbError(ex.Message, "撤销转账审核失败");
            }
        }

        /// <summary>
        /// 删除资金转账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _deleteCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.mbNonExclusiveError(_isExclusive))
            {
                return;
            }
            if (!this.mbYesNo("是否删除当前转账单?", "确认"))
            {
                return;
            }
            // This transaction is tagged with the cash-transfer delete operation type together
            // with the bill.
            _db.BeginTransaction(KeyOperationType.DeleteCashTransfer,_bill);
            try
            {
                _db.DeleteTransferBill(_bill);
                // Closing after commit runs the Closed handler, which releases the server lock.
                _db.Commit(_bill.Id);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the window stays open, so the user can retry or close it.
                _db.Rollback();
                _log.Error("删除转账单失败", ex);
                this.mbError(ex.Message, "删除转账单失败");
            }
        }
        #endregion

        /// <summary>
        /// 重置界面
        /// </summary>
        private void reset()
        {
            // The title tells the user whether the buttons will act: with exclusive access they
            // run, otherwise each one refuses.
            this.Text = _isExclusive ? "转账审核:独占" : "转账审核:只读";
            // Approve and delete are offered only while the bill is unapproved, and undo only
            // while it is approved.
            this._transferTrustedCmd.Enabled = !_bill.Trusted;
            this._undoCmd.Enabled = _bill.Trusted;
            this._deleteCmd.Enabled = !_bill.Trusted;
            // The fields are refilled from _bill on every call, so the screen follows the
            // in-memory bill after each save or rollback.
            this._accountEdit.EditValue = _bill.AccountName;
            this._transferEdit.EditValue = _bill.TransferName;
            this._handByEdit.EditValue = _bill.HandBy;
            this._trustedByEdit.EditValue = _bill.TrustedBy;
            this._transferTypeEdit.EditValue = _bill.TransferAccountType;
            this._payMentEdit.EditValue = _bill.PayMent;
            // The amount editor formats the value as currency with two decimals.
            this._amountEdit.EditValue = _bill.Amount;
            this._remarkEdit.EditValue = _bill.Remark;
            // The check box is read-only, so it only mirrors the Trusted flag.
            this._trustedCheck.Checked = _bill.Trusted;
            // Runs last so the permission check decides button visibility after the enabled states
            // are set.
            applySecurityStrategy();
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        private void openData()
        {
            // A bill with an empty Id is never locked on the server, so the window stays
            // read-only.
            if (_bill.Id != "")
            {
                // The bill Id is sent to the server, and the callback's Success value decides
                // whether this window gets exclusive access.
                NetClient.Instance.OpenData(_bill.Id,
                    response =>
                    {
                        // Once exclusive access is granted, a later failed response does not take
                        // it away.
                        if (!this._isExclusive)
                        {
                            this._isExclusive = response.Success;
                        }
                        // reset touches controls, so it is run through Invoke rather than directly
                        // in the response callback.
                        this.Invoke(new Action(reset));
                    });
            }
            else
            {
                // Without a server request the window shows the bill at once, still read-only.
                this.reset();
            }           
        }

        /// <summary>
        /// 应用安全策略
        /// </summary>
        void applySecurityStrategy()
        {
            // The permission is read again on each call, so a strategy change raised by the
            // database takes effect while the window is open.
            GlobalAccessPermission permission = SecurityStrategy.GetGlobalPermission();
            // All three commands share the cash-transfer audit permission.
            _transferTrustedCmd.show(permission.CanAuditCashTransfer);
            _deleteCmd.show(permission.CanAuditCashTransfer);
            _undoCmd.show(permission.CanAuditCashTransfer);
            // Undo is enabled again here because this also runs on its own when the security
            // strategy changes.
            this._undoCmd.Enabled = _bill.Trusted;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a ribbon page whose one group holds delete, approve and undo, and a layout of
        /// nine editors. All editors except the remark are read-only, and the amount uses a
        /// two-decimal currency format.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferTrustedForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._transferTrustedCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteCmd = new DevExpress.XtraBars.BarButtonItem();
            this._undoCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._trustedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._payMentEdit = new DevExpress.XtraEditors.TextEdit();
            this._transferTypeEdit = new DevExpress.XtraEditors.TextEdit();
            this._trustedByEdit = new DevExpress.XtraEditors.TextEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._handByEdit = new DevExpress.XtraEditors.TextEdit();
            this._transferEdit = new DevExpress.XtraEditors.TextEdit();
            this._accountEdit = new DevExpress.XtraEditors.TextEdit();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._trustedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._transferTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._trustedByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._transferEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._accountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonAnimationLength = 0;
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.GalleryAnimationLength = 0;
            this._ribbon.GroupAnimationLength = 0;
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._transferTrustedCmd,
            this._deleteCmd,
            this._undoCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 16;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(569, 120);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _transferTrustedCmd
            // 
            this._transferTrustedCmd.Caption = "转账审核";
            this._transferTrustedCmd.Id = 13;
            this._transferTrustedCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_transferTrustedCmd.LargeGlyph")));
            this._transferTrustedCmd.Name = "_transferTrustedCmd";
            // 
            // _deleteCmd
            // 
            this._deleteCmd.Caption = "删除";
            this._deleteCmd.Id = 14;
            this._deleteCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteCmd.LargeGlyph")));
            this._deleteCmd.Name = "_deleteCmd";
            toolTipTitleItem1.Text = "删除";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "删除转账单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._deleteCmd.SuperTip = superToolTip1;
            // 
            // _undoCmd
            // 
            this._undoCmd.Caption = "撤销";
            this._undoCmd.Id = 15;
            this._undoCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_undoCmd.LargeGlyph")));
            this._undoCmd.Name = "_undoCmd";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "审核";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._deleteCmd);
            this._czRibbonGroup.ItemLinks.Add(this._transferTrustedCmd);
            this._czRibbonGroup.ItemLinks.Add(this._undoCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.Text = "操作";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._trustedCheck);
            this.layoutControl1.Controls.Add(this._payMentEdit);
            this.layoutControl1.Controls.Add(this._transferTypeEdit);
            this.layoutControl1.Controls.Add(this._trustedByEdit);
            this.layoutControl1.Controls.Add(this._remarkEdit);
            this.layoutControl1.Controls.Add(this._handByEdit);
            this.layoutControl1.Controls.Add(this._transferEdit);
            this.layoutControl1.Controls.Add(this._accountEdit);
            this.layoutControl1.Controls.Add(this._amountEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 120);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(569, 204);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _trustedCheck
            // 
            this._trustedCheck.Location = new System.Drawing.Point(496, 98);
            this._trustedCheck.MenuManager = this._ribbon;
            this._trustedCheck.Name = "_trustedCheck";
            this._trustedCheck.Properties.Caption = "已审核";
            this._trustedCheck.Properties.ReadOnly = true;
            this._trustedCheck.Size = new System.Drawing.Size(59, 19);
            this._trustedCheck.StyleController = this.layoutControl1;
            this._trustedCheck.TabIndex = 14;
            // 
            // _payMentEdit
            // 
            this._payMentEdit.Location = new System.Drawing.Point(355, 70);
            this._payMentEdit.MenuManager = this._ribbon;
            this._payMentEdit.Name = "_payMentEdit";
            this._payMentEdit.Properties.ReadOnly = true;
            this._payMentEdit.Size = new System.Drawing.Size(200, 20);
            this._payMentEdit.StyleController = this.layoutControl1;
            this._payMentEdit.TabIndex = 13;
            // 
            // _transferTypeEdit
            // 
            this._transferTypeEdit.Location = new System.Drawing.Point(66, 70);
            this._transferTypeEdit.MenuManager = this._ribbon;
            this._transferTypeEdit.Name = "_transferTypeEdit";
            this._transferTypeEdit.Properties.ReadOnly = true;
            this._transferTypeEdit.Size = new System.Drawing.Size(229, 20);
            this._transferTypeEdit.StyleController = this.layoutControl1;
            this._transferTypeEdit.TabIndex = 12;
            // 
            // _trustedByEdit
            // 
            this._trustedByEdit.Location = new System.Drawing.Point(355, 42);
            this._trustedByEdit.MenuManager = this._ribbon;
            this._trustedByEdit.Name = "_trustedByEdit";
            this._trustedByEdit.Properties.ReadOnly = true;
            this._trustedByEdit.Size = new System.Drawing.Size(200, 20);
            this._trustedByEdit.StyleController = this.layoutControl1;
            this._trustedByEdit.TabIndex = 9;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new System.Drawing.Point(66, 126);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(489, 64);
            this._remarkEdit.StyleController = this.layoutControl1;
            this._remarkEdit.TabIndex = 8;
            // 
            // _handByEdit
            // 
            this._handByEdit.Location = new System.Drawing.Point(66, 42);
            this._handByEdit.MenuManager = this._ribbon;
            this._handByEdit.Name = "_handByEdit";
            this._handByEdit.Properties.ReadOnly = true;
            this._handByEdit.Size = new System.Drawing.Size(229, 20);
            this._handByEdit.StyleController = this.layoutControl1;
            this._handByEdit.TabIndex = 7;
            // 
            // _transferEdit
            // 
            this._transferEdit.Location = new System.Drawing.Point(355, 14);
            this._transferEdit.MenuManager = this._ribbon;
            this._transferEdit.Name = "_transferEdit";
            this._transferEdit.Properties.ReadOnly = true;
            this._transferEdit.Size = new System.Drawing.Size(200, 20);
            this._transferEdit.StyleController = this.layoutControl1;
            this._transferEdit.TabIndex = 6;
            // 
            // _accountEdit
            // 
            this._accountEdit.Location = new System.Drawing.Point(66, 14);
            this._accountEdit.MenuManager = this._ribbon;
            this._accountEdit.Name = "_accountEdit";
            this._accountEdit.Properties.ReadOnly = true;
            this._accountEdit.Size = new System.Drawing.Size(229, 20);
            this._accountEdit.StyleController = this.layoutControl1;
            this._accountEdit.TabIndex = 5;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new System.Drawing.Point(66, 98);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._amountEdit.Properties.ReadOnly = true;
            this._amountEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._amountEdit.Size = new System.Drawing.Size(422, 20);
            this._amountEdit.StyleController = this.layoutControl1;
            this._amountEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(569, 204);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._amountEdit;
            this.layoutControlItem1.CustomizationFormText = "金额";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(482, 28);
            this.layoutControlItem1.Text = "金额";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._accountEdit;
            this.layoutControlItem2.CustomizationFormText = "转出账户";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(289, 28);
            this.layoutControlItem2.Text = "转出账户";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._transferEdit;
            this.layoutControlItem3.CustomizationFormText = "目标账户";
            this.layoutControlItem3.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(260, 28);
            this.layoutControlItem3.Text = "目标账户";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._handByEdit;
            this.layoutControlItem4.CustomizationFormText = "经手人";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(289, 28);
            this.layoutControlItem4.Text = "经手人";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remarkEdit;
            this.layoutControlItem5.CustomizationFormText = "备注说明";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(549, 72);
            this.layoutControlItem5.Text = "备注说明";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._trustedByEdit;
            this.layoutControlItem6.CustomizationFormText = "审核人";
            this.layoutControlItem6.Location = new System.Drawing.Point(289, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(260, 28);
            this.layoutControlItem6.Text = "审核人";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this._transferTypeEdit;
            this.layoutControlItem9.CustomizationFormText = "转账名目";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(289, 28);
            this.layoutControlItem9.Text = "转账名目";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this._payMentEdit;
            this.layoutControlItem10.CustomizationFormText = "交付方式";
            this.layoutControlItem10.Location = new System.Drawing.Point(289, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem10.Size = new System.Drawing.Size(260, 28);
            this.layoutControlItem10.Text = "交付方式";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._trustedCheck;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(482, 84);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(67, 28);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // TransferTrustedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 324);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this._ribbon);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransferTrustedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转账审核";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._trustedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._transferTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._trustedByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._transferEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._accountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
