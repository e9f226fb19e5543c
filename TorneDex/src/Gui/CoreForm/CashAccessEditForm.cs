/*
 * Backs a settings window with a cash box grid, a bank account grid and a cash subject tree, all
 * read from and written to the shared database object. The constructor fills all three views,
 * wires each toolbar and popup command to a handler, and subscribes to database change and
 * security events until the form closes. Each write handler opens a transaction, changes the
 * database and, for cash boxes and banks, the in-memory CashCollect registry, then commits. On any
 * exception it undoes the registry change, rolls back, logs and shows the error. The handlers
 * never reload the grids themselves; a grid is refreshed only when the change event names its
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using TorneDex.Util;
using GalvaDor.Core;
using GalvaDor.Database;
using EvmeZa;

namespace TorneDex.Gui.CoreForm
{
    public partial class CashAccessEditForm : XtraForm
    {
        /// <summary>
        /// Shared database handle taken from DbManager; every query, transaction and change
        /// notification in this form goes through it.
        /// </summary>
        private readonly EvmeZa _db;
        private readonly ILog _log;

        /// <summary>
        /// Set as the tree's data source by reloadCashSubject. The subject handlers add to and
        /// remove from it, and new sequence numbers are computed from it.
        /// </summary>
        private CashSubjectCollection _subjectCollection;

        public CashAccessEditForm()
        {
            _db = Database.DbManager.Database;
            _log = LogManager.GetLogger(typeof(CashAccessEditForm));

            // Must run before the event wiring below, because it creates every control and bar
            // item that is subscribed to there.
            InitializeComponent();

            _createCashBoxCmd.ItemClick += new ItemClickEventHandler(_createCashBoxCmd_ItemClick);
            _editCashBoxCmd.ItemClick += new ItemClickEventHandler(_editCashBoxCmd_ItemClick);
            _deleteCashBoxCmd.ItemClick += new ItemClickEventHandler(_deleteCashBoxCmd_ItemClick);
            _createBankCmd.ItemClick += new ItemClickEventHandler(_createBankCmd_ItemClick);
            _editBankCmd.ItemClick += new ItemClickEventHandler(_editBankCmd_ItemClick);
            _deleteBankCmd.ItemClick += new ItemClickEventHandler(_deleteBankCmd_ItemClick);
            _createCashSubject.ItemClick += new ItemClickEventHandler(_createCashSubject_ItemClick);
            _createSubCashSubject.ItemClick += new ItemClickEventHandler(_createSubCashSubject_ItemClick);
            _editCashSubject.ItemClick += new ItemClickEventHandler(_editCashSubject_ItemClick);
            _deleteCashSubject.ItemClick += new ItemClickEventHandler(_deleteCashSubject_ItemClick);
            _cashSubjectTreeView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(_cashSubjectTreeView_CellValueChanged);
            // Right-clicking a row, or the empty area below the rows, opens the cash box menu at
            // the cursor. Right-clicking anywhere else opens nothing from here.
            _cashBoxGridView.PopupMenuShowing += 
                (sender, e) =>
                {
                    if(e.HitInfo.isInRowOrEmptyRow())
                    {
                        _cashBoxPopupMenu.ShowPopup(MousePosition);
                    }
                }
            ;
            _bankGridView.PopupMenuShowing +=
                (sender, e) =>
                {
                    if (e.HitInfo.isInRowOrEmptyRow())
                    {
                        _bankPopupMenu.ShowPopup(MousePosition);
                    }
                }
            ;

            // All three views are filled once here. After this, only the bank and cash box grids
            // are refreshed, through _db_Changed.
            reloadBanks();
            reloadCashBoxes();
            reloadCashSubject();

            _db.Changed += new EvmeZa.ChangedHandler(_db_Changed);
            // Permissions are applied on Load and again each time the security strategy changes.
            this.Load += (sender, e)=>
                {
                    applySecurityStrategy();
                }
            ;
            _db.SecurityStrategyChanged += applySecurityStrategy;
            // Both database handlers are detached on close. Otherwise the shared database object
            // would keep a reference to this form and reload or toggle its controls after it has
            // closed.
            FormClosed += (sender, e) => { _db.Changed -= _db_Changed; _db.SecurityStrategyChanged -= applySecurityStrategy; };
        }

        void _cashSubjectTreeView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Fires after an in-place edit, such as one started by the edit command. The bound
            // CashSubject already holds the new value, so the whole record is saved in its own
            // transaction.
            var treeNode = e.Node;
            if (treeNode != null)
            {
                _db.BeginTransaction();
                try
                {
                    var cashSubject = _cashSubjectTreeView.GetDataRecordByNode(treeNode) as CashSubject;
                    _db.SaveCashSubject(cashSubject);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("修改分类名称失败", ex);
                    UiUtil.mbError(this, ex.Message, "修改分类名称失败");
                }
            }
        }


        private void _deleteCashSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the focused subject without a confirmation prompt. The database delete, node
            // removal and collection removal all run before Commit, so a throw in any of them
            // skips the commit and goes to Rollback.
            var focusNode = _cashSubjectTreeView.FocusedNode;
            if (focusNode != null)
            {
                var cashSubject = _cashSubjectTreeView.GetDataRecordByNode(focusNode) as CashSubject;
                _db.BeginTransaction();
                try
                {
                    _db.DeleteCashSubject(cashSubject);
                    _cashSubjectTreeView.Nodes.Remove(focusNode);
                    _subjectCollection.Remove(cashSubject);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("删除支出失败", ex);
                    UiUtil.mbError(this, ex.Message, "删除支出失败");
                }
            }
        }

        private void _editCashSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_cashSubjectTreeView.FocusedNode != null)
            {
                // Opens the tree's in-place editor on the focused cell. The value is saved later,
                // in _cashSubjectTreeView_CellValueChanged.
                _cashSubjectTreeView.ShowEditor();
            }
        }

        private void _createCashSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The empty Guid string as ParentId makes the new subject top-level. Its sequence is
            // computed from the collection before the subject is added to it.
            var cashSubject = new CashSubject 
            {
                ParentId = Guid.Empty.ToString(),
                Name = "新建支出",
                Sequence = _subjectCollection.CalculateSequence()
            };
            _db.BeginTransaction(cashSubject);
            try
            {
                _db.SaveCashSubject(cashSubject);
                _subjectCollection.Add(cashSubject);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("新建支出失败", ex);
                UiUtil.mbError(this, ex.Message, "新建支出失败");
            }
        }

        private void _createSubCashSubject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var focusNode = _cashSubjectTreeView.FocusedNode;
            if (focusNode != null)
            {
                var cashSubject = new CashSubject();
                // Example: with top-level node A focused, the new subject gets parent A. With
                // child B of A focused, the new subject also gets parent A, so B gains a sibling
                // rather than a child.
                if (focusNode.ParentNode == null)
                {
                    cashSubject.ParentId = focusNode["Id"].ToString();
                }
                else
                {
                    cashSubject.ParentId = focusNode["ParentId"].ToString();
                }
                cashSubject.Name = "新建支出";
                _db.BeginTransaction(cashSubject);
                try
                {
                    // Computed before the Add below, so the count or order it depends on excludes
                    // the new subject itself.
                    cashSubject.Sequence = _subjectCollection.CalculateSequence();
                    _db.SaveCashSubject(cashSubject);
                    _subjectCollection.Add(cashSubject);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("新建支出失败", ex);
                    UiUtil.mbError(this, ex.Message, "新建支出失败");
                }
            }
        }

        /// <summary>
        /// Receives the set of changed tables. Only bank and cash_box trigger a reload; cash
        /// subjects are not refreshed here.
        /// </summary>
        public void _db_Changed(EvmeZa.DbChangeMap changes)
        {
            if (changes.Contains("bank"))
            {
                reloadBanks();
            }
            if (changes.Contains("cash_box"))
            {
                reloadCashBoxes();
            }
        }

        private void _createCashBoxCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null result is treated as cancel, and nothing is written.
            CashBox cashBox = CashBoxForm.PerformCreate();
            if (cashBox != null)
            {
                _db.BeginTransaction(KeyOperationType.CreateCashBox, cashBox);
                try
                {
                    // The registry is updated before the save, and the catch removes the cash box
                    // again, so a failed save leaves CashCollect as it was.
                    CashCollect.Instance.AddCashBox(cashBox);
                    _db.SaveCashBox(cashBox);
                    _db.Commit(cashBox.Id);
                }
                catch (Exception ex)
                {
                    CashCollect.Instance.RemoveCashBox(cashBox);
                    _db.Rollback();
                    _log.Error("新建钱箱账户失败", ex);
                    UiUtil.mbError(this, ex.Message, "新建钱箱账户失败");
                }
            }
        }

        private void _editCashBoxCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = _cashBoxGridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // The focused row is turned into a CashBox only to get its Id for the edit dialog. The
            // object the dialog returns is the one that gets saved, and Commit still receives the
            // original Id.
            CashBox cashBox = _db.LoadCashBox(dr);
            CashBox newCashBox = CashBoxForm.PerformEdit(cashBox.Id);
            if (newCashBox != null)
            {
                // Asked only after the dialog returns an edited cash box. A No answer discards the
                // edit without any write.
                if (UiUtil.mbYesNo(this, "直接修改钱箱金额，有可能导致财务信息错误是否继续修改？", "确认"))
                {
                    _db.BeginTransaction(KeyOperationType.ChangeCashBox, newCashBox);
                    try
                    {
                        _db.SaveCashBox(newCashBox);
                        _db.Commit(cashBox.Id);
                    }
                    catch (Exception ex)
                    {
                        _db.Rollback();
                        _log.Error("保存修改失败", ex);
                        UiUtil.mbError(this, ex.Message, "保存修改失败");
                    }
                }
            }
        }

        private void _deleteCashBoxCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = _cashBoxGridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (UiUtil.mbOkCancel(this, "确实要删除选中的钱箱账户?", "确认"))
            {
                // The row is loaded only after the user confirms. If the load returns null, the
                // delete is skipped with no message.
                CashBox cashBox = _db.LoadCashBox(dr);
                if (cashBox != null)
                {
                    _db.BeginTransaction(KeyOperationType.DeleteCashBox, cashBox);
                    try
                    {
                        // Mirror of the create path: the box is removed from the registry first,
                        // and the catch adds it back if the database delete or commit throws.
                        CashCollect.Instance.RemoveCashBox(cashBox);
                        _db.DeleteCashBox(cashBox);
                        _db.Commit(cashBox.Id);
                    }
                    catch (Exception ex)
                    {
                        CashCollect.Instance.AddCashBox(cashBox);
                        _db.Rollback();
                        _log.Error("删除钱箱账户失败", ex);
                        UiUtil.mbError(this, ex.Message, "删除钱箱账户失败");
                    }
                }
            }
        }

        private void _createBankCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as cash box creation, using BankForm and the bank side of CashCollect.
            Bank bank = BankForm.PerformCreate();
            if (bank != null)
            {
                _db.BeginTransaction(KeyOperationType.CreateBank, bank);
                try
                {
                    CashCollect.Instance.AddBank(bank);
                    _db.SaveBank(bank);
                    _db.Commit(bank.Id);
                }
                catch (Exception ex)
                {
                    CashCollect.Instance.RemoveBank(bank);
                    _db.Rollback();
                    _log.Error("新建银行账户失败", ex);
                    UiUtil.mbError(this, ex.Message, "新建银行账户失败");
                }
            }
        }

        private void _editBankCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = _bankGridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // As with cash boxes, the loaded bank only supplies the Id for the dialog. The
            // returned bank is what gets saved.
            Bank bank = _db.LoadBank(dr);
            Bank newBank = BankForm.PerformEdit(bank.Id);
            if (newBank != null)
            {
                if (UiUtil.mbYesNo(this, "直接修改账户金额，有可能导致财务信息错误是否继续修改？", "确认"))
                {
                    _db.BeginTransaction(KeyOperationType.ChangeBank, newBank);
                    try
                    {
                        _db.SaveBank(newBank);
                        _db.Commit(bank.Id);
                    }
                    catch (Exception ex)
                    {
                        _db.Rollback();
                        _log.Error("保存修改失败", ex);
                        UiUtil.mbError(this, ex.Message, "保存修改失败");
                    }
                }
            }
        }

        private void _deleteBankCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow dr = _bankGridView.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (UiUtil.mbOkCancel(this, "确实要删除选中的银行账户?", "确认"))
            {
                Bank bank = _db.LoadBank(dr);
                if (bank != null)
                {
                    _db.BeginTransaction(KeyOperationType.DeleteBank, bank);
                    try
                    {
                        // The registry entry is removed before the database delete and restored in
                        // the catch, matching the bank create path.
                        CashCollect.Instance.RemoveBank(bank);
                        _db.DeleteBank(bank);
                        _db.Commit(bank.Id);
                    }
                    catch (Exception ex)
                    {
                        CashCollect.Instance.AddBank(bank);
                        _db.Rollback();
                        _log.Error("删除失败", ex);
                        UiUtil.mbError(this, ex.Message, "删除失败");
                    }
                }
            }
        }

        private void reloadCashSubject()
        {
            // If LoadCashSubjects returns null, the tree keeps whatever data source it already
            // had. Otherwise the tree builds its hierarchy from each subject's Id and ParentId.
            _subjectCollection = _db.LoadCashSubjects();
            if (_subjectCollection != null)
            {
                _cashSubjectTreeView.DataSource = _subjectCollection;
            }
        }

        private void reloadBanks()
        {
            // Loads every row. The grid columns bind to the name, number and amount columns by
            // field name, and each reload replaces the grid's source with a new DataTable.
            DataTable dt = _db.Query("SELECT * FROM `bank`");
            dt.TableName = "bank";
            _bankGrid.DataSource = dt;
        }

        private void reloadCashBoxes()
        {
            // Same pattern as reloadBanks. The cash box grid binds to the name and amount columns.
            DataTable dt = _db.Query("SELECT * FROM `cash_box`");
            dt.TableName = "cash_box";
            _cashBoxGrid.DataSource = dt;
        }

        void applySecurityStrategy()
        {
            // One permission object for FinancialAccount governs both account types. Its create,
            // write and delete rights show or hide the matching cash box and bank commands, and
            // the subject commands are left unchanged.
            var cashFlowPermission = SecurityStrategy.GetObjectPermission(typeof(FinancialAccount));

            _createCashBoxCmd.show(cashFlowPermission.CanCreate);
            _editCashBoxCmd.show(cashFlowPermission.CanWrite);
            _deleteCashBoxCmd.show(cashFlowPermission.CanDelete);

            _createBankCmd.show(cashFlowPermission.CanCreate);
            _editBankCmd.show(cashFlowPermission.CanWrite);
            _deleteBankCmd.show(cashFlowPermission.CanDelete);
        }
    }
}
