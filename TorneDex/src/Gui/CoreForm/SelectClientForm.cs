/*
 * Shows a modal grid of clients loaded from the database, leaving out any whose Id is in an
 * exclusion list, and returns the one the user picks. Each focus change copies the focused row
 * into _result. Double-click and the OK button both go through _okButton_Click, which closes with
 * OK only when a client is focused.
 */
using System;
using System.Collections.Generic;
using GalvaDor.Core;
using TorneDex.Util;
using EvmeZa;
using TorneDex.Database;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 选择客户
    /// </summary>
    public partial class SelectClientForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly EvmeZa _db = DbManager.Database;
        private Client _result;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectClientForm()
        {
            InitializeComponent();
            _gridView.FocusedRowChanged += (sender, e) =>
                _result = _gridView.GetFocusedRow() as Client;
            _grid.MouseDoubleClick += (sender, e) => _okButton.PerformClick();
            _okButton.Click += new EventHandler(_okButton_Click);
        }

        /// <summary>
        /// 执行选择
        /// </summary>
        /// <param name="excludeList">需要排除的客户Id列表</param>
        /// <returns>选中的客户</returns>
        public Client Execute(IEnumerable<string> excludeList)
        {
            var clients = _db.LoadClients(null, null);
            if (excludeList != null)
            {
                foreach (var item in excludeList)
                {
                    // Walks backwards so RemoveAt does not shift rows not yet checked, and removes
                    // every match: for [A, B, A] and item A, i=2 and i=0 go, leaving [B].
                    for (int i = clients.Count - 1; i >= 0; i--)
                        if (clients[i].Id.Equals(item))
                            clients.RemoveAt(i);
                }
            }
            _grid.DataSource = clients;
            _gridView.bestFitColumns();
            ShowDialog();
            // Cancel or closing the window gives a non-OK result, so null comes back even when a
            // row was focused.
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
                return null;
            return _result;
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // None keeps the dialog open, so a click with no client focused does nothing.
            DialogResult = _result == null ?
                System.Windows.Forms.DialogResult.None :
                System.Windows.Forms.DialogResult.OK;
        }
    }
}
