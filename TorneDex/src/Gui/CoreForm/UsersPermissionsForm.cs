/*
 * Shows a modal list of employees, leaving out id '0' and the given user, and displays the focused
 * employee's permissions read-only in the permissions frame. After the dialog closes, the frame's
 * four permission lists are read through getCopyFor(userId), and the method returns true only when
 * the dialog ended with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDor.Core;

using DxGrid = DevExpress.XtraGrid;
using DxGridView = DevExpress.XtraGrid.Views.Grid;
using TorneDex.Gui.CoreFrame;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 选择员工组权限窗口。
    /// </summary>
    public partial class UsersPermissionsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private: the form is only built by SelectPermissions. The OK button stays disabled until
        /// the focus handler sees a data row.
        /// </summary>
        private UsersPermissionsForm()
        {
            this.InitializeComponent();
            this._userGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(_userGridView_FocusedRowChanged);
            this._okButton.Enabled = false;
        }
        public static bool SelectPermissions(string userId,
            out IList<GlobalAccessPermission> gaps,
            out IList<ObjectAccessPermission> oaps,
            out IList<PropertyAccessPermission> paps,
            out IList<MiscAccessPermission> maps)
        {
            UsersPermissionsForm form = new UsersPermissionsForm();

            form.Text = "批量选择权限（按员工选定）"; 
            form._userGridView.OptionsBehavior.Editable = false;
            form._permissionsFrame.IsEditable = false;
            form._okButton.Text = "选定";

            // Backslashes are doubled before quotes, so the added quote escapes aren't escaped
            // again; a null id becomes empty. Example: O'B becomes O''B inside the quoted literal.
            string safeUserId = (userId ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
            form._userGrid.DataSource = TorneDex.Database.DbManager.Database.QueryFormat("SELECT * FROM `employee` WHERE `employee_id` != '0' AND `employee_id` != '{0}'", safeUserId);
            // Focus moves to int.MinValue first, so that setting row 0 afterwards is a change and
            // raises FocusedRowChanged for it.
            form._userGridView.FocusedRowHandle = int.MinValue;
            if (form._userGridView.RowCount > 0)
            {
                form._userGridView.FocusedRowHandle = 0;
            }
            DialogResult result = form.ShowDialog();

            // The lists are read whatever the dialog result, so callers must check the return
            // value.
            gaps = form._permissionsFrame.Gaps.getCopyFor(userId);
            oaps = form._permissionsFrame.Oaps.getCopyFor(userId);
            paps = form._permissionsFrame.Paps.getCopyFor(userId);
            maps = form._permissionsFrame.Maps.getCopyFor(userId);

            return (result == DialogResult.OK);
        }

        /// <summary>
        /// With no focused data row, the frame loads for a null id and OK is disabled.
        /// </summary>
        private void _userGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow row = this._userGridView.GetFocusedDataRow();
            string userId = (row != null) ? row["employee_id"].ToString() : null;
            this._permissionsFrame.LoadPermissions(PermissionsFrame.Context.ForUser, userId);
            this._okButton.Enabled = (row != null);
        }
    }
}
