/*
 * Shows employees in a paged, read-only grid and lets the user create, edit or delete them and
 * change their permissions from the toolbar or the right-click menu. The current page is loaded
 * into _employees in BeginReloadFrame and bound to the grid in EndReloadFrame. A reload is started
 * by the refresh button, the paging toolbar, a successful create, a change to the employee table,
 * and the first Load. invalidateStates derives which actions are enabled from the security
 * permission for Employee and the focused row, and runs whenever focus or the security strategy
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDor.Core;
using GalvaDor.Util;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using TorneDex.Util;
using EvmeZa;
using TorneDex.Gui.CoreForm;
using log4net;
using GalvaDor.Components;
using TorneDex.Gui.Components;
using DevExpress.XtraBars;

namespace TorneDex.Gui.CoreFrame
{
    public partial class EmployeeFrame
        : AsyncReloadableDataFrame
    {
        public EmployeeFrame()
        {
            InitializeComponent();

            _createEmployeeAction.ItemClick += _createEmployeeAction_ItemClick;
            _editEmployeeAction.ItemClick += _editEmployeeAction_ItemClick;
            _removeEmployeeAction.ItemClick += _removeEmployeeAction_ItemClick;
            _setPermissionsAction.ItemClick += _setPermissionsAction_ItemClick;
            _editUserRolePermissionsAction.ItemClick += _editUserRolePermissionsAction_ItemClick;
            // Refresh is left out of invalidateStates, so it stays available whatever the
            // permissions are.
            _refreshAction.ItemClick += (sender, args) => ReloadFrame();

            _gridView.enableRowIndexInIndicator();
            
            _gridView.FocusedRowChanged += _gridView_FocusedRowChanged;
            _gridView.CustomDrawCell += _gridView_CustomDrawCell;
            _gridView.RowClick += _gridView_RowClick;
            _grid.MouseDoubleClick += _grid_MouseDoubleClick;

            // Paging must be set before the first reload, because BeginReloadFrame reads it to
            // choose which page to load.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            Load += this_Load;
        }


        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();

            // Passes a null filter, so the page is drawn from all employees.
            _employees = _db.LoadEmployees(null, _pagingToolbar.Paging);
        }
        protected override void EndReloadFrame()
        {
            _grid.DataSource = _employees;
            // Column widths are refit after each bind, because the grid's contents change with
            // every page.
            _gridView.bestFitColumns();

            base.EndReloadFrame();
        }
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            // A change to any table named here ends in PartialReload.
            var tables = new HashSet<string>();

            // 更新员工列表
            tables.Add("employee");

            return tables;
        }
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // 暂时简单处理，整体刷新就可以了
            ReloadFrame();
        }


        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show();
            
            // Layout is hooked only after the restore, so a Layout event raised by the restore
            // itself does not trigger a save.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;

            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribes on dispose so _db no longer calls into a frame that has been disposed.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;

            ReloadFrame();

        }
        
        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }
        private void _gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            invalidateStates();
        }
        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!SecurityStrategy.IsGranted(typeof(Employee), ObjectAccess.Read))
            {
                // Masks every cell, of every column, whenever Read access to Employee is not
                // granted.
                e.DisplayText = "*****";
            }
        }
        private void _gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles, such as the auto-filter row's, do not open the menu.
            if (e.RowHandle > -1 && e.Button == MouseButtons.Right)
            {
                // 点击表格右键，弹出员工操作菜单
                _popupMenu.ShowPopup(MousePosition);
            }
        }
        private void _grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Checking Enabled makes double-click obey the same permission rules as the Edit
            // button.
            if (_gridView.isFocusedRowDoubleClicked(e) && _editEmployeeAction.Enabled)
            {
                // 双击表格行，编辑选中员工
                _editEmployeeAction.PerformClick();
            }
        }

        private void _setPermissionsAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var employee = _gridView.GetFocusedRow() as Employee;
            if (employee != null)
            {
                // The password returned by the form is not used here.
                string newPassword;
                SetUserPermissionsForm.Execute(employee.Id, out newPassword);
            }
        }
        private void _editUserRolePermissionsAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditUserRolePermissionsForm.Edit();
        }

        private void _createEmployeeAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var employee = EmployeeForm.PerformCreate();
            if (employee != null)
            {
                ReloadFrame();
            }
        }
        private void _editEmployeeAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var employee = _gridView.GetFocusedRow() as Employee;
            if (employee != null)
            {
                // No reload follows an edit here, unlike create.
                EmployeeForm.PerformEdit(employee.Id);
            }
        }
        private void _removeEmployeeAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var employee = _gridView.GetFocusedRow() as Employee;
            if (employee != null)
            {
                // Administrators are refused before the user is asked to confirm, so no
                // confirmation dialog is shown for them.
                if (_db.IsAdmin(employee))
                {
                    UiUtil.mbInfo(this, "管理员不可删除", "提示");
                    return;
                }

                if (!UiUtil.mbOkCancel(this, "确实要删除选定员工?", "确认")) return;

                _db.BeginTransaction(null);
                try
                {
                    _db.DeleteEmployee(employee);
                    _db.Commit();

                    // The row is dropped from the grid only after Commit succeeds, so a failed
                    // delete leaves the list as it was.
                    _gridView.DeleteRow(_gridView.FocusedRowHandle);
                }
                catch (Exception ex)
                {
                    // Rolls back, logs the error and shows its message, and the row stays in the
                    // grid.
                    _db.Rollback();

                    _log.Error("删除选定员工失败", ex);
                    UiUtil.mbInfo(this, ex.Message, "删除选定员工失败");
                }
            }
        }
        private void invalidateStates()
        {
            var access = SecurityStrategy.GetObjectPermission(typeof(Employee));
            var curEmp = _gridView.GetFocusedRow() as Employee;

            _createEmployeeAction.Enabled = access.CanCreate;
            // Example: with full access and an administrator focused, create and edit are enabled
            // while remove and set-permissions are disabled.
            _editEmployeeAction.Enabled = access.CanWrite && curEmp != null;
            _removeEmployeeAction.Enabled = access.CanDelete && curEmp != null && !_db.IsAdmin(curEmp);

            _setPermissionsAction.Enabled = access.CanWrite && curEmp != null && !_db.IsAdmin(curEmp);

            // Repaints the grid so the masking in CustomDrawCell follows a permission change.
            _gridView.Invalidate();
        }


        /// <summary>
        /// Holds the page loaded in BeginReloadFrame until EndReloadFrame binds it to the grid.
        /// </summary>
        private EmployeeCollection _employees = new EmployeeCollection();

        private readonly ILog _log = LogManager.GetLogger(typeof(EmployeeFrame));
    }
}
