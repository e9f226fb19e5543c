/*
 * Dialog for editing one employee's permissions. Execute loads the employee and that user's
 * permissions into the embedded PermissionsFrame, then shows the form modally. Both copy buttons
 * replace the frame's four permission lists with lists picked in another dialog, and the group
 * copy also puts the picked position on the loaded employee. Saving writes all four lists in one
 * transaction and, after the commit, pushes them into SecurityStrategy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using TorneDex.Database;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreForm {
    /// <summary>
    /// 设置用户权限
    /// </summary>
    public partial class SetUserPermissionsForm : XtraForm {
        private Employee _employee;

        private readonly ILog _log = LogManager.GetLogger(typeof (SetUserPermissionsForm));

        public SetUserPermissionsForm() {
            InitializeComponent();

            _okButton.Click += _okButton_Click;
            _copyPermissionsFromUserRoleButton.Click += _copyPermissionsFromUserRoleButton_Click;
            _copyPermissionsFromUserButton.Click += _copyPermissionsFromUserButton_Click;
        }

        /// <summary>
        /// Returns true only after a successful save; employeePosition then holds the in-memory
        /// position of a loaded employee, which a group copy may have replaced, and is null otherwise.
        /// </summary>
        public static bool Execute(string userId, out string employeePosition) {
            var form = new SetUserPermissionsForm {
                _employee = DbManager.Database.LoadEmployee(userId)
            };

            form._permissionsFrame.LoadPermissions(CoreFrame.PermissionsFrame.Context.ForUser, userId);

            var result = form.ShowDialog() == DialogResult.OK;
            // The position is read from the in-memory employee, so a position picked through the
            // group copy is what the caller gets back.
            employeePosition = result && form._employee != null ? form._employee.Position : null;
            return result;
        }

        void _okButton_Click(object sender, EventArgs e) {
            var db = DbManager.Database;

            // All four lists are written inside one transaction, so a failure in any save rolls
            // back the others too.
            db.BeginTransaction(null);
            try {
                db.SaveGaps(_permissionsFrame.Gaps);
                db.SaveOaps(_permissionsFrame.Oaps);
                db.SavePaps(_permissionsFrame.Paps);
                db.SaveMaps(_permissionsFrame.Maps);

                db.Commit();

                // Setting OK closes the dialog once the handler returns, and SecurityStrategy is
                // updated only after the commit has gone through.
                DialogResult = DialogResult.OK;
                foreach (var gap in _permissionsFrame.Gaps) {
                    SecurityStrategy.Set(gap);
                }
                foreach (var oap in _permissionsFrame.Oaps) {
                    SecurityStrategy.Set(oap);
                }
                foreach (var pap in _permissionsFrame.Paps) {
                    SecurityStrategy.Set(pap);
                }
                foreach (var map in _permissionsFrame.Maps) {
                    SecurityStrategy.SetMiscPermission(map);
                }
            } catch (Exception x) {
                db.Rollback();
                // Resetting to None keeps the dialog open, so the user can retry the save or
                // cancel.
                DialogResult = DialogResult.None;

                _log.Error(@"保存员工权限失败", x);
                Util.UiUtil.mbError(this, x.Message, @"保存员工权限失败");
            }
        }

        void _copyPermissionsFromUserRoleButton_Click(object sender, EventArgs e) {
            IList<GlobalAccessPermission> geaps;
            IList<ObjectAccessPermission> oaps;
            IList<PropertyAccessPermission> paps;
            IList<MiscAccessPermission> maps;
            string position;
            if (EditUserRolePermissionsForm.SelectPermissionsForUser(_permissionsFrame.UserId, out position, out geaps, out oaps, out paps, out maps)) {
                _permissionsFrame.LoadPermissions(geaps, oaps, paps, maps);
                // With no loaded employee the picked position is dropped, while the copied
                // permissions still reach the frame.
                if (_employee != null) {
                    _employee.Position = position;
                }
            }
        }

        void _copyPermissionsFromUserButton_Click(object sender, EventArgs e) {
            IList<GlobalAccessPermission> geaps;
            IList<ObjectAccessPermission> oaps;
            IList<PropertyAccessPermission> paps;
            IList<MiscAccessPermission> maps;
            // Copying from another user changes no position; only the frame's lists are replaced,
            // and nothing is stored until the user saves.
            if (UsersPermissionsForm.SelectPermissions(_permissionsFrame.UserId, out geaps, out oaps, out paps, out maps)) {
                _permissionsFrame.LoadPermissions(geaps, oaps, paps, maps);
            }
        }
    }
}
