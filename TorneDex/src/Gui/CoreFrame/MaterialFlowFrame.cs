/*
 * Shows one page of material flow records in a grid, limited by a time filter on the left and a
 * paging toolbar above the grid. On load the time filter is set to today on its first column
 * before the first reload runs. A reload is split in two: BeginReloadFrame queries the database
 * with the filter's criteria and the current page, and EndReloadFrame binds the result to the
 * grid. When the material_flow table changes, PartialReload patches the loaded page row by row
 * instead of running a full query. Double-clicking a row opens that record for editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using GalvaDor.Core;
using GalvaDor.Components;
using GalvaDor.Database;
using GalvaDor.Util;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    public partial class MaterialFlowFrame : AsyncReloadableDataFrame
    {
		public MaterialFlowFrame()
		{
			InitializeComponent();

			_gridView.enableRowIndexInIndicator();
            _grid.MouseDoubleClick += new MouseEventHandler(_grid_MouseDoubleClick);

            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += new Action(ReloadFrame);

            Load += delegate 
            {
                // The handler is detached while the pane is configured, so setting these
                // properties cannot start a reload; the single ReloadFrame call below loads the
                // data once.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(MaterialFlow);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };
		}

        /// <summary>
        /// Holds the page currently shown. BeginReloadFrame fills it, EndReloadFrame binds it, and
        /// PartialReload edits it in place.
        /// </summary>
        MaterialFlowCollection _materialFlows = new MaterialFlowCollection();

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // Only the page chosen by the paging toolbar is fetched, within the selected time
            // range.
            _materialFlows = _db.LoadMaterialFlows(_timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            // This collection replaces the designer's BindingSource as the grid's data source.
            _grid.DataSource = _materialFlows;
            _gridView.bestFitColumns();

            base.EndReloadFrame();
        }

        #region 自动刷新数据相关方法
        /// <summary>
        /// Names the only table whose changes this frame watches.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            HashSet<string> tables = new HashSet<string>();
            tables.Add("material_flow");
            return tables;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // BeginUpdate and EndUpdate batch all row edits into one grid refresh.
            _gridView.BeginUpdate();
            changes.ChangesForTable("material_flow").ForEach(it =>
            {
                switch (it.Action)
                {
                    case EvmeZa.TableChange.ActionCode.Add:
                        {
                            // A full page keeps its length: the last row is dropped and the new
                            // record goes on top, so a page of 20 stays at 20. A page with room
                            // drops nothing and grows by one.
                            _pagingToolbar.Paging.ResultRecordCount++;
                            if (_materialFlows.Count >= _pagingToolbar.Paging.PageSize && _materialFlows.Count > 0)
                            {
                                _materialFlows.RemoveAt(_materialFlows.Count - 1);
                            }
                            _materialFlows.Insert(0, _db.LoadMaterialFlow(it.RecordId, false));
                        }
                        break;

                    case EvmeZa.TableChange.ActionCode.Remove:
                        {
                            // A record that is not on this page yields null here, so the total
                            // count is lowered only when Remove reports success.
                            MaterialFlow delItem = _materialFlows.FirstOrDefault(o => o.Id == it.RecordId);
                            if (_materialFlows.Remove(delItem))
                            {
                                _pagingToolbar.Paging.ResultRecordCount--;
                            }
                        }
                        break;

                    case EvmeZa.TableChange.ActionCode.Update:
                        {
                            MaterialFlow refItem = _materialFlows.FirstOrDefault(o => o.Id == it.RecordId);
                            // An update to a record off this page gives -1 and is ignored;
                            // otherwise the fresh record goes back at the same index, so row order
                            // is kept.
                            int pos = _materialFlows.IndexOf(refItem);
                            if (pos >= 0)
                            {
                                _materialFlows.Remove(refItem);
                                _materialFlows.Insert(pos, _db.LoadMaterialFlow(it.RecordId, false));
                            }
                        }
                        break;
                }
            });
            
            _gridView.EndUpdate();
        }
        #endregion

        #region 私有方法
        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // A new filter can shrink the result, so paging restarts at the first page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }
        #endregion

        private void _grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only double-clicks on the focused row count, and the cast check skips a focused row
            // that is not a MaterialFlow.
            if (_gridView.isFocusedRowDoubleClicked(e))
            {
                MaterialFlow materialFlow = _gridView.GetFocusedRow() as MaterialFlow;
                if (materialFlow != null)
                {
                    MaterialFlowForm.PerformEdit(materialFlow.Id);
                }
            }
        }
    }
}
