/*
 * Shows work orders in a read-only grid, filtered by a time pane, and keeps it current with the
 * database. The constructor wires events, Load restores the saved layout, subscribes to database
 * changes and sets the filter, and ReloadFrame refills the grid. Reloads run only while the
 * hosting tab page is in front; otherwise a pending flag waits for the tab to be selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using TorneDex.Gui.Components;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EvmeZa;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame {
    public partial class TaskAssignFrame : XtraUserControl,IReloadableFrame {
        readonly EvmeZa _db = Database.DbManager.Database;
        public TaskAssignFrame() {
            InitializeComponent();
            _grid.MouseDoubleClick+=_grid_MouseDoubleClick;
            _gridView.enableRowIndexInIndicator();
            Load += this_Load;
        }

        /// <summary>
        /// Requires Parent to be an XtraTabPage inside an XtraTabControl; the casts below fail
        /// otherwise. Layout saving is attached only after the restore.
        /// </summary>
        private void this_Load(object sender,EventArgs e) {
            _gridView.restoreLayoutFromXml();
            _gridView.Layout+=_gridView_Layout;
            this.ReloadFrame();
            _db.Changed += _db_Changed;
            Disposed += (o, a) => _db.Changed -= _db_Changed;
            _timeFilterPane.FilterChanged += (pane,args) => {
                // Criteria are set only when orders are loaded; ReloadFrame never touches them, so
                // they stay as set here until the next filter change.
                _gridView.ActiveFilterCriteria = (_orders != null && _orders.Any())
                    ? pane.FilterCriteria : null;
            };
            _timeFilterPane.ActiveColumnIndex = 0;
            _timeFilterPane.ActiveRange = FilterPanes.TimeFilterPane.TimeRange.今天;
            var tabPage=(XtraTabPage)Parent;
            var tccTaskArrange=(XtraTabControl)tabPage.Parent;
            tccTaskArrange.SelectedPageChanged += (obj,args) => {
                var isForeground = object.ReferenceEquals(args.Page,tabPage);
                if(_isDataChanged) {
                    if(isForeground) {
                        ReloadFrame();
                        _isDataChanged=false;
                    }
                }
            };
        }
        private void _gridView_Layout(object sender,EventArgs e) {
            _gridView.saveLayoutToXml();
        }
        /// <summary>
        /// Stays true while the tab is in the background; it is cleared only by a reload done in
        /// the foreground.
        /// </summary>
        bool _isDataChanged;
        /// <summary>
        /// Example: an "order" change while another tab is shown sets the flag without reloading;
        /// selecting this tab later reloads and clears it.
        /// </summary>
        void _db_Changed(EvmeZa.DbChangeMap changes) {
            _isDataChanged = _isDataChanged || changes.Contains("order");
            var isForeground = ((XtraTabPage)Parent).isForeground();
            if(_isDataChanged) {
                if(isForeground) {
                    ReloadFrame();
                    _isDataChanged=false;
                }
            }
        }
        /// <summary>
        /// Only a double-click on the focused row whose item is an Order opens the assignment form.
        /// </summary>
        private void _grid_MouseDoubleClick(object sender,MouseEventArgs e) {
            if(_gridView.isFocusedRowDoubleClicked(e)) {
                var tempOrder=_gridView.GetFocusedRow() as Order;
                if(tempOrder!=null) {
                    new CoreForm.SelectTaskAssignForm().TaskAssign(tempOrder);
                }
            }
        }
        IEnumerable<Order> _orders;
        /// <summary>
        /// Replaces the grid's data source on each call, then refits the column widths.
        /// </summary>
        public void ReloadFrame() {
            _orders=_db.LoadWorkOrders(null,null);
            _grid.DataSource=_orders;
            _gridView.bestFitColumns();
        }
    }
}
