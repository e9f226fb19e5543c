/*
 * Shows a paged, read-only grid of suppliers with actions to create, edit, delete and merge them.
 * A reload comes from the Load event, the refresh action, the paging toolbar or a change to the
 * watched "supplier" table. BeginReloadFrame loads the current page into the _suppliers field, and
 * EndReloadFrame binds that same field to the grid. invalidateStates sets which actions are
 * enabled from the Supplier permissions and the focused row. It runs when the focus moves or the
 * security strategy changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using TorneDex.Util;
using TorneDex.Gui.CoreForm;
using EvmeZa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using log4net;

namespace TorneDex.Gui.CoreFrame
{
	///<summary>
	///管理供应商界面。
	///</summary>
	public partial class ManageSuppliersFrame : TorneDex.Gui.Components.AsyncReloadableDataFrame
	{
        public ManageSuppliersFrame()
        {
            this.InitializeComponent();

            _supplierGridView.enableRowIndexInIndicator();

            _supplierGrid.MouseDoubleClick += _supplierGrid_MouseDoubleClick;
            _supplierGridView.PopupMenuShowing += _supplierGridView_PopupMenuShowing;
            _supplierGridView.FocusedRowChanged += _supplierGridView_FocusedRowChanged;
            _supplierGridView.CustomDrawCell += _supplierGridView_CustomDrawCell;

            _createSupplierAction.ItemClick += _createSupplierAction_ItemClick;
            _editSupplierAction.ItemClick += _editSupplierAction_ItemClick;
            _deleteSupplierAction.ItemClick += _deleteSupplierAction_ItemClick;
            _mergeSuppliersAction.ItemClick += _mergeSuppliersAction_ItemClick;
            _refreshAction.ItemClick += _refreshAction_ItemClick;
            // BeginReloadFrame reads this Paging, so it is set before RequestReload and Load are
            // hooked and before any reload can run.
            this._pagingToolbar.Paging = EvmeZa.Paging.Default;
            this._pagingToolbar.RequestReload += ReloadFrame;
            this.Load += this_Load;
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // Loads only the page the toolbar's Paging describes and keeps it in _suppliers until
            // EndReloadFrame binds it.
            _suppliers = _db.LoadSuppliers(null, this._pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            // Columns are best-fitted after binding so their widths follow the new page's
            // contents.
            _supplierGrid.DataSource = _suppliers;
            _supplierGridView.bestFitColumns();
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            // Only the "supplier" table is watched, and PartialReload ignores the change details
            // and reloads the whole current page.
            ISet<string> result = new HashSet<string>();
            result.Add("supplier");
            return result;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame();
        }

        void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            // The saved layout is restored before the Layout handler is attached, so restoring it
            // does not start a save.
            this._supplierGridView.restoreLayoutFromXml();
            this._supplierGridView.Layout += _supplierGridView_Layout;

            _db.SecurityStrategyChanged += new Action(invalidateStates);
            // Removing the handler on Disposed keeps _db from calling invalidateStates on a
            // disposed frame.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;

            ReloadFrame();
        }
        
        void _supplierGridView_Layout(object sender, EventArgs e)
        {
            // Any layout change, such as a column move or resize, is saved at once, so the next
            // Load restores it.
            this._supplierGridView.saveLayoutToXml();
        }

        void _createSupplierAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SupplierForm.PerformCreate();
        }

        void _editSupplierAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Supplier focusedSupplier = (_supplierGridView.GetFocusedRow() as Supplier);
            // With no focused Supplier row, for example an empty grid, the click does nothing.
            if (focusedSupplier != null)
            {
                SupplierForm.PerformEdit(focusedSupplier.Id);
            }
        }

        void _deleteSupplierAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Supplier focusedSupplier = (_supplierGridView.GetFocusedRow() as Supplier);
            if (focusedSupplier != null && this.mbOkCancel("确实要删除选中的供应商？", "确认"))
            {
                // Deletion runs in one transaction. On any exception it is rolled back, logged and
                // shown to the user, and the grid is not reloaded here.
                _db.BeginTransaction();
                try
                {
                    _db.DeleteSupplier(focusedSupplier);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("删除供应商失败", ex);
                    this.mbError(ex.Message, "删除供应商失败");
                }
            }
        }

        void _mergeSuppliersAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MergeSuppliersForm.Execute();
        }

        void _refreshAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReloadFrame();
        }

        void _supplierGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_supplierGridView.isFocusedRowDoubleClicked(e))
            {
                // A double-click goes through the edit action only while it is enabled, so the
                // same permission and focus rules from invalidateStates apply.
                if (_editSupplierAction.Enabled)
                {
                    _editSupplierAction.PerformClick();
                }
            }
        }

        void _supplierGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu opens only over a row or the empty row area, not over headers or
            // the filter row.
            if (e.HitInfo.isInRowOrEmptyRow())
            {
                _popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        void _supplierGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            invalidateStates();
        }

        void _supplierGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Without Supplier read permission, every cell, including the Id, is drawn as
            // asterisks.
            if (!SecurityStrategy.IsGranted(typeof(Supplier), ObjectAccess.Read))
            {
                e.DisplayText = "*****";
            }
        }

        void invalidateStates()
        {
            ObjectAccessPermission oap = SecurityStrategy.GetObjectPermission(typeof(Supplier));
            Supplier focused = _supplierGridView.GetFocusedRow() as Supplier;

            _createSupplierAction.Enabled = oap.CanCreate;
            _editSupplierAction.Enabled = oap.CanWrite && focused != null;
            // A supplier whose Id is "0" can never be deleted. For example, with CanDelete true
            // and the focused Id "0", delete stays disabled.
            _deleteSupplierAction.Enabled = oap.CanDelete && focused != null && focused.Id != "0";
            // Forcing a redraw applies a change in read permission to the cell masking in
            // CustomDrawCell right away.
            _supplierGridView.Invalidate();
        }

        /// <summary>
        /// Starts empty and is replaced by each BeginReloadFrame.
        /// </summary>
        private SupplierCollection _suppliers = new SupplierCollection();

        private readonly ILog _log = LogManager.GetLogger(typeof(ManageSuppliersFrame));
	}
}
