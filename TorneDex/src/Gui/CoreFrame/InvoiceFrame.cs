/*
 * Shows one page of invoices in a grid, filtered by a time pane and a custom pane whose criteria
 * are combined with And. A full reload runs through the base class hooks: BeforeBeginReloadFrame
 * disables the grid and both panes, BeginReloadFrame asks XpoBuffer to refresh the invoice list
 * for the toolbar's Paging and the current criteria, and EndReloadFrame binds that list to the
 * grid and enables the controls again. Database changes to the "invoice" table are applied by
 * PartialReload to the bound list in place, and the toolbar's result count is adjusted to match.
 * Any filter change moves back to the first page and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using GalvaDor.Database;
using EvmeZa;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data;
using GalvaDor.Core;
using EvmeZa.XpoBuffer;
using log4net;
using GalvaDor.Components;
using System.ComponentModel;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;



namespace TorneDex.Gui.CoreFrame
{
    public partial class InvoiceFrame : Components.AsyncReloadableDataFrame
    {
        /// <summary>
        /// List bound to the grid; each full reload replaces it with XpoBuffer.InvoiceList, and
        /// PartialReload edits it in place.
        /// </summary>
        BindingList<XpoInvoice> _invoices = new BindingList<XpoInvoice>();
        Session _session = new Session();

        public InvoiceFrame ()
        {
            InitializeComponent();

            // The session uses the default XPO data layer, which creates the database and schema
            // if they do not exist.
            IDataLayer dl = XpoDefault.GetDataLayer(AutoCreateOption.DatabaseAndSchema);
            _session = new Session(dl);
            
            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _gridView.CustomDrawCell += _gridView_CustomDrawCell;
            _gridView.CustomSummaryExists += _gridView_CustomSummaryExists;

            // This Paging object is shared: BeginReloadFrame reads it, filter changes reset its
            // Offset, and PartialReload changes its ResultRecordCount.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            // The handler is detached while the defaults (first column, today's range) are set, so
            // that setting them does not start reloads; after it is attached again, one explicit
            // ReloadFrame loads the data.
            _timeFilterPane.Load += (sender, e) => 
            {
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(Order);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };
            _customFilter.Load += (sender, e) => 
            {
                // Removing the handler before adding it keeps a single subscription if Load is
                // raised more than once.
                _customFilter.FilterChanged -= _timeFilterPane_FilterChanged;
                _customFilter.FilterChanged += _timeFilterPane_FilterChanged;
            };
            this.Load += this_Load;
        }

        protected override void BeforeBeginReloadFrame()
        {
            // The grid and both panes stay disabled until EndReloadFrame, so no filter can change
            // while the list is being replaced.
            _grid.Enabled = false;
            _timeFilterPane.Enabled = false;
            _customFilter.Enabled = false;

            base.BeforeBeginReloadFrame();
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            XpoBuffer.RefreshInvoiceList(_pagingToolbar.Paging, CreateCriteriaOperator());
            _invoices = XpoBuffer.InvoiceList;
        }

        protected CriteriaOperator CreateCriteriaOperator()
        {
            return CriteriaOperator.And(_timeFilterPane.FilterCriteria, _customFilter.FilterCriteria);
        }

        protected override void EndReloadFrame()
        {
            // rebind gridview data source
            _gridView.BeginUpdate();

            // Binding inside BeginUpdate/EndUpdate makes the grid redraw only once.
            _grid.DataSource = _invoices;

            _gridView.EndUpdate();

            // reset controls state
            _grid.Enabled = true;
            _timeFilterPane.Enabled = true;
            _customFilter.Enabled = true;

            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            HashSet<string> changedTables = new HashSet<string>();
            // Only changes to this table are passed on to PartialReload.
            changedTables.Add("invoice");
            return changedTables;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // 先等待正在载入中的数据
            while (XpoBuffer.InvoiceLoading)
            {
                // do nothing
            }

            // 刷新界面
            _gridView.BeginUpdate();

            // Each change is applied to the page as shown, without querying the database again.
            foreach (EvmeZa.TableChange change in changes.ChangesForTable("invoice"))
            {
                if (change.Action == EvmeZa.TableChange.ActionCode.Add)
                {
                    XpoInvoice newInvoice = XpoBuffer.InvoiceBuffer.QueryInvoice(change.RecordId);
                    // An invoice no longer stored is not listed.
                    if (newInvoice == null) continue;
                    // Worked example: with a page size of 20 and 20 rows shown, the last row
                    // (index 19) is dropped and the new invoice goes to the top, so the page keeps
                    // 20 rows; with 5 rows shown, nothing is dropped and the page grows to 6.
                    _pagingToolbar.Paging.ResultRecordCount += 1;
                    int index = _invoices.Count - 1;
                    if (_invoices.Count >= _pagingToolbar.Paging.PageSize && index >= 0 && index < _invoices.Count)
                        _invoices.RemoveAt(index);
                    _invoices.Insert(0, newInvoice);
                }
                else if (change.Action == EvmeZa.TableChange.ActionCode.Remove)
                {
                    // The count is lowered even when the removed invoice is not on this page.
                    _pagingToolbar.Paging.ResultRecordCount -= 1;
                    XpoInvoice itemToRemove = _invoices.FirstOrDefault(it => it.InvoiceId == change.RecordId);
                    _invoices.Remove(itemToRemove);
                }
                else if (change.Action == EvmeZa.TableChange.ActionCode.Update)
                {
                    XpoInvoice itemToUpdate = _invoices.FirstOrDefault(it => it.InvoiceId == change.RecordId);
                    if (itemToUpdate != null)
                    {
                        // The fresh copy is inserted at the old index so the row keeps its place;
                        // if the buffer no longer holds the invoice, the row is simply removed.
                        int index = _invoices.IndexOf(itemToUpdate);
                        if (index >= 0 && index < _invoices.Count)
                        {
                            XpoInvoice newInvoice = XpoBuffer.InvoiceBuffer.QueryInvoice(change.RecordId);
                            _invoices.Remove(itemToUpdate);
                            if (newInvoice != null) _invoices.Insert(index, newInvoice);
                        }
                    }
                    else
                    {
                        // An updated invoice not on this page is added at the top like an insert
                        // and counted as one more result, but only while this page holds every
                        // invoice (with more pages it may be an invoice of another page) and the
                        // invoice meets the filters.
                        XpoInvoice newInvoice = XpoBuffer.InvoiceBuffer.QueryInvoice(change.RecordId);
                        // Example: with 5 results and 5 rows shown, a matching invoice is added;
                        // with 30 results and 20 rows shown, it is skipped. The evaluator tests
                        // the invoice against the same criteria used for the full reload.
                        if (newInvoice == null || _pagingToolbar.Paging.ResultRecordCount > _invoices.Count
                            || !new ExpressionEvaluator(TypeDescriptor.GetProperties(typeof(XpoInvoice)), CreateCriteriaOperator()).Fit(newInvoice)) continue;
                        _pagingToolbar.Paging.ResultRecordCount += 1;
                        int index = _invoices.Count - 1;
                        if (_invoices.Count >= _pagingToolbar.Paging.PageSize && index >= 0 && index < _invoices.Count)
                            _invoices.RemoveAt(index);
                        _invoices.Insert(0, newInvoice);
                    }
                }
            }

            _gridView.EndUpdate();
        }

        void _timeFilterPane_FilterChanged(object sender, EventArgs e)
        {
            // New filter results always start on the first page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void this_Load(object sender, EventArgs e)
        {
            // Restored before Layout is hooked, so the restore is not saved straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            // Saved on every layout change, so the next load restores the last arrangement.
            _gridView.saveLayoutToXml();
        }

        void _editMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing opens when no row is focused or the focused row is not an invoice.
            XpoInvoice item = _gridView.GetFocusedRow() as XpoInvoice;
            if (item != null)
                CoreForm.InvoiceForm.PerformView(item.InvoiceId);
        }

        void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // 脱敏处理
            Type type = typeof(Invoice);
            // The client name is shown as asterisks unless read access to the Client property of
            // Invoice is granted.
            bool showPhone = SecurityStrategy.IsGranted(type, "Client", PropertyAccess.Read);
            if (e.Column == _colClientName && !showPhone)
                e.DisplayText = "*****";
        }

        private void _gridView_CustomSummaryExists(object sender, CustomSummaryExistEventArgs e)
        {
        }

    }
}
