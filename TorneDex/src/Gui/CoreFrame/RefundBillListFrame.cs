/*
 * Shows refund bills in a paged grid that can be filtered by time. BeginReloadFrame loads a page
 * from the database using the time pane's criteria and the toolbar's paging, and EndReloadFrame
 * binds that page to the grid. A reload can be started by the time filter, the paging toolbar, the
 * row menu's reload item, or any change to the refund_bill table. Each cell is checked against
 * property read permissions while it is drawn. invalidateStates refreshes the row menu and
 * repaints the grid whenever the security strategy changes.
 */
using GalvaDor.Core;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorneDex.Gui.FilterPanes;
using GalvaDor.Database;
using EvmeZa;
using GalvaDor.Util;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    public partial class RefundBillListFrame : AsyncReloadableDataFrame
    {
        public RefundBillListFrame()
        {
            InitializeComponent();

            _gridView.RowMenu.EditMenuItem.Click += new EventHandler(_editMenuItem_Click);
            _gridView.RowMenu.ReloadMenuItem.Click += new EventHandler(_reloadMenuItem_Click);
            _gridView.RowMenuInvalidating += new EventHandler(_gridView_RowMenuInvalidating);
            _gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);

            // Opens the client form only when the link's value is a Client. For any other value,
            // Handled stays false.
            _colClientEdit.OpenLink += new OpenLinkEventHandler((sender, e) =>
            {
                Client client = e.EditValue as Client;
                if (client != null)
                {
                    ClientForm.PerformEdit(client.Id);
                    e.Handled = true;
                }
            });

            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;
            // The handler is detached while the defaults are set, so these assignments cannot each
            // start a reload. After the handler is attached again, one explicit ReloadFrame loads
            // today's bills filtered on column 0 (RefundTime).
            _timeFilterPane.Load += (sender, e) =>
            {
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(RefundBill);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };

            this.Load += this_Load;
        }

        /// <summary>
        /// Starts empty so the grid has a collection before the first load. Each reload replaces
        /// it.
        /// </summary>
        private RefundBillCollection _refundBills = new RefundBillCollection();

        protected override void BeginReloadFrame()
        {
            // Loads only the page described by the toolbar's Paging, not every matching bill.
            _refundBills = _db.LoadRefundBills(_timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _refundBills;
            this._gridView.bestFitColumns();
        }

        /// <summary>
        /// Only changes to refund_bill reach PartialReload.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var tables = new HashSet<string>();
            tables.Add("refund_bill");
            return tables;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // Ignores the change map and always reloads the whole current page.
            ReloadFrame();
        }

        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();

            _pagingToolbarItem.show(true);

            // The saved layout is restored before the Layout handler is attached, so any Layout
            // event raised by the restore is not written straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += new EventHandler(_gridView_Layout);

            // Hides the audit columns. Removing index 1 drops AuditTime from the time filter,
            // leaving only RefundTime.
            _colIsAudited.Visible = false;
            _colAuditTime.Visible = false;
            _colAuditedBy.Visible = false;
            _timeFilterPane.Columns.RemoveAt(1);


            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribes on dispose so _db stops calling invalidateStates on a disposed frame.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            invalidateStates();
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // Returns to the first page, since the old offset may lie past the end of the new,
            // smaller result.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        private void _editMenuItem_Click(object sender, EventArgs e)
        {
            RefundBill refundBill = _gridView.GetFocusedRow() as RefundBill;
            if (refundBill != null) RefundBillForm.PerformEdit(refundBill.Id);
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        private void _gridView_RowMenuInvalidating(object sender, EventArgs e)
        {
            invalidateStates();
        }

        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // All eight permissions are looked up again on every cell draw. Because && binds
            // tighter than ||, each clause pairs one column with its own permission. Id and
            // IsPrinted are never masked.
            Type t = typeof(RefundBill);
            var canRead_Client = SecurityStrategy.IsGranted(t, "Client", PropertyAccess.Read);
            var canRead_ClientHandledBy = SecurityStrategy.IsGranted(t, "ClientHandledBy", PropertyAccess.Read);
            var canRead_RefundAmount = SecurityStrategy.IsGranted(t, "RefundAmount", PropertyAccess.Read);
            var canRead_RefundTime = SecurityStrategy.IsGranted(t, "RefundTime", PropertyAccess.Read);
            var canRead_HandledBy = SecurityStrategy.IsGranted(t, "HandledBy", PropertyAccess.Read);
            var canRead_IsAudited = SecurityStrategy.IsGranted(t, "IsAudited", PropertyAccess.Read);
            var canRead_AuditTime = SecurityStrategy.IsGranted(t, "AuditTime", PropertyAccess.Read);
            var canRead_AuditedBy = SecurityStrategy.IsGranted(t, "AuditedBy", PropertyAccess.Read);

            if (e.Column == _colClient && !canRead_Client ||
                e.Column == _colClientHandledBy && !canRead_ClientHandledBy ||
                e.Column == _colRefundAmount && !canRead_RefundAmount ||
                e.Column == _colRefundTime && !canRead_RefundTime ||
                e.Column == _colHandledBy && !canRead_HandledBy ||
                e.Column == _colIsAudited && !canRead_IsAudited ||
                e.Column == _colAuditTime && !canRead_AuditTime ||
                e.Column == _colAuditedBy && !canRead_AuditedBy)
                e.DisplayText = "*****";
        }

        private void invalidateStates()
        {
            var globalPermission = SecurityStrategy.GetGlobalPermission();
            _gridView.RowMenu.EditMenuItem.Caption = "查看";
            // Enabled only while a row is focused. invalidateStates runs each time the row menu is
            // invalidated, so this stays current.
            _gridView.RowMenu.EditMenuItem.Enabled =
                _gridView.GetFocusedRow() != null;
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled = globalPermission.CanGridToExcel;

            // Repaints the grid so CustomDrawCell applies any changed permissions.
            _gridView.Invalidate();
        }
    }
}
