/*
 * Shows a paged, read-only grid of orders with a left pane of filter links whose captions carry
 * counts. A full reload disables the grid, loads progresses, features and the buffered order page,
 * and recounts; then it binds the list, rebuilds the pane and re-enables the grid. Changes to the
 * order table go through PartialReload instead, which edits the page and the paging record count
 * row by row and then recounts. Clicking a pane link sets the grid's filter criteria, and after
 * each refresh the previously selected link is clicked again so its filter applies to the new
 * rows. Cell drawing and total summaries hide values the current user may not read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.Components;
using GalvaDor.Core;
using GalvaDor.Util;
using TorneDex.Util;
using EvmeZa;
using EvmeZa.XpoBuffer;

namespace TorneDex.Gui.CoreFrame {
	public partial class OrderListFrame : AsyncReloadableDataFrame {
		/// <summary>
		/// Records, by string key, which LinkClicked handlers are already attached.
		/// updateFilterPane runs after every reload, so this keeps each fixed item's handler from
		/// being added more than once.
		/// </summary>
		private readonly EventUniqueSubscriptionController _eventController = new EventUniqueSubscriptionController(); 

		/// <summary>
		/// The page of orders bound to the grid. A full reload replaces it, and PartialReload edits
		/// it in place.
		/// </summary>
		private BindingList<XpoOrder> _orders = new BindingList<XpoOrder>();
		private OrderProgressCollection _progresses = new OrderProgressCollection();
		private OrderFeatureCollection _features = new OrderFeatureCollection();

		/// <summary>
		/// The last three values equal the Tag strings set on the designer's nav items, which lets
		/// the final reselect in updateFilterPane find those items by key.
		/// </summary>
		private static class FilterKeys {
			internal const string ALL = "all";
			internal const string LYKD = "lykd";
			internal const string SWJZ = "swjz";
			internal const string BFJZ = "bfjz";
		}

		/// <summary>
		/// Counts per filter link, keyed either by a FilterKeys string or by an OrderFeature or
		/// OrderProgress object; the pane captions read from it.
		/// </summary>
		private readonly Dictionary<Object, Int32> _filterCounts = new Dictionary<Object, Int32>();

		private DevExpress.Xpo.Session _session = new DevExpress.Xpo.Session();

		public OrderListFrame () {
			InitializeComponent();

			_gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
			_gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
			_gridView.RowCellStyle += _gridView_RowCellStyle;
			_gridView.CustomDrawCell += _gridView_CustomDrawCell;
			_gridView.CustomSummaryExists += _gridView_CustomSummaryExists;

			// A default paging object lets the toolbar work before the first reload swaps in the
			// buffer's paging.
			_pagingToolbar.Paging = EvmeZa.Paging.Default;
			_pagingToolbar.RequestReload += ReloadFrame;

			Load += this_Load;
		}

		/// <summary>
		/// The grid stays disabled from here until EndReloadFrame re-enables it after binding the
		/// new list.
		/// </summary>
		protected override void BeforeBeginReloadFrame () {
			_grid.Enabled = false;
			base.BeforeBeginReloadFrame();
		}

		/// <summary>
		/// Counts are rebuilt in a fixed order: reset first so every key exists at zero, then
		/// accumulate. Accumulating first would throw on keys for newly loaded features or
		/// progresses.
		/// </summary>
		protected override void BeginReloadFrame () {
			base.BeginReloadFrame();
			_progresses = _db.LoadOrderProgresses();
			_features = _db.LoadOrderFeatures();
			XpoBuffer.RefreshOrderList();
			_orders = XpoBuffer.OrderCollection;
			_pagingToolbar.Paging = XpoBuffer.OrderIPaging;
			resetFilterCounts();
			accumulateFilterCounts(_orders);
		}

		/// <summary>
		/// The list is bound before updateFilterPane because the pane re-clicks the last selected
		/// link, and that click sets filter criteria on the grid holding the new list.
		/// </summary>
		protected override void EndReloadFrame () {
			_grid.DataSource = _orders;
			updateFilterPane();
			_grid.Enabled = true;
			base.EndReloadFrame();
		}

		protected override ISet<String> WatchedTablesForDatabaseChange () {
			return new HashSet<String>() { "order" };
		}

		/// <summary>
		/// Waits while the buffer is still loading orders. Each add, remove or update is then
		/// applied so the page holds at most a page size of rows and the paging record count stays
		/// in step.
		/// </summary>
		protected override void PartialReload (EvmeZa.DbChangeMap changes) {
			while(XpoBuffer.OrderLoading);

			// BeginUpdate and EndUpdate batch the row edits so the grid redraws once, after the
			// loop.
			_gridView.BeginUpdate();
			foreach(EvmeZa.TableChange change in changes.ChangesForTable("order")) {
				switch(change.Action) {
					case EvmeZa.TableChange.ActionCode.Add:
						var addedOrder = XpoBuffer.OrderBuffer.QueryOrder(change.RecordId);
						addedOrder.Refresh();
						// Only active orders, meaning neither finished nor discarded, join the
						// page; any other added order is ignored.
						if(addedOrder.IsFinished==false&&addedOrder.IsDiscarded==false) {
							_pagingToolbar.Paging.ResultRecordCount += 1;
							Int32 lastIndex = _orders.Count - 1;
							// A full page drops its last row before the new order goes on top.
							// With a page size of 20 and 20 rows, row 20 is removed and the page
							// stays at 20.
							if(_orders.Count>=_pagingToolbar.Paging.PageSize&&lastIndex>=0&&lastIndex<_orders.Count)
								_orders.RemoveAt(lastIndex);
							_orders.Insert(0, addedOrder);
						}
						break;

					case EvmeZa.TableChange.ActionCode.Remove:
						// The count drops even when the order is not on this page. In that case
						// FirstOrDefault gives null and Remove leaves the list unchanged.
						_pagingToolbar.Paging.ResultRecordCount -= 1;
						XpoOrder removedOrder = _orders.FirstOrDefault(it => it.Id==change.RecordId);
						_orders.Remove(removedOrder);
						break;

					case EvmeZa.TableChange.ActionCode.Update:
						XpoOrder updatedOrder = _orders.FirstOrDefault(it => it.Id==change.RecordId);
						if(updatedOrder!=null) {
							Int32 index = _orders.IndexOf(updatedOrder);
							// Replacing the order at the same index keeps the row where it was. An
							// order that became finished or discarded leaves the page and lowers
							// the record count instead.
							if(index>=0&&index<_orders.Count) {
								//从数据库中重新捞一份更新的订单对象出来
								var newOrder = XpoBuffer.OrderBuffer.QueryOrder(change.RecordId);
								newOrder.Refresh();
								_session.Reload(newOrder);
								if(newOrder.IsFinished||newOrder.IsDiscarded) {
									_pagingToolbar.Paging.ResultRecordCount -= 1;
									_orders.RemoveAt(index);
								}
								else {
									_orders.RemoveAt(index);
									_orders.Insert(index, newOrder);
								}
							}
						}
						else {
							// An order that was not on this page but is now active is added like
							// an insert, but only while this page holds every active order: with
							// more pages it may be an order of another page.
							var unlistedOrder = XpoBuffer.OrderBuffer.QueryOrder(change.RecordId);
							unlistedOrder.Refresh();
							if(_pagingToolbar.Paging.ResultRecordCount<=_orders.Count&&unlistedOrder.IsFinished==false&&unlistedOrder.IsDiscarded==false) {
								_pagingToolbar.Paging.ResultRecordCount += 1;
								Int32 lastRowIndex = _orders.Count - 1;
								if(_orders.Count>=_pagingToolbar.Paging.PageSize&&lastRowIndex>=0&&lastRowIndex<_orders.Count)
									_orders.RemoveAt(lastRowIndex);
								_orders.Insert(0, unlistedOrder);
							}
						}
						break;
				}
			}
			_gridView.EndUpdate();

			// Counts are recomputed over the current page only, after all edits are done.
			resetFilterCounts();
			accumulateFilterCounts(_orders);
			updateFilterPane();
		}

		#region Event Handlers
		private void this_Load (object sender, EventArgs e) {
			// Restored before Layout is hooked, so the restore is not saved straight back.
			_gridView.restoreLayoutFromXml();
			_gridView.Layout += _gridView_Layout;
			ReloadFrame();
		}

		/// <summary>
		/// Saves the grid layout each time the view raises Layout.
		/// </summary>
		private void _gridView_Layout (object sender, EventArgs e) {
			_gridView.saveLayoutToXml();
		}

		/// <summary>
		/// Colours every cell of a row with its feature's colour, and selected rows also turn bold.
		/// A missing feature or a transparent colour leaves the default style.
		/// </summary>
		private void _gridView_RowCellStyle (object sender, RowCellStyleEventArgs e) {
			XpoOrder order = _gridView.GetRow(e.RowHandle) as XpoOrder;
			if(order!=null) {
				XpoFeature feature = order.Feature;
				if(feature==null) return;
				Color color = feature.Color;
				if(color==Color.Transparent) return;
				Boolean focused = _gridView.IsRowSelected(e.RowHandle);
				e.Appearance.ForeColor = color;
				if(focused)
					e.Appearance.Font = e.Appearance.Font.getCachedStyle(FontStyle.Bold);
			}
		}

		private void _editMenuItem_Click (object sender, EventArgs e) {
			XpoOrder order = _gridView.GetFocusedRow() as XpoOrder;
			if(order!=null) {
				OrderForm.PerformEdit(order.Id);
			}
		}

		private void _reloadMenuItem_Click (object sender, EventArgs e) {
			ReloadFrame();
		}

		/// <summary>
		/// Permissions are checked on every cell draw. A column whose property the user may not
		/// read shows asterisks, and the three money columns share the 价格 permission.
		/// </summary>
		private void _gridView_CustomDrawCell (object sender, RowCellCustomDrawEventArgs e) {
			Type orderType = typeof(Order);
			Boolean colClientHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.Client), PropertyAccess.Read);
			Boolean colContactHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.Contact), PropertyAccess.Read);
			Boolean colFeatureHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.Feature), PropertyAccess.Read);
			Boolean colProgressHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.Progress), PropertyAccess.Read);
			Boolean colDeliveryDateHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.DeliveryDate), PropertyAccess.Read);
			Boolean colHandledByHidden = !SecurityStrategy.IsGranted(orderType, nameof(Order.HandledBy), PropertyAccess.Read);
			Boolean colMoneyHidden = !SecurityStrategy.IsGranted(orderType, "价格", PropertyAccess.Read);

			if(e.Column==_colClient&&colClientHidden
				|| e.Column==_colContact&&colContactHidden
				|| e.Column==_colFeature&&colFeatureHidden
				|| e.Column==_colProgress&&colProgressHidden
				|| e.Column==_colDeliveryDate&&colDeliveryDateHidden
				|| e.Column==_colHandledBy&&colHandledByHidden
				|| e.Column==_col实收&&colMoneyHidden
				|| e.Column==_col已收&&colMoneyHidden
				|| e.Column==_col未收&&colMoneyHidden) {
				e.DisplayText = "*****";
			}
		}

		/// <summary>
		/// Total sums of the three money columns exist only when 价格 can be read, so the footers
		/// stay empty when those cells are masked.
		/// </summary>
		private void _gridView_CustomSummaryExists (object sender, DevExpress.Data.CustomSummaryExistEventArgs e) {
			if(e.IsTotalSummary) {
				if((e.Item==_col实收.SummaryItem)
					||(e.Item==_col已收.SummaryItem)
					||(e.Item==_col未收.SummaryItem)) {
					Boolean colMoneyHidden = !SecurityStrategy.IsGranted(typeof(Order), "价格", PropertyAccess.Read);
					e.Exists = !colMoneyHidden;
				}
			}
		}
		#endregion

		#region Filter Pane Manipulation
		/// <summary>
		/// 重置计数器。
		/// </summary>
		private void resetFilterCounts () {
			// Every key is re-added at zero. Features or progresses gone since the last load drop
			// out, and new ones get entries. A duplicate feature or progress key would make Add
			// throw.
			_filterCounts.Clear();

			_filterCounts.Add(FilterKeys.ALL, 0);
			_filterCounts.Add(FilterKeys.LYKD, 0);
			_filterCounts.Add(FilterKeys.SWJZ, 0);
			_filterCounts.Add(FilterKeys.BFJZ, 0);

			foreach(OrderFeature feature in _features) {
				_filterCounts.Add(feature, 0);
			}
			foreach(OrderProgress progress in _progresses) {
				_filterCounts.Add(progress, 0);
			}
		}

		/// <summary>
		/// 从订单列表中计算出各个统计数据。
		/// </summary>
		/// <param name="orders"></param>
		private void accumulateFilterCounts (BindingList<XpoOrder> orders) {
			// Adds rather than assigns, so resetFilterCounts must run first. For example, 12
			// orders of which 3 have zero 实售 give ALL 12 and LYKD 3.
			_filterCounts[FilterKeys.ALL] += orders.Count;
			_filterCounts[FilterKeys.LYKD] += orders.Count(it => it.实售.isZero());
			_filterCounts[FilterKeys.SWJZ] += orders.Count(it => it.实售.isGreaterThan(0) && it.已收.isZero());
			_filterCounts[FilterKeys.BFJZ] += orders.Count(it => it.实售.isGreaterThan(0) && it.已收.isGreaterThan(0) && it.已收.isLessThan(it.实收));
			foreach(OrderFeature feature in _features) {
				// Matching is by Id, and an order with no feature or progress counts toward none
				// of them.
				_filterCounts[feature] += orders.Count(it => it.Feature!=null && feature.Id==it.Feature.Id);
			}
			foreach(OrderProgress progress in _progresses) {
				_filterCounts[progress] += orders.Count(it => it.Progress!=null && progress.Id==it.Progress.Id);
			}
		}

		/// <summary>
		/// 根据统计数据更新左侧的过滤面板，在必要时更换过滤条件。
		/// </summary>
		private void updateFilterPane () {
			// Key of the link selected before this refresh; the final block uses it to apply the
			// same filter again.
			object lastFilterKey = _navBar.SelectedLink==null ? null : _navBar.SelectedLink.Item.Tag;

			NavBarItem allOrdersItem = _navBar.Items.Cast<NavBarItem>().FirstOrDefault(it => FilterKeys.ALL.Equals(it.Tag));
			// The all-orders item is created on the first call only, and its handler clears the
			// filter. Setting lastFilterKey to ALL here makes that first call select it.
			if(allOrdersItem==null) {
				allOrdersItem = _navBar.Items.Add();
				allOrdersItem.Tag = FilterKeys.ALL;
				allOrdersItem.LinkClicked += (sender, e) => {
					_gridView.ActiveFilter.Clear();
				};
				lastFilterKey = FilterKeys.ALL;
			}
			allOrdersItem.Caption = $"全部 ({_filterCounts[FilterKeys.ALL]})";
			// Removing and then inserting moves the link to the top of the group on every refresh
			// without duplicating it.
			_jieSuanNavGroup.ItemLinks.Remove(allOrdersItem);
			_jieSuanNavGroup.ItemLinks.Insert(0, allOrdersItem);

			_lykdNavItem.Caption = $"０元空单 ({_filterCounts[FilterKeys.LYKD]})";
			// Each handler reads _orders when clicked, not when attached, so it always sees the
			// current list. When that list is empty, the criteria are set to null.
			if(!_eventController.isEventSubscribed(nameof(_lykdNavItem)+"."+nameof(_lykdNavItem.LinkClicked))) {
				_eventController.setEventSubscribed(nameof(_lykdNavItem)+"."+nameof(_lykdNavItem.LinkClicked));
				_lykdNavItem.LinkClicked += (sender, e) => {
					_gridView.ActiveFilterCriteria = _orders.Count>0 ? CriteriaOperator.Parse("实售 = 0") : null;
				};
			}

			_swjzNavItem.Caption = $"尚未结账 ({_filterCounts[FilterKeys.SWJZ]})";
			if(!_eventController.isEventSubscribed(nameof(_swjzNavItem)+"."+nameof(_swjzNavItem.LinkClicked))) {
				_eventController.setEventSubscribed(nameof(_swjzNavItem)+"."+nameof(_swjzNavItem.LinkClicked));
				_swjzNavItem.LinkClicked += (sender, e) => {
					_gridView.ActiveFilterCriteria = _orders.Count>0 ? CriteriaOperator.Parse("实售 > 0 && 已收 = 0") : null;
				};
			}

			_bfjzNavItem.Caption = $"部分结账 ({_filterCounts[FilterKeys.BFJZ]})";
			if(!_eventController.isEventSubscribed(nameof(_bfjzNavItem)+"."+nameof(_bfjzNavItem.LinkClicked))) {
				_eventController.setEventSubscribed(nameof(_bfjzNavItem)+"."+nameof(_bfjzNavItem.LinkClicked));
				_bfjzNavItem.LinkClicked += (sender, e) => {
					_gridView.ActiveFilterCriteria = _orders.Count>0
						? CriteriaOperator.Parse("实售 != 0 && 已收 > 0 && 已收 < 实收")
						: null
					;
				};
			}

			// Progress links are built only while the group is empty, and later reloads just
			// update their captions. The shared all-orders item is linked into this group as well.
			if(_progressNavGroup.ItemLinks.Count==0) {
				_progressNavGroup.ItemLinks.Add(allOrdersItem);
				foreach(OrderProgress progress in _progresses) {
					NavBarItemLink link = _progressNavGroup.AddItem();
					link.Item.Tag = progress;
					link.Item.LinkClicked += (sender, e) => {
						NavBarItem item = (NavBarItem)sender;
						OrderProgress itemProgress = (OrderProgress)item.Tag;
						// Filters by comparing the Progress field with the progress's text.
						_gridView.ActiveFilterCriteria = _orders.Count>0 ? CriteriaOperator.Parse("Progress = ?", itemProgress.ToString()) : null;
					};
				}
			}
			foreach(NavBarItemLink link in _progressNavGroup.ItemLinks) {
				OrderProgress progress = link.Item.Tag as OrderProgress;
				if(progress!=null) {
					// A progress with no entry in the counts shows its name without a number.
					if(_filterCounts.ContainsKey(progress)) {
						link.Item.Caption = $"{progress} ({_filterCounts[progress]})";
					}
					else {
						link.Item.Caption = progress.ToString();
					}
				}
			}

			if(_featureNavGroup.ItemLinks.Count==0) {
				_featureNavGroup.ItemLinks.Add(allOrdersItem);
				foreach(OrderFeature feature in _features) {
					// Features with a transparent colour get no link in the pane.
					if(feature.Color==Color.Transparent) continue;
					NavBarItemLink link = _featureNavGroup.AddItem();
					link.Item.Tag = feature;
					link.Item.Appearance.ForeColor = feature.Color;
					link.Item.LinkClicked += (sender, e) => {
						NavBarItem item = (NavBarItem)sender;
						OrderFeature itemFeature = (OrderFeature)item.Tag;
						_gridView.ActiveFilterCriteria = _orders.Count>0 ? CriteriaOperator.Parse("Feature = ?", itemFeature.ToString()) : null;
					};
				}
			}
			foreach(NavBarItemLink link in _featureNavGroup.ItemLinks) {
				OrderFeature feature = link.Item.Tag as OrderFeature;
				if(feature!=null) {
					if(_filterCounts.ContainsKey(feature)) {
						link.Item.Caption = $"{feature} ({_filterCounts[feature]})";
					}
					else {
						link.Item.Caption = feature.ToString();
					}
				}
			}

			// Clicking the matched link again applies its criteria to the fresh data. The groups
			// are searched in order, so the all-orders key resolves to its link in
			// _jieSuanNavGroup. If no link matches, the current filter stays as it is.
			if(lastFilterKey!=null) {
				//更换过滤条件
				NavBarItemLink link = _jieSuanNavGroup.ItemLinks.Cast<NavBarItemLink>().FirstOrDefault(it => lastFilterKey.Equals(it.Item.Tag))
					?? _progressNavGroup.ItemLinks.Cast<NavBarItemLink>().FirstOrDefault(it => lastFilterKey.Equals(it.Item.Tag))
					?? _featureNavGroup.ItemLinks.Cast<NavBarItemLink>().FirstOrDefault(it => lastFilterKey.Equals(it.Item.Tag));
				if(link!=null) {
					_navBar.SelectedLink = link;
					link.PerformClick();
				}
			}
		}
		#endregion
	}
}
