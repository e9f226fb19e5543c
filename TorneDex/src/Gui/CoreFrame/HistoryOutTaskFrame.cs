/*
 * Lists out-sourced task records from the database in a paged grid filtered by a time pane. A
 * reload runs in two steps: BeginReloadFrame loads a page into _ostList using the time pane's
 * criteria and the toolbar's paging, then EndReloadFrame binds that list to the grid. Changes to
 * the out_sourced_task table are applied to the loaded page in place by PartialReload, which keeps
 * only records whose IsFinished is true. The time pane's Load handler configures the pane before
 * starting the first reload, and the grid layout is restored on Load and saved on every later
 * layout change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorneDex.Util;
using GalvaDor.Database;
using EvmeZa;
using GalvaDor.Util;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreFrame
{
    public partial class HistoryOutTaskFrame : Components.AsyncReloadableDataFrame
    {
        public HistoryOutTaskFrame()
        {
            InitializeComponent();

            this._gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            this._gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            this._colOrderEdit.OpenLink += _colOrderEdit_OpenLink;

            // Paging must be set before any reload, because BeginReloadFrame reads it and the
            // designer leaves it null.
            this._pagingToolbar.Paging = EvmeZa.Paging.Default;
            this._pagingToolbar.RequestReload += ReloadFrame;

            // The handler is detached while the pane is configured, so FilterChanged raised by
            // these setters cannot trigger reloads. One explicit ReloadFrame follows instead.
            this._timeFilterPane.Load += delegate
            {
                this._timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                this._timeFilterPane.EntityType = typeof(GalvaDor.Core.OutSourcedTask);
                this._timeFilterPane.ActiveColumnIndex = 0;
                this._timeFilterPane.ActiveRange = FilterPanes.TimeFilterPane.TimeRange.全部;
                this._timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };

            this.Load += this_Load;
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();

            // Only loads here; the grid is bound in EndReloadFrame.
            _ostList = this._db.LoadHistoryOutSourcedTasks(this._timeFilterPane.RemoteCriteria, this._pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _ostList;
            _gridView.bestFitColumns();

            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            // The table name must match the one PartialReload reads changes for.
            var tables = new HashSet<string>();
            tables.Add("out_sourced_task");
            return tables;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // BeginUpdate and EndUpdate bracket the loop so the grid redraws once for the whole
            // batch.
            _gridView.BeginUpdate();

            var changeList = changes.ChangesForTable("out_sourced_task");
            foreach (var change in changeList)
            {
                switch (change.Action)
			    {
                    case EvmeZa.TableChange.ActionCode.Add:
                        {
                            var newRecord = this._db.LoadOutSourcedTask(change.RecordId);
                            // Unfinished records are ignored. A full page drops its last row
                            // before the new one goes on top. For example, with PageSize 20 and 20
                            // rows loaded, row 19 is removed and the new record is inserted at 0,
                            // leaving 20.
                            if (newRecord.IsFinished)
                            {
                                this._pagingToolbar.Paging.ResultRecordCount++;

                                int lastIndex = this._ostList.Count - 1;
                                if (this._ostList.Count >= this._pagingToolbar.Paging.PageSize &&
                                    lastIndex >= 0 && lastIndex < this._ostList.Count)
                                {
                                    this._ostList.RemoveAt(lastIndex);
                                }

                                this._ostList.Insert(0, newRecord);
                            }
                        }
                        break;

                    case EvmeZa.TableChange.ActionCode.Remove:
                        {
                            // Records not on the current page give null here, and the count
                            // changes only when Remove reports a removal.
                            var item = this._ostList.FirstOrDefault(it => it.Id == change.RecordId);
                            if (this._ostList.Remove(item))
                                this._pagingToolbar.Paging.ResultRecordCount--;
                        }
                        break;

                    case EvmeZa.TableChange.ActionCode.Update:
                        {
                            var item = this._ostList.FirstOrDefault(it => it.Id == change.RecordId);
                            int index = this._ostList.IndexOf(item);
                            // Only rows on this page are refreshed. A reloaded record that is no
                            // longer finished is dropped, and the count is left unchanged.
                            if (index >= 0 && index < this._ostList.Count)
                            {
                                this._ostList.Remove(item);
                                item = this._db.LoadOutSourcedTask(change.RecordId);    // 读入内存
                                if (item.IsFinished)
                                    this._ostList.Insert(index, item);
                            }
                        }
                        break;
			    }
            }

            _gridView.EndUpdate();
        }

        private void this_Load(object sender, EventArgs e)
        {
            this._demoHintLabelItem.hide();
            this._pagingToolbarItem.show();
            this._gridView.restoreLayoutFromXml();
            // Attached only after the restore, so Layout events raised by restoring do not write
            // the layout straight back.
            this._gridView.Layout += _gridView_Layout;
        }

        void _timeFilterPane_FilterChanged(FilterPanes.TimeFilterPane sender, EventArgs e)
        {
            // A new filter changes the result set, so paging restarts at the first page.
            this._pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            this._gridView.saveLayoutToXml();
        }

        void _editMenuItem_Click(object sender, EventArgs e)
        {
            // Null when no row is focused or the row is not an OutSourcedTask.
            OutSourcedTask task = _gridView.GetFocusedRow() as OutSourcedTask;
            if (null != task)
            {
                TorneDex.Gui.CoreForm.OutSourcedTaskForm.PerformEdit(task.Id);
            }
            else
            {
                UiUtil.mbError(this, "当前记录已不存在，请按F5刷新数据表", "错误");
            }
        }

        void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        void _colOrderEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // EditValue is the OrderId cell. Setting Handled stops the editor's default link
            // opening.
            if (null != e.EditValue)
            {
                string orderId = e.EditValue.ToString();
                TorneDex.Gui.CoreForm.OrderForm.PerformEdit(orderId);
                e.Handled = true;
            }
        }
    }
}
