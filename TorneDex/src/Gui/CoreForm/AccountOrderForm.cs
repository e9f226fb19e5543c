/*
 * Shows, as a modal dialog, every cash bill and the credit bill of one order in a grid, and lets
 * the user open, delete, preview, print or design a report for them. OrderAccount stores the
 * order, Reload rebuilds the grid's bound list from it, and only then is the dialog shown.
 * Deleting a bill updates and saves the order and removes the bill in one database transaction,
 * then reloads the grid. Print permissions are applied on load and again whenever the database
 * reports a security change, until the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using TorneDex.Database;
using TorneDex.Reports;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreForm {
    public partial class AccountOrderForm : RibbonForm {
        /// <summary>
        /// Set by OrderAccount; the click and link handlers read it without a null check, so it
        /// must be set before the form is shown.
        /// </summary>
        private Order _order;
        /// <summary>
        /// A BindingList, so the grid follows the Clear and Add calls in Reload; the same list
        /// instance is reused on every reload.
        /// </summary>
        private readonly IList<CreditOrCashBillWrapper> _bills;
        private readonly EvmeZa _db;
        private readonly ILog _log;

        public AccountOrderForm() {
            _bills = new BindingList<CreditOrCashBillWrapper>();
            _db = DbManager.Database;
            _log = LogManager.GetLogger( typeof( AccountOrderForm ) );

            InitializeComponent();

            _deleteCmd.ItemClick += _deleteCmd_ItemClick;
            _printCmd.ItemClick += _printCmd_ItemClick;
            _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
            _designReportCmd.ItemClick += _designReportCmd_ItemClick;
            _gridView.FocusedRowChanged += _gridView_FocusedRowChanged;
            _colIdEdit.OpenLink += _colIdEdit_OpenLink;
            this.Load += ( sender, e ) => applySecurityStrategy();
            _db.SecurityStrategyChanged += applySecurityStrategy;
            // Unsubscribing on close stops the long-lived database object from holding this form
            // through the handler and calling into it after it is closed.
            FormClosed += (sender, e) => _db.SecurityStrategyChanged -= applySecurityStrategy;
        }

        /// <summary>
        /// ShowDialog is modal, so this call returns only when the user closes the form; Reload
        /// runs first so the grid is filled at first display.
        /// </summary>
        public void OrderAccount( Order order ) {
            _order = order;
            Reload();
            ShowDialog();
        }

        /// <summary>
        /// Cash bills come first, then the credit bill if there is one; for example, two cash bills
        /// plus a credit bill give three rows, with the credit bill at index 2.
        /// </summary>
        private void Reload() {
            _bills.Clear();
            foreach( var bill in _order.AllCashBills ) {
                _bills.Add( new CreditOrCashBillWrapper( bill ) );
            }
            if( _order.CreditBill != null ) {
                _bills.Add( new CreditOrCashBillWrapper( _order.CreditBill ) );
            }
            _grid.DataSource = _bills;
            _gridView.bestFitColumns();
            _grid.Refresh();
        }

        private void _printPreviewCmd_ItemClick( object sender, ItemClickEventArgs e ) {
            var report = ReportManager.SelectReportPrompt<OrderAccountReport>();
            if( report != null ) {
                // A missing contact is built from the client so the report has one; this changes
                // the in-memory order, and nothing here saves it.
                if( _order.Contact == null ) {
                    _order.Contact = new Contact( _order.Client ); 
                }
                ReportManager.ShowPreview( report, _order );
            }
        }
        
        private void _printCmd_ItemClick( object sender, ItemClickEventArgs e ) {
            var report = ReportManager.SelectReportPrompt<OrderAccountReport>();
            if( report != null ) {
                if( _order.Contact == null ) {
                    _order.Contact = new Contact( _order.Client ); 
                }
                ReportManager.ShowPrintDialog( report, _order );
            }
        }

        private void _designReportCmd_ItemClick( object sender, ItemClickEventArgs e ) {
            var report = ReportManager.SelectCustomReportPrompt<OrderAccountReport>();
            if( report != null ) {
                if( _order.Contact == null ) {
                    _order.Contact = new Contact( _order.Client ); 
                }
                ReportManager.ShowDesignForm( report, _order );
            }
        }

        private void _deleteCmd_ItemClick( object sender, ItemClickEventArgs e ) {
            // The confirmation comes before the focused row is checked, so with no row focused the
            // user confirms and nothing happens.
            if( !this.mbYesNo( "是否删除选定的单据?", "确认" ) ) {
                return;
            }

            var wrapper = _gridView.GetFocusedRow() as CreditOrCashBillWrapper;
            if( wrapper != null ) {
                _db.BeginTransaction( null );
                try {
                    // The order is saved without the bill and marked unfinished before the bill
                    // itself is deleted; any failure rolls back both steps and leaves the grid
                    // unchanged.
                    if( wrapper.IsCashBill ) {
                        _order.IsFinished = false;
                        _order.RemoveCashBill( wrapper.Object as CashBill );
                        this._db.SaveOrder( _order );
                        this._db.DeleteCashBill( wrapper.Object as CashBill );

                    } else {
                        _order.CreditBill = null;
                        _order.IsFinished = false;
                        this._db.SaveOrder( _order );
                        this._db.DeleteCreditBill( wrapper.Object as CreditBill );
                    }
                    _db.Commit();
                    Reload();
                } catch( Exception ex ) {
                    _db.Rollback();
                    _log.Error( "删除失败", ex );
                    this.mbError( ex.Message, "删除失败" );
                }
            }
        }

        private void _gridView_FocusedRowChanged( object sender, FocusedRowChangedEventArgs e ) {
            var wrapper = _gridView.GetFocusedRow() as CreditOrCashBillWrapper;
            // Deletion is allowed only with a focused row whose bill type the user may delete.
            _deleteCmd.Enabled = wrapper != null && SecurityStrategy.IsGranted( wrapper.Type, ObjectAccess.Delete );
        }

        private void _colIdEdit_OpenLink( object sender, OpenLinkEventArgs e ) {
            var wrapper = _gridView.GetFocusedRow() as CreditOrCashBillWrapper;
            if( wrapper == null ) {
                return;
            }

            // Clicking the link passes the Id cell's value; an empty or non-string value opens
            // nothing.
            var id = e.EditValue as string;
            if (!string.IsNullOrEmpty(id)) {
                    
                if (wrapper.IsCashBill) {
                    CashInBillForm.PerformView( id );
                } else {
                    // The partly loaded credit bill serves only to find its order; the bill shown
                    // comes from the fully loaded order, and an already open form for that id is
                    // activated instead of opening another.
                    var creditBill = _db.LoadCreditBillImperfect( id );
                    if (creditBill != null) {
                        var order = _db.LoadOrder( creditBill.OrderId );
                        if (order != null) {
                            creditBill = order.CreditBill;
                            if (!CreditBillInForm.ActivateInstance( creditBill.Id )) {
                                new CreditBillInForm().ExecuteViewFromOrder( creditBill );
                            }
                        }
                    }
                }
            }
        }

        private void applySecurityStrategy() {
            // A single global print permission controls all three report commands; the group is
            // updated after them so it matches their new visibility.
            var orderAccess = SecurityStrategy.IsGranted( GlobalAccess.Print );
            _printPreviewCmd.show( orderAccess );
            _printCmd.show( orderAccess );
            _designReportCmd.show( orderAccess );
            _czRibbonGroup.showIfAnyItemLinkVisible();
        }
        
    }
}
