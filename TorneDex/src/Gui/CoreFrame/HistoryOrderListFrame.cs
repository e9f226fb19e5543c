/*
 * Shows a paged, read-only grid of orders whose rows are chosen by a time filter pane and a custom
 * filter pane together. A full reload runs in three steps from the base frame:
 * BeforeBeginReloadFrame locks the grid and both panes, BeginReloadFrame asks XpoBuffer for one
 * page using the paging state and the combined criteria, and EndReloadFrame binds the result and
 * unlocks the controls. Between reloads, PartialReload applies database change notices for the
 * "order" table directly to the bound list and to the paging record count. Cell drawing and footer
 * summaries hide client, contact, progress and price data that the current user may not read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvmeZa.XpoBuffer;
using EvmeZa;
using DevExpress.Data.Filtering;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame {
    public partial class HistoryOrderListFrame : Components.AsyncReloadableDataFrame {
        /// <summary>
        /// Starts empty. BeginReloadFrame replaces it with XpoBuffer.HistoryOrderList,
        /// PartialReload edits it in place, and EndReloadFrame binds it to the grid.
        /// </summary>
        private System.ComponentModel.BindingList<XpoOrder> _orders = new System.ComponentModel.BindingList<XpoOrder>();
        private DevExpress.Xpo.Session _session = new DevExpress.Xpo.Session();

        public HistoryOrderListFrame() {
            InitializeComponent();

            // The session uses XpoDefault's data layer with DatabaseAndSchema auto-creation and
            // replaces the session made by the field initializer.
            var dataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema);
            _session = new DevExpress.Xpo.Session(dataLayer);

            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _gridView.CustomDrawCell += _gridView_CustomDrawCell;
            _gridView.CustomSummaryExists += _gridView_CustomSummaryExists;

            // The toolbar edits the shared EvmeZa.Paging.Default, and its RequestReload runs a
            // full reload with the offset and page size it currently holds.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            // FilterChanged is detached while the entity type, the first time column and today's
            // range are set, so none of these setters can reset the offset or start a reload. The
            // single explicit ReloadFrame then performs the first load.
            _timeFilterPane.Load += (sender, e) => {
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(GalvaDor.Core.Order);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = FilterPanes.TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                
                this.ReloadFrame();
            };
            // Detaching before attaching keeps exactly one subscription if Load fires again. Both
            // panes share the same handler, so either one resets paging and reloads.
            _customFilter.Load += (sender, e) => {
                _customFilter.FilterChanged -= _timeFilterPane_FilterChanged;
                _customFilter.FilterChanged += _timeFilterPane_FilterChanged;
            };
            this.Load += this_Load;
        }

        /// <summary>
        /// Disabling the grid and the panes stops the user from changing the criteria or the rows
        /// while the query runs. EndReloadFrame enables them again.
        /// </summary>
        protected override void BeforeBeginReloadFrame() {
            _grid.Enabled = false;
            _timeFilterPane.Enabled = false;
            _customFilter.Enabled = false;

            base.BeforeBeginReloadFrame();
        }

        protected override void BeginReloadFrame() {
            base.BeginReloadFrame();

            // The query reads the toolbar's current Paging, so any offset reset must happen before
            // this call, as _timeFilterPane_FilterChanged does.
            XpoBuffer.RefreshHistoryOrderList(_pagingToolbar.Paging, CreateCriteriaOperator());
            _orders = XpoBuffer.HistoryOrderList;
        }

        protected CriteriaOperator CreateCriteriaOperator() {
            // A row must satisfy both the time pane's criteria and the custom pane's criteria.
            return CriteriaOperator.And(_timeFilterPane.FilterCriteria, _customFilter.FilterCriteria);
        }

        protected override void EndReloadFrame() {
            // Batching the data source swap inside BeginUpdate/EndUpdate makes the grid repaint
            // once for the new list.
            _gridView.BeginUpdate();
            _grid.DataSource = _orders;
            _gridView.EndUpdate();

            _grid.Enabled = true;
            _timeFilterPane.Enabled = true;
            _customFilter.Enabled = true;

            base.EndReloadFrame();
        }

        /// <summary>
        /// Only changes to the "order" table reach PartialReload.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange() {
            var ret = new HashSet<string>();
            ret.Add("order");
            return ret;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes) {
            // Spins until the buffer's load finishes, so these changes are applied to the finished
            // list and not to one being replaced.
            while (XpoBuffer.HistoryOrderLoading == true) {
                ;
            }
            _gridView.BeginUpdate();
            {
                foreach (var change in changes.ChangesForTable("order")) {
                    switch (change.Action) {
                        case EvmeZa.TableChange.ActionCode.Add: {
                                // 若新插入的记录符合条件，则插入至列表首行（并删除列表尾记录）；不符合则直接忽略
                                var order = XpoBuffer.HistoryOrderBuffer.QueryOrder(change.RecordId);
                                // Refresh reloads the order's current state, because the finished
                                // and discarded flags decide whether it belongs in this list.
                                order.Refresh();
                                if (order.IsFinished == false && order.IsDiscarded == false) {
                                    // ignore
                                } else {
                                    // 此处不能根据时间条件进行筛选，因为只知道订单右侧状态信息，
                                    // 而不知道订单进度变更的时间，从而无法判断订单进度变更的
                                    // 事件是否符合时间条件。
                                    _pagingToolbar.Paging.ResultRecordCount++;
                                    int lastRowIndex = _orders.Count - 1;
                                    // When the page is full the last row is dropped to keep the
                                    // row count at PageSize. For example, with PageSize 50 and 50
                                    // rows, row 49 is removed and the new order goes to row 0,
                                    // leaving 50 rows.
                                    if (_orders.Count >= _pagingToolbar.Paging.PageSize && lastRowIndex >= 0 && lastRowIndex < _orders.Count) {
                                        _orders.RemoveAt(lastRowIndex);
                                    }
                                    _orders.Insert(0, order);
                                }
                                break;
                            }
                        case EvmeZa.TableChange.ActionCode.Remove: {
                                // 若列表中含有此记录，直接删除
                                _pagingToolbar.Paging.ResultRecordCount--;
                                // If the order is not on this page, FirstOrDefault gives null and
                                // Remove finds nothing, so only ResultRecordCount changes.
                                var order = _orders.FirstOrDefault(it => it.Id == change.RecordId);
                                _orders.Remove(order);
                                break;
                            }
                        case EvmeZa.TableChange.ActionCode.Update: {
                                // 若更新的记录原本在列表中，则：若不符合条件，则删除列表尾记录，并刷新列表含有的记录；否则直接刷新列表含有的记录
                                // 若更新的记录原本不在列表中，且符合条件，则：插入至列表首行（并删除列表尾记录）
                                var order = _orders.FirstOrDefault(it => it.Id == change.RecordId);
                                if (order != null) {
                                    // The row index is taken before removal so that a still-listed
                                    // order can be put back in the same position.
                                    int rowIndex = _orders.IndexOf(order);
                                    if (rowIndex >= 0 && rowIndex < _orders.Count) {
                                        var modifiedOrder = XpoBuffer.HistoryOrderBuffer.QueryOrder(change.RecordId);
                                        modifiedOrder.Refresh();
                                        if (modifiedOrder.IsFinished == false && modifiedOrder.IsDiscarded == false) {
                                            // 此处不能通过监测时间条件来判断订单是否在本列表中，
                                            // 因为只知道订单右侧状态信息，而不知道订单进度变更的
                                            // 时间，从而无法判断订单变更是否符合时间条件。
                                            // 但订单可能虽然不满足时间条件而被删除，但由用户自行
                                            // 刷新，以保证列表行数显示的正确性
                                            _pagingToolbar.Paging.ResultRecordCount--;
                                            _orders.Remove(order);
                                        } else {
                                            _orders.Remove(order);
                                            // The refreshed object from the buffer replaces the
                                            // old one in place, so the grid shows the updated
                                            // values without reordering.
                                            _orders.Insert(rowIndex, modifiedOrder);
                                        }
                                    }
                                } else {
                                    var modifiedOrder = XpoBuffer.HistoryOrderBuffer.QueryOrder(change.RecordId);
                                    modifiedOrder.Refresh();
                                    // An order not on this page that has just become finished or
                                    // discarded is added at the top, the same way as an insert, but
                                    // only while this page holds every listed order: with more
                                    // pages it may be an order of another page.
                                    if (_pagingToolbar.Paging.ResultRecordCount <= _orders.Count && (modifiedOrder.IsFinished == true || modifiedOrder.IsDiscarded == true)) {
                                        // 此处不能通过监测时间条件来判断订单是否在本列表中，
                                        // 因为只知道订单右侧状态信息，而不知道订单进度变更的
                                        // 时间，从而无法判断订单变更是否符合时间条件。
                                        _pagingToolbar.Paging.ResultRecordCount++;
                                        int lastRowIndex = _orders.Count - 1;
                                        if (_orders.Count >= _pagingToolbar.Paging.PageSize && lastRowIndex >= 0 && lastRowIndex < _orders.Count) {
                                            _orders.RemoveAt(lastRowIndex);
                                        }
                                        _orders.Insert(0, modifiedOrder);
                                    }
                                }
                                break;
                            }
                        // Change actions other than Add, Remove and Update leave the list
                        // untouched.
                        default: {
                                // ignore
                                break;
                            }
                    }
                }
            }
            _gridView.EndUpdate();
        }

        private void _timeFilterPane_FilterChanged(object sender, EventArgs e) {
            // A changed filter restarts at the first page, because the old offset could point past
            // the end of the new result.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }
        private void this_Load(object sender, EventArgs e) {
            // Restored before Layout is hooked, so the restore is not saved straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;
        }

        /// <summary>
        /// Every layout change of the view is written back to XML, so column changes persist. This
        /// is hooked only after the restore in this_Load.
        /// </summary>
        private void _gridView_Layout(object sender, EventArgs e) {
            _gridView.saveLayoutToXml();
        }

        private void _editMenuItem_Click(object sender, EventArgs e) {
            // Does nothing when no row is focused or the focused row is not an XpoOrder. Otherwise
            // it opens the order form for that order's Id.
            var order = _gridView.GetFocusedRow() as XpoOrder;
            if (order != null) {
                CoreForm.OrderForm.PerformEdit(order.Id);
            }
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e) {
            ReloadFrame();
        }

        /// <summary>
        /// The grants are queried again on each cell draw. Only the display text is replaced, so
        /// sorting, filtering and the data source still use the real values.
        /// </summary>
        private void _gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            Type type = typeof(GalvaDor.Core.Order);
            bool hasClientPriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "Client", GalvaDor.Core.PropertyAccess.Read);
            bool hasContactPriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "Contact", GalvaDor.Core.PropertyAccess.Read);
            bool hasFeaturePriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "Feature", GalvaDor.Core.PropertyAccess.Read);
            bool hasProgressPriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "Progress", GalvaDor.Core.PropertyAccess.Read);
            bool hasDeliveryDatePriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "DeliveryDate", GalvaDor.Core.PropertyAccess.Read);
            bool hasHandlePriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "HandledBy", GalvaDor.Core.PropertyAccess.Read);

            // All six money columns (标售, 实售, 实收, 已现收, 已记账, 抹零) depend on this single 价格 grant.
            bool hasPricePriv = GalvaDor.Core.SecurityStrategy.IsGranted(type, "价格", GalvaDor.Core.PropertyAccess.Read);

            if ((e.Column == _colClient && hasClientPriv == false) ||
                (e.Column == _colContact && hasContactPriv == false) ||
                (e.Column == _colFeature && hasFeaturePriv == false) ||
                (e.Column == _colProgress && hasProgressPriv == false) ||
                (e.Column == _colDeliveryDate && hasDeliveryDatePriv == false) ||
                (e.Column == _colHandledBy && hasHandlePriv == false) ||
                (e.Column == _col标售 && hasPricePriv == false) ||
                (e.Column == _col实收 && hasPricePriv == false) ||
                (e.Column == _col实售 && hasPricePriv == false) ||
                (e.Column == _col已现收 && hasPricePriv == false) ||
                (e.Column == _col已记账 && hasPricePriv == false) ||
                (e.Column == _col抹零 && hasPricePriv == false)) {

                e.DisplayText = "*****";
            }
        }

        private void _gridView_CustomSummaryExists(object sender, DevExpress.Data.CustomSummaryExistEventArgs e) {
            // Only total (footer) summaries are checked. Each of the six money columns' sums is
            // shown only when 价格 is readable, and other summaries keep their default.
            if (e.IsTotalSummary) {
                if (e.Item == _col标售.SummaryItem ||
                    e.Item == _col实售.SummaryItem ||
                    e.Item == _col实收.SummaryItem ||
                    e.Item == _col已现收.SummaryItem ||
                    e.Item == _col已记账.SummaryItem ||
                    e.Item == _col抹零.SummaryItem) {

                    bool hasPricePriv = GalvaDor.Core.SecurityStrategy.IsGranted(typeof(GalvaDor.Core.Order), "价格", GalvaDor.Core.PropertyAccess.Read);
                    e.Exists = hasPricePriv;
                }
            }
        }
    }
}
