/*
 * Shows the cash bills and the optional credit bill of one outsourced task in a read-only grid,
 * and offers report preview, print and design over that task plus a delete handler for the focused
 * bill. OutSourceTaskAccount stores the task, fills the grid through ReLoadBills and opens the
 * form modally; every handler afterwards works on that stored task. Deleting a bill runs in one
 * database transaction that saves the task first and then deletes the bill, and the grid is
 * rebuilt only after the commit. The report commands follow the print permission, and delete is
 * enabled from the focused row's bill type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDor.Core;
using EvmeZa;
using TorneDex.Database;
using TorneDex.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using TorneDex.Reports;
using log4net;

namespace TorneDex.Gui.CoreForm
{
    public partial class AccountOutSourcedTaskForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared database from DbManager; it carries the transactions and the
        /// SecurityStrategyChanged event this form subscribes to.
        /// </summary>
        private readonly EvmeZa _db;
        /// <summary>
        /// Set only by OutSourceTaskAccount; ReLoadBills and every command handler read it, so they
        /// assume that method ran first.
        /// </summary>
        private OutSourcedTask _outSourced;
        private readonly ILog _log;

        public AccountOutSourcedTaskForm()
        {
            _db = DbManager.Database;
            _log = LogManager.GetLogger(typeof(AccountOutSourcedTaskForm));
            InitializeComponent();
            _deleteCmd.ItemClick += _deleteCmd_ItemClick;
            _printCmd.ItemClick += _printCmd_ItemClick;
            _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
            _designReportCmd.ItemClick += _designReportCmd_ItemClick;

            _gridView.FocusedRowChanged += _gridView_FocusedRowChanged;

            // Access rights are applied on Load, each time the form is shown, and whenever the
            // database's security strategy changes while the form is visible.
            this.Load += (sender, e) => applySecurityStrategy();
            this.VisibleChanged += (sender, e) =>
            {
                // Detaching before re-attaching keeps repeated VisibleChanged events from adding
                // the handler twice, and leaves it detached while the form is hidden.
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                if (Visible)
                {
                    _db.SecurityStrategyChanged += applySecurityStrategy;
                    applySecurityStrategy();
                }
            };
            // Detached on dispose so the database no longer calls into a disposed form.
            this.Disposed += (sender, e) => _db.SecurityStrategyChanged -= applySecurityStrategy;
        }

        private void _gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no focused row, as on an empty grid, the cast yields null and delete is
            // disabled.
            CreditOrCashBillWrapper creditOrCash = _gridView.GetFocusedRow() as CreditOrCashBillWrapper;
            _deleteCmd.Enabled = creditOrCash != null && SecurityStrategy.IsGranted(creditOrCash.Type, ObjectAccess.Delete);
        }

        /// <summary>
        /// A null task is ignored and no dialog opens; ShowDialog blocks until the form is closed.
        /// </summary>
        public void OutSourceTaskAccount(OutSourcedTask task)
        {
            if (task != null)
            {
                _outSourced = task;
                ReLoadBills();
                ShowDialog();
            }
        }

        private void ReLoadBills()
        {
            // A new list is built on each call, cash bills first and the credit bill last; two
            // cash bills plus a credit bill give three rows.
            IList<CreditOrCashBillWrapper> bills = new System.ComponentModel.BindingList<CreditOrCashBillWrapper>();
            foreach (CashBill c in _outSourced.AllCashBills)
            {
                bills.Add(new CreditOrCashBillWrapper(c));
            }

            if (_outSourced.CreditBill != null)
                bills.Add(new CreditOrCashBillWrapper(_outSourced.CreditBill));

            _grid.DataSource = bills;
            _gridView.bestFitColumns();
            _grid.Refresh();
        }

        void _printPreviewCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.ReportDefinition reportDef = ReportManager.SelectReportPrompt<OutSourcedTaskAccountReport>();
            if (reportDef != null)
                ReportManager.ShowPreview(reportDef, _outSourced);
        }

        void _printCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.ReportDefinition reportDef = ReportManager.SelectReportPrompt<OutSourcedTaskAccountReport>();
            if (reportDef != null)
                ReportManager.ShowPrintDialog(reportDef, _outSourced);
        }

        void _designReportCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager.ReportDefinition reportDef = ReportManager.SelectCustomReportPrompt<OutSourcedTaskAccountReport>();
            if (reportDef != null)
                ReportManager.ShowDesignForm(reportDef, _outSourced);
        }

        void _deleteCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation comes before the focused row is checked, so with no row the user
            // confirms and nothing happens.
            if (!UiUtil.mbYesNo(this, "是否删除选择单据?", "确认"))
            {
                return;
            }

            CreditOrCashBillWrapper creditOrCash = _gridView.GetFocusedRow() as CreditOrCashBillWrapper;
            if (creditOrCash != null)
            {
                // Saving the task and deleting the bill share one transaction; any failure rolls
                // both back and shows the exception message.
                _db.BeginTransaction(null);
                try
                {
                    if (creditOrCash.IsCashBill)
                    {
                        // Removing either kind of bill sets the task back to unfinished.
                        _outSourced.IsFinished = false;
                        _outSourced.RemoveCashBill(creditOrCash.Object as CashBill);
                        _db.SaveOutSourcedTask(_outSourced);

                        _db.DeleteCashBill(creditOrCash.Object as CashBill);
                    }
                    else
                    {
                        _outSourced.CreditBill = null;
                        _outSourced.IsFinished = false;
                        _db.SaveOutSourcedTask(_outSourced);

                        _db.DeleteCreditBill(creditOrCash.Object as CreditBill);
                    }
                    _db.Commit();

                    ReLoadBills();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("删除失败", ex);
                    UiUtil.mbError(this, ex.Message, "删除失败");
                }
            }
        }

        private void applySecurityStrategy()
        {
            // One Print grant drives all three report commands; the group is then hidden if none
            // of its item links is visible.
            bool hasOutsourcedTaskAccess = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewCmd.show(hasOutsourcedTaskAccess);
            _printCmd.show(hasOutsourcedTaskAccess);
            _designReportCmd.show(hasOutsourcedTaskAccess);
            _czRibbonGroup.showIfAnyItemLinkVisible();
        }
    }
}
