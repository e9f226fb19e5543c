/*
 * Lists unfinished processes in a read-only grid beside a navigation bar. The bar's four links
 * apply preset filters on the responsible person, and their captions carry counts. On load the
 * frame restores the saved grid layout, fills the grid through ReloadFrame, and subscribes to
 * database change notifications. A change touching "process" sets _isDataChanged; the frame
 * reloads at once if its tab page is in the foreground, otherwise when that tab is next selected.
 * Every layout change of the grid view is saved back, so column arrangement persists.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Util;
using DevExpress.XtraGrid.Columns;
using EvmeZa;
using TorneDex.Database;
using TorneDex.Util;


namespace TorneDex.Gui.CoreFrame
{
    public partial class ProcessTaskFrame : DevExpress.XtraEditors.XtraUserControl, TorneDex.Gui.Components.IReloadableFrame
    {
        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// Records which handlers are already attached, so repeated ReloadFrame calls never add a
        /// second LinkClicked handler.
        /// </summary>
        private readonly EventUniqueSubscriptionController _eventController = new EventUniqueSubscriptionController();

        public ProcessTaskFrame()
        {
            InitializeComponent();
            TorneDex.Util.GridViewExtensions.enableRowIndexInIndicator(_gridView);

            Load += this_Load;
        }

        public void ReloadFrame()
        {
            // Processes with a null or empty State are kept; only a State exactly equal to "完成" is
            // dropped, so the grid and every count below exclude those.
            var processes = _db.LoadProcesses()
                .Where(process => String.IsNullOrEmpty(process.State) || !process.State.Equals("完成"))
                .ToList();
            _grid.DataSource = processes;
            _gridView.bestFitColumns();

            // Counts come from the loaded list, not from the grid's active filter; e.g. 10
            // processes with 3 lacking HandledBy give captions with 10, 3 and 7.
            _listAllNavItem.Caption = String.Format("全部 ({0})",
                                                    processes.Count);
            _listUnassignedProcessesNavItem.Caption = String.Format("未安排工序 ({0})",
                                                                    processes.Count(p => String.IsNullOrEmpty(p.HandledBy)));
            _listAssignedProcessesNavItem.Caption = String.Format("已安排工序 ({0})",
                                                                  processes.Count(p => !String.IsNullOrEmpty(p.HandledBy)));
            _listProcessesAssignedToCurrentEmployeeNavItem.Caption = String.Format("当前责任工序 ({0})",
                                                                                   processes.Count(p => p.HandledBy == GalvaDor.Core.LoginInfo.Instance.Name));

            #region 事件绑定
            if (!_eventController.isEventSubscribed("_navBar.LinkClicked"))
            {
                _eventController.setEventSubscribed("_navBar.LinkClicked");

                // Each branch clears the active filter first, so only one preset filter is in
                // effect at a time.
                _navBar.LinkClicked += (sender, e) =>
                {
                    if (e.Link.Item == _listAllNavItem)
                    {
                        // 工序全部
                        _gridView.ActiveFilter.Clear();
                    }

                    if (e.Link.Item == _listUnassignedProcessesNavItem)
                    {
                        // 未安排工序
                        _gridView.ActiveFilter.Clear();
                        var filter = new ColumnFilterInfo("[HandledBy] = ''", "");
                        _gridView.ActiveFilter.Add(_colState, filter);
                    }

                    if (e.Link.Item == _listAssignedProcessesNavItem)
                    {
                        // 已安排工序
                        _gridView.ActiveFilter.Clear();
                        var filter = new ColumnFilterInfo("[HandledBy] <> ''", "");
                        _gridView.ActiveFilter.Add(_colState, filter);
                    }

                    if (e.Link.Item == _listProcessesAssignedToCurrentEmployeeNavItem)
                    {
                        // 当前责任工序
                        _gridView.ActiveFilter.Clear();
                        // Single quotes in the login name are doubled so it stays one string
                        // literal in the filter expression; a null name becomes empty.
                        var filter = new ColumnFilterInfo(
                            String.Format("[HandledBy] = '{0}'", (GalvaDor.Core.LoginInfo.Instance.Name ?? "").Replace("'", "''")),
                            "");
                        _gridView.ActiveFilter.Add(_colState, filter);
                    }
                };
            }
            #endregion
        }

        private void this_Load(object sender, EventArgs e)
        {
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;

            ReloadFrame();

            _db.Changed += _db_Changed;
            // Removing the handler on dispose stops change notifications from reaching a disposed
            // control.
            Disposed += (o, a) => _db.Changed -= _db_Changed;

            // Assumes the frame sits directly in an XtraTabPage inside an XtraTabControl; any
            // other parent makes these casts throw.
            var tabPage = (DevExpress.XtraTab.XtraTabPage)Parent;
            var tabControl = (DevExpress.XtraTab.XtraTabControl)tabPage.Parent;
            tabControl.SelectedPageChanged += (obj, args) =>
                                              {
                                                  var isTargetTabPage = (args.Page == tabPage);
                                                  // A change seen while the tab was hidden is applied
                                                  // when the user returns to it, then the flag is
                                                  // cleared.
                                                  if (_isDataChanged && isTargetTabPage)
                                                  {
                                                      ReloadFrame();
                                                      _isDataChanged = false;
                                                  }
                                              };
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        private bool _isDataChanged;

        private void _db_Changed(EvmeZa.DbChangeMap changes)
        {
            // OR-ing keeps a pending change remembered across later notifications that do not
            // mention "process".
            _isDataChanged = _isDataChanged || changes.Contains("process");

            var isForeground = ((DevExpress.XtraTab.XtraTabPage)Parent).isForeground();

            if (_isDataChanged && isForeground)
            {
                ReloadFrame();
                _isDataChanged = false;
            }
        }
    }
}
