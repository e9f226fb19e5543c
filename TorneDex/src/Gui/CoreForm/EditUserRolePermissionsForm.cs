/*
 * Makes the permissions editor a DevExpress form and gives all its instances one shared database
 * handle.
 */
using GalvaDor.Core;
using GalvaDor.Database;

using TorneDex.Database;
using TorneDex.Gui.CoreFrame;
using TorneDex.Util;
using EvmeZa;

namespace TorneDex.Gui.CoreForm {
    public partial class EditUserRolePermissionsForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Read once when the type initializes; the other part casts it to MySqlDatabase for
        /// queries and transactions.
        /// </summary>
        private static readonly EvmeZa _db = TorneDex.Database.DbManager.Database;
    }
}
