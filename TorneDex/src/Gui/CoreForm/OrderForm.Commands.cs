/*
 * Runs the order editing window: it creates, edits or clones an order, saves it in a database
 * transaction and carries out the ribbon commands that change the order's state, print it or
 * reorder its processes. Each form holds one Order in _order, bound through _orderBindingSource,
 * and the process grid shows the processes of the order's first task. The static entry points and
 * the clone command build the form, assign _order, call setCreating and watchModifications, and
 * then Show it. For saved orders, NetClient is asked for the data lock and the answer is kept in
 * _isExclusive, which most state-changing commands check first. Saves wrap SaveOrder in
 * BeginTransaction/Commit, put the changed flag back on Rollback and refresh the command states
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Net;
using TorneDex.Reports;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Net;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreForm {
    public partial class OrderForm : RibbonForm {
        /// <summary>
        /// The constructor is protected, so forms come only from PerformCreate, PerformEdit or the
        /// clone command. Object initializers there run after this body, so _order is not yet
        /// assigned by the caller while InitializeComponent and initialize() run. _isCreating and
        /// _isExclusive start as true, and PerformEdit sets them again.
        /// </summary>
        protected OrderForm() {
            _db = DbManager.Database;
            _log = LogManager.GetLogger(typeof(OrderForm));
            _isCreating = true;
            _isExclusive = true;
            _editorWatcher = new EditorWatcher();
            _clientPopup = new ClientPopup { Size = new System.Drawing.Size(572, 320) };
            _standardProcessesPopup = new StandardProcessesPopup { Size = new System.Drawing.Size(572, 320) };
            _workloadsPopup = new WorkloadsPopup { Size = new System.Drawing.Size(360, 240) };
            _memoPopup = new MemoPopup { Size = new System.Drawing.Size(240, 160) };
            // Each of the four custom remark slots and each of the four memo slots gets its own
            // popup instance rather than sharing one.
            _customRemarkPopup1 = new CustomRemarkPopup { Size = new System.Drawing.Size(300, 200) };
            _customRemarkPopup2 = new CustomRemarkPopup { Size = new System.Drawing.Size(300, 200) };
            _customRemarkPopup3 = new CustomRemarkPopup { Size = new System.Drawing.Size(300, 200) };
            _customRemarkPopup4 = new CustomRemarkPopup { Size = new System.Drawing.Size(300, 200) };
            _memoPopup1 = new MemoPopup { Size = new System.Drawing.Size(240, 160) };
            _memoPopup2 = new MemoPopup { Size = new System.Drawing.Size(240, 160) };
            _memoPopup3 = new MemoPopup { Size = new System.Drawing.Size(240, 160) };
            _memoPopup4 = new MemoPopup { Size = new System.Drawing.Size(240, 160) };
            InitializeComponent();
            initialize();
            // Recomputes command states when the security strategy changes. The Closed handler
            // removes this subscription so the database object stops calling into a closed form.
            _db.SecurityStrategyChanged += invalidateStates;
            Shown += (sender, e) => {
                // Editor change handlers are attached only once the form is shown, so values that
                // the Perform methods bind before Show do not reach them.
                _clientEdit.EditValueChanging += _clientEdit_EditValueChanging;
                _clientEdit.EditValueChanged += _clientEdit_EditValueChanged;
                _contactEdit.EditValueChanged += _contactEdit_EditValueChanged;
                _订单实收Edit.EditValueChanged += _订单实收Edit_EditValueChanged;
                _订单抹零Edit.EditValueChanged += _订单抹零Edit_EditValueChanged;
                _colProcessConsumeExpressionEdit.Validating += _colProcessConsumeExpressionEdit_Validating;
                _messageSendCmd.ItemClick += _messageSendCmd_ItemClick;

                // wait for process loading
                if (DbBuffer.ProcessLoading) {
                    // The wait form stays up while the empty loop keeps re-reading
                    // DbBuffer.ProcessLoading. The Shown handler does not finish until that flag
                    // turns false.
                    UiUtil.showWaitForm(this, "正在缓冲工序请稍等。。。", "等待");
                    while (DbBuffer.ProcessLoading) {
                        // nothing to do
                    }
                    UiUtil.hideWaitForm(this);
                }
            };
            Load += OrderForm_Load;
            FormClosing += (sender, e) => {
                // Closes with any other reason, such as a system shutdown or an application exit
                // call, skip the save prompt completely.
                if (e.CloseReason != CloseReason.UserClosing)
                    return;

                // Prompts only when the user closed the window, the order is dirty, this window
                // holds the data lock and saving is currently allowed. Otherwise it closes without
                // asking. Cancel keeps the window open. Choosing Yes keeps the window open if the
                // save fails.
                if (_isModified && _isExclusive && _saveOrderCmd.Enabled) {
                    DialogResult dialogResult = UiUtil.mbYesNoCancel(this, "是否保存修改?", "确认");
                    if (dialogResult == DialogResult.Yes) {
                        e.Cancel = !saveOrder();
                        return;
                    }
                    e.Cancel = DialogResult.Cancel == dialogResult;
                }
            };
            Closed += (sender, args) => {
                _db.SecurityStrategyChanged -= invalidateStates;
                // Only a form whose lock request succeeded releases the lock on the order id. A
                // form that was refused does not close data another holder has open.
                if (_isExclusive) {
                    NetClient.Instance.CloseData(_order.Id, null);
                }
            };

            // The handled-by editor is read-only. PerformEdit sets HandledBy to the logged-in user
            // itself.
            _orderHandledByEdit.setEditable(false);
        }

        /// <summary>
        /// For each of the four process remark slots, takes the caption from CustomRemark and
        /// removes the column when the slot is not set to show.
        /// </summary>
        private void OrderForm_Load(object sender, EventArgs e) {
            CustomProcessRemark remark = CustomRemark.getProcessRemark(1);
            _colCustomRemark1.Caption = remark.Caption;
            if (!remark.IsShowing) {
                _processGridView.Columns.Remove(_colCustomRemark1);
            }
            remark = CustomRemark.getProcessRemark(2);
            _colCustomRemark2.Caption = remark.Caption;
            if (!remark.IsShowing) {
                _processGridView.Columns.Remove(_colCustomRemark2);
            }
            remark = CustomRemark.getProcessRemark(3);
            _colCustomRemark3.Caption = remark.Caption;
            if (!remark.IsShowing) {
                _processGridView.Columns.Remove(_colCustomRemark3);
            }
            remark = CustomRemark.getProcessRemark(4);
            _colCustomRemark4.Caption = remark.Caption;
            if (!remark.IsShowing) {
                _processGridView.Columns.Remove(_colCustomRemark4);
            }
            // Columns are removed before the saved layout is restored. The Layout handler is
            // attached afterwards, so a Layout event raised by the restore itself does not save
            // the layout again.
            _processGridView.restoreLayoutFromXml();
            _processGridView.Layout += _processGridView_Layout;
        }

        /// <summary>
        /// Saves the grid layout on every Layout event so the next Load can restore it.
        /// </summary>
        private void _processGridView_Layout(object sender, EventArgs e) { _processGridView.saveLayoutToXml(); }

        /// <summary>
        /// Builds a blank order whose client is the one loaded with id "0" and whose HandledBy is
        /// the logged-in user. Unlike edit and clone, this path does not fill the contact editor's
        /// item list.
        /// </summary>
        public static void PerformCreate() {
            OrderForm dialog = new OrderForm {
                _order = new Order {
                    Client = DbManager.Database.LoadClient("0"),
                    HandledBy = LoginInfo.Instance.Name,
                }
            };
            dialog._orderBindingSource.DataSource = dialog._order;
            synchronizeClientToolTip(dialog._clientEdit, dialog._order.Client);

            // Every new order starts with one task named "默认任务", and the grid edits that task's
            // process list directly.
            Task task = new Task { Name = "默认任务" };
            dialog._order.AddTask(task);
            dialog._processGrid.DataSource = task.AllProcesses;

            // Creating mode is set before modification tracking starts and before the form is
            // shown; edit and clone follow the same order.
            dialog.setCreating(true);
            dialog.watchModifications();
            dialog.Show();
        }

        /// <summary>
        /// Returns without doing anything when no order is found for the id. The form reads the
        /// processes of the order's first task only.
        /// </summary>
        public static void PerformEdit(string orderId) {
            bool activated = UiUtil.ReuseExistingFormInstance<OrderForm>(
                it => it._order.Id != null && it._order.Id.Equals(orderId));
            if (activated) {
                return;
            }
            Order order = DbManager.Database.LoadOrder(orderId);
            if (order == null) {
                return;
            }
            OrderForm form = new OrderForm {
                _order = order,
                _isCreating = false,
                _isExclusive = true,
            };
            // HandledBy is set to the current user on every open, before modification tracking
            // starts.
            form._order.HandledBy = GalvaDor.Core.LoginInfo.Instance.Name;
            form._orderBindingSource.DataSource = form._order;
            synchronizeClientToolTip(form._clientEdit, form._order.Client);

            // A default client has no contact list of its own, so the order's embedded contacts
            // are offered; other clients offer all their stored contacts.
            Client c = form._order.Client;
            if (c != null) {
                if (!c.IsDefaultClient) {
                    form._contactEdit.fillItems(c.AllContacts);
                } else {
                    form._contactEdit.fillItems(form._order.EmbeddedContacts);
                }
            }

            Task task;
            // An order with no tasks gets a default task added here, so the grid always has a
            // process list to bind to.
            if (form._order.AllTasks.Count > 0) {
                task = form._order.AllTasks[0];
            } else {
                task = new Task { Name = "默认任务" };
                form._order.AddTask(task);
            }
            form._processGrid.DataSource = task.AllProcesses;

            form.setCreating(false);
            form.watchModifications();
            form.Show();

            // 打开订单
            NetClient.Instance.OpenData(orderId, response => {
                // Until this response arrives, _isExclusive keeps its initial true. The result
                // decides whether the lock-checking commands run and whether closing releases the
                // lock.
                form._isExclusive = response.Success;
                // Resetting _isModified here also clears any change flagged between Show and this
                // response.
                form._isModified = false;
                // invalidateStates is sent to the form's thread through Invoke, because the
                // callback may arrive on another thread.
                form.Invoke(new Action(form.invalidateStates));
            });
        }

        private void _createOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            PerformCreate();
        }

        private void _cloneOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The clone copies the client, name, tag, print requirement and remark. Tasks,
            // processes, money fields and the id are not copied, so the new form starts in
            // creating mode with a fresh default task.
            Order cloneOrder = new Order {
                Client = _order.Client.Clone() as Client,
                Name = _order.Name,
                Tag = _order.Tag,
                PrintRequirement = _order.PrintRequirement,
                Remark = _order.Remark
            };
            foreach (OrderContact c in _order.EmbeddedContacts) {
                cloneOrder.AddEmbeddedContact(c.Clone() as OrderContact);
            }

            if (_order.Contact != null) {
                // The selected contact is cloned according to its concrete type, Contact or
                // OrderContact. Any other type leaves the clone's contact unset.
                if (_order.Contact is Contact) {
                    cloneOrder.Contact = (_order.Contact as Contact).Clone() as Contact;
                } else if (_order.Contact is OrderContact) {
                    cloneOrder.Contact = (_order.Contact as OrderContact).Clone() as OrderContact;
                }
            }

            OrderForm dialog = new OrderForm {
                _order = cloneOrder
            };
            dialog._orderBindingSource.DataSource = dialog._order;
            synchronizeClientToolTip(dialog._clientEdit, dialog._order.Client);
            // Uses the same rule as PerformEdit: embedded contacts for the default client, stored
            // contacts otherwise.
            if (dialog._order.Client != null) {
                if (dialog._order.Client.IsDefaultClient) {
                    dialog._contactEdit.fillItems(dialog._order.EmbeddedContacts);
                } else {
                    dialog._contactEdit.fillItems(dialog._order.Client.AllContacts);
                }
            }

            Task task = new Task { Name = "默认任务" };
            dialog._order.AddTask(task);
            dialog._processGrid.DataSource = task.AllProcesses;

            dialog.setCreating(true);
            dialog.watchModifications();
            dialog.Show();
        }

        /// <summary>
        /// Returns true only when validation passes and the commit succeeds. FormClosing uses the
        /// result to decide whether to close, and the save command uses it to decide whether to ask
        /// for the lock.
        /// </summary>
        private bool saveOrder() {
            if (!validate()) {
                return false;
            }

            bool success = true;

            // 保存数据
            _saveOrderCmd.Enabled = false;
            // The save command stays disabled during the save and is enabled again here only when
            // the save fails.
            UiUtil.showWaitForm(this, null, null);
            _db.BeginTransaction(_order);
            try {
                _db.SaveOrder(_order);
                _db.Commit();
                // The form is marked clean only after Commit succeeds, so a failed save leaves it
                // dirty and the close prompt can appear again.
                setModified(false);
            } catch (Exception e) {
                // The catch hides the wait form before showing the error box, and finally hides it
                // once more on every path.
                UiUtil.hideWaitForm(this);
                _saveOrderCmd.Enabled = true;
                success = false;

                _db.Rollback();
                _log.Error("保存订单失败", e);
                UiUtil.mbError(this, e.Message, "保存订单失败");
            } finally {
                UiUtil.hideWaitForm(this);
            }
            return success;
        }

        private bool validate() {
            // endEdit runs first so values still held by open editors reach the bound order before
            // anything is checked.
            endEdit();

            // 表单验证
            if (!_validationProvider.Validate()) {
                // Collects the ErrorText of every invalid control's rule. For example, two invalid
                // controls give a message with the header and then two lines, one per error.
                List<string> errors = new List<string>();
                var invalidControls = _validationProvider.GetInvalidControls();
                foreach (Control invalidControl in invalidControls) {
                    errors.Add(_validationProvider.GetValidationRule(invalidControl).ErrorText);
                }

                String text = String.Format("存在以下输入错误，请检查后再次保存：\n\n{0}",
                                            String.Join("\n", errors));
                UiUtil.mbError(this, text, "保存失败");
                return false;
            }

            // 网格验证
            if (_processGridView.HasColumnErrors) {
                // The grid check runs only after the form editors pass, so one save attempt
                // reports only one kind of error. Only columns with a non-empty error text are
                // listed.
                List<string> errors = new List<string>();
                foreach (GridColumn col in _processGridView.Columns) {
                    string error = _processGridView.GetColumnError(col);
                    if (!string.IsNullOrEmpty(error)) {
                        errors.Add(error);
                    }
                }
                string text = String.Format("存在以下输入错误，请检查后再次保存：\n\n{0}",
                                            String.Join("\n", errors));
                UiUtil.mbError(this, text, "保存失败");
                return false;
            }

            return true;
        }

        private void _saveOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Stops when mbNonExclusiveError returns false for the current _isExclusive value.
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // 保存数据
            var saved = saveOrder();

            // 获得数据锁
            if (saved && _isCreating) {
                // Only the first successful save of a new order asks for the lock, now that the
                // order has an id. Opened orders asked for theirs in PerformEdit. The callback
                // records the result and leaves creating mode through Invoke.
                NetClient.Instance.OpenData(_order.Id, response => {
                    _isExclusive = response.Success;
                    Invoke(new Action(() => setCreating(false)));
                });
            }
        }

        private void _xinJianWaiXieCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!_isExclusive) {
                UiUtil.mbError(this, "当前非独占使用不能操作", "错误");
                return;
            }

            // A null result means no outsourced task was created, so nothing is linked to this
            // order.
            OutSourcedTask outSourcedTask = OutSourcedTaskForm.PerformCreate(true);
            if (outSourcedTask != null) {
                outSourcedTask.OrderId = _order.Id;
            }
        }

        private void _openAttachFolderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!_isExclusive) {
                UiUtil.mbError(this, "当前非独占使用不能操作", "错误");
                return;
            }

            // The command is disabled while the request is pending, and the callback enables it
            // again through Invoke whatever the outcome.
            _openAttachFolderCmd.Enabled = false;

            NetClient.Instance.GetAttachFolder(response => {
                Invoke(new Action(() => _openAttachFolderCmd.Enabled = true));
                if (response.Success) {
                    // 附属文件夹根路径
                    string rootPath = response.Content;
                    // The folder path is the server root, then the signed date as yyyy-MM-dd, then
                    // the client name, then the order id; for example R\<date>\<client
                    // name>\<order id>.
                    DateTime? date = _order.SignedDate;
                    string clientName = _order.Client.Name;
                    // 订单id
                    string workId = _order.Id;

                    // rootPath\yyyy-MM-dd\clientName\workId
                    string path = string.Format(@"{0}\{1}\{2}\{3}",
                                                rootPath, date.Value.ToString("yyyy-MM-dd"), clientName, workId);
                    // 创建文件夹 
                    try {
                        // CreateDirectory also succeeds when the folder already exists, so later
                        // opens reuse the same folder.
                        Directory.CreateDirectory(path);
                    } catch (Exception ex) {
                        _log.Error("创建附属文件夹失败", ex);
                        Invoke(new Action(() => UiUtil.mbError(this, ex.Message,
                                                               string.Format("创建附属文件夹失败 ({0})", path))));
                        return;
                    }

                    // 打开文件夹
                    try {
                        // Gives the directory path to the shell, which opens it in a file browser
                        // window. Errors are shown through Invoke because this code runs in the
                        // network callback.
                        System.Diagnostics.Process.Start(path);
                    } catch (Exception ex) {
                        _log.Error("打开附属文件夹失败", ex);
                        Invoke(new Action(() => UiUtil.mbError(this, ex.Message,
                                                               string.Format("打开附属文件夹失败 ({0})", path))));
                    }
                } else {
                    // On failure, the response Content is used as the message text and Explanation
                    // as the caption.
                    Invoke(new Action(() =>
                                      UiUtil.mbError(this, response.Content,
                                                     response.Explanation)));
                }
            });
        }

        private void _xianShouCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // The checks run in this order: data lock, GlobalAccess.Cash permission, no unsaved
            // edits, and a non-zero 未收. The first check that fails stops the command.
            if (!SecurityStrategy.IsGranted(GlobalAccess.Cash)) {
                UiUtil.mbError(this, "当前账号没有收现权限", "错误");
                return;
            }

            if (_isModified) {
                UiUtil.mbInfo(this, "当前订单数据已发生变更，请先执行“保存”操作，再执行“现收”操作。", "提示");
                return;
            }

            if (_order.未收.isZero()) {
                UiUtil.mbInfo(this, "当前订单未收为零，不能执行“现收”操作。", "提示");
                return;
            }

            // Only InvalidOperationException is caught and reported here. When PerformCreate
            // returns true, the order's price figures are refreshed.
            try {
                if (CashInBillForm.PerformCreate(_order)) {
                    updateOrderPriceInfos();
                }
            } catch (InvalidOperationException ioe) {
                _log.Error("订单现收失败", ioe);
                UiUtil.mbError(this, ioe.Message, "订单现收失败");
                return;
            }

            // Applies the current creating mode again to refresh the commands, then marks the form
            // clean so the refreshed figures do not count as an unsaved edit.
            setCreating(_isCreating);
            setModified(false);
        }

        private void _jiZhangCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // Uses the same guards as the 现收 command, including the same Cash permission.
            if (!SecurityStrategy.IsGranted(GlobalAccess.Cash)) {
                UiUtil.mbError(this, "当前账号没有记账权限", "错误");
                return;
            }

            if (_isModified) {
                UiUtil.mbInfo(this, "当前订单数据已发生变更，请先执行“保存”操作，再执行“记账”操作。", "提示");
                return;
            }

            if (_order.未收.isZero()) {
                UiUtil.mbInfo(this, "当前订单未收为零，不能执行“记账”操作。", "提示");
                return;
            }

            Client client = _order.Client;
            double totalUncollectedCredit = _db.LoadClientTotalUncollectedCredit(client);
            // The limit is skipped when CreditLimit equals CREDITLIMIT. Otherwise, for example, a
            // limit of 1000, existing uncollected credit of 800 and 未收 of 300 give 1100 > 1000, so
            // the user is asked to confirm and a No stops the command.
            if (!client.CreditLimit.isEqualTo(CREDITLIMIT) &&
                totalUncollectedCredit + _order.未收 > client.CreditLimit) {
                if (!UiUtil.mbYesNo(this,
                                    string.Format("当前客户已经超额，是否继续记账\r\n记账限额【{0}】\r\n记账总金额【{1}】",
                                                  client.CreditLimit.ToString(), totalUncollectedCredit.ToString()),
                                    "确认")) {
                    return;
                }
            }

            // An existing credit bill on the order is reused. Otherwise an incoming bill for the
            // full 未收 is created and attached before the bill form opens.
            CreditBill creditBill = _order.CreditBill;
            if (creditBill == null) {
                creditBill = new CreditBill {
                    CashflowDirection = CashflowDirection.In,
                    CreditAmount = _order.未收,
                    TransferAccountType = "订单记账"
                };
                _order.CreditBill = creditBill;
            }

            // When ActivateInstance returns true, no form is opened here and the prices are not
            // refreshed. When ExecuteEditFromOrder returns false, the bill is detached from the
            // order, whether it was new or already there.
            if (!CreditBillInForm.ActivateInstance(creditBill.Id)) {
                CreditBillInForm billForm = new CreditBillInForm();
                if (!billForm.ExecuteEditFromOrder(creditBill)) {
                    _order.CreditBill = null;
                }
                updateOrderPriceInfos();
            }

            setCreating(_isCreating);
            setModified(false);
        }

        /// <summary>
        /// This command has no lock or permission check; it refreshes the prices after OrderAccount
        /// returns.
        /// </summary>
        private void _jsgcCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            AccountOrderForm form = new AccountOrderForm();
            form.OrderAccount(_order);
            updateOrderPriceInfos();
        }

        private void _finishOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // A credit bill that has not been audited blocks completion. An order without a credit
            // bill passes this check.
            if (_order.CreditBill != null && !_order.CreditBill.IsAudited) {
                UiUtil.mbError(this, "当前订单存在未审核记账单不能完成", "错误");
                return;
            }

            // A positive 未收 gets a yes/no prompt showing the amount with two decimals. Zero or
            // negative gets a plain OK/Cancel confirmation.
            if (_order.未收.isGreaterThan(0.0)) {
                if (!UiUtil.mbYesNo(this, string.Format("尚有 {0:n2} 元未收款，是否计入抹零并完成？", _order.未收), "确认")) {
                    return;
                }
            } else {
                if (!UiUtil.mbOkCancel(this, "确实要完成当前订单？", "确认")) {
                    return;
                }
            }

            // The whole form is disabled for the save, and finally enables it again and refreshes
            // the command states whether or not the save succeeds.
            Enabled = false;
            endEdit();
            _db.BeginTransaction(null);
            try {
                // 实收 is reduced by 未收 before saving, and DeliveryDate takes the system time from
                // LoginInfo.
                _order.实收 -= _order.未收;
                _order.IsFinished = true;
                _order.DeliveryDate = LoginInfo.Instance.SystemDateTime;
                _db.SaveOrder(_order);

                _db.Commit();
                updateOrderPriceInfos();
                setModified(false);
            } catch (Exception e1) {
                // Only IsFinished is reset when the transaction fails.
                _order.IsFinished = false;

                _db.Rollback();
                _log.Error("完成订单操作失败", e1);
                UiUtil.mbError(this, e1.Message, "完成订单操作失败");
            } finally {
                Enabled = true;
                invalidateStates();
            }
        }

        private void _discardOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // CanDiscarded decides whether the order may be discarded. When it is false, the order
            // is left unchanged.
            if (!_order.CanDiscarded) {
                UiUtil.mbError(this, "当前订单已产生记账记录，不可置废。对相应单据处理后再重试。", "错误");
                return;
            }

            if (UiUtil.mbOkCancel(this, "确实要置废当前订单?", "确认")) {
                Enabled = false;
                endEdit();
                // The flag and 实收 are changed before the transaction starts. On failure only
                // IsDiscarded is set back.
                _order.IsDiscarded = true;
                _order.实收 -= _order.未收;
                _db.BeginTransaction(_order);
                try {
                    _db.SaveOrder(_order);

                    _db.Commit();
                    updateOrderPriceInfos();
                    setModified(false);
                } catch (Exception e1) {
                    _order.IsDiscarded = false;

                    _db.Rollback();
                    _log.Error("置废订单操作失败", e1);
                    UiUtil.mbError(this, e1.Message, "置废订单操作失败");
                } finally {
                    Enabled = true;
                    invalidateStates();
                }
            }
        }

        private void _undoOrderCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
                return;

            // The discard flag is handled first and the finished flag second. If both are set,
            // both are undone, each with its own prompt, and a No on the first prompt ends the
            // command without asking about the second.
            if (_order.IsDiscarded) {
                if (!UiUtil.mbYesNo(this, "是否撤销订单置废？", "确认")) {
                    return;
                }
                _order.IsDiscarded = false;
                _db.BeginTransaction(_order);
                try {
                    _db.SaveOrder(_order);
                    _db.Commit();
                } catch (Exception e1) {
                    _order.IsDiscarded = true;

                    _db.Rollback();
                    _log.Error("撤销订单置废操作失败", e1);
                    UiUtil.mbError(this, e1.Message, "撤销订单置废操作失败");
                } finally {
                    Enabled = true;
                    invalidateStates();
                }
            }

            if (_order.IsFinished) {
                if (!UiUtil.mbYesNo(this, "是否撤销订单完成？", "确认")) {
                    return;
                }
                // Each flag is cleared before saving and set back when the save fails.
                _order.IsFinished = false;
                _db.BeginTransaction(_order);
                try {
                    _db.SaveOrder(_order);
                    _db.Commit();
                    setModified(false);
                } catch (Exception e1) {
                    _order.IsFinished = true;

                    _db.Rollback();
                    _log.Error("撤销订单完成操作失败", e1);
                    UiUtil.mbError(this, e1.Message, "撤销订单完成操作失败");
                } finally {
                    Enabled = true;
                    invalidateStates();
                }
            }

        }

        private void _printPreviewCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // A null report means the selection prompt was cancelled, so nothing is shown or
            // printed; printing and design follow the same rule.
            var report = ReportManager.SelectReportPrompt<OrderReport>();
            if (report != null)
                ReportManager.ShowPreview(report, _order);
        }

        private void _printCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var report = ReportManager.SelectReportPrompt<OrderReport>();
            if (report != null)
                ReportManager.ShowPrintDialog(report, _order);
        }

        private void _designReportCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Design uses the custom-report selector rather than the regular one, then opens the
            // designer with this order.
            var report = ReportManager.SelectCustomReportPrompt<OrderReport>();
            if (report != null)
                ReportManager.ShowDesignForm(report, _order);
        }

        private void _moveProcessUpCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            GridView view = _processGridView;
            int rowIndex = view.FocusedRowHandle;
            int targetRow = rowIndex;
            // The top row has nothing above it, so a focused handle of 0 gives -1 and the command
            // does nothing.
            int sourceRow = targetRow - 1;
            if (sourceRow == -1)
                return;
            // The focused row is passed as the source and the row above as the target. For
            // example, with row 2 focused, the process in row 2 gets Sequence 1 and the process in
            // row 1 gets Sequence 2.
            MoveProcessUp(targetRow, sourceRow);
        }

        private void _moveProcessDownCmd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            GridView view = _processGridView;
            int rowIndex = view.FocusedRowHandle;
            int sourceRow = rowIndex + 1;
            int targetRow = rowIndex;
            // The last row has nothing below it. Otherwise the row below becomes the source and
            // the focused row the target, so with row 2 focused, row 3's process gets Sequence 2
            // and row 2's gets 3.
            if (sourceRow == view.RowCount)
                return;
            MoveProcessUp(sourceRow, targetRow);
        }

        /// <summary>
        /// The source process takes the target's row handle as its Sequence and the target process
        /// takes the next number, so the pair is numbered by position. Other rows' sequences are
        /// left as they are.
        /// </summary>
        private void MoveProcessUp(int sourceRow, int targetRow) {
            if (sourceRow == targetRow) //相同
                return;
            GridView view = _processGridView;
            // Grid updates are suspended while both values change and resumed in finally, even
            // when the change fails.
            view.BeginDataUpdate();
            try {
                Process sourceProcess = view.GetRow(sourceRow) as Process;
                Process targetProcess = view.GetRow(targetRow) as Process;
                sourceProcess.Sequence = targetRow;
                targetProcess.Sequence = targetRow + 1;

                setModified(true);
            } catch (Exception e) {
                _log.Error("标准工序重排序失败", e);
                UiUtil.mbError(this, e.Message, "标准工序重排序失败");
            } finally {
                view.EndDataUpdate();
            }
        }
    }
}
