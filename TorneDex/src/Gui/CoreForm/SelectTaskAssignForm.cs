/*
 * Lets a user with the task-assignment right set the responsible person of every process of an
 * order, either cell by cell in a grid or in bulk for the selected rows. TaskAssign flattens the
 * order's tasks into one process list, snapshots each HandledBy into _formerHandlers, binds the
 * list to the grid and shows the dialog modally. Grid edits go straight into the Process objects.
 * OK saves only the changed processes in one transaction, and any other close writes the snapshot
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 任务指派：为订单的各道工序指定责任人
    /// </summary>
    public partial class SelectTaskAssignForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly EvmeZa _db = DbManager.Database;
        private readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(SelectTaskAssignForm));

        private Order _order;
        private List<Process> _processes;
        /// <summary>
        /// Each process's responsible person as it was loaded, to find what changed and to put it
        /// back when the dialog is cancelled.
        /// </summary>
        private readonly Dictionary<Process, string> _formerHandlers = new Dictionary<Process, string>();

        public SelectTaskAssignForm()
        {
            InitializeComponent();

            // Employee names are loaded once per form and given to both the grid column's editor
            // and the bulk picker, so both offer the same list.
            List<string> names = _db.LoadSafeEmployees().Select(employee => employee.Name).ToList();
            _colHandledByEdit.Items.AddRange(names);
            _employeeEdit.fillCombo(names);

            _assignSelectedButton.Click += _assignSelectedButton_Click;
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// 指派订单的工序，确定时保存各工序的责任人
        /// </summary>
        public void TaskAssign(Order order)
        {
            if (order == null)
            {
                return;
            }
            if (!SecurityStrategy.IsGranted(GlobalAccess.AssignTask))
            {
                UiUtil.mbError(this, "当前账号没有任务指派权限", "错误");
                return;
            }

            _order = order;
            // The list spans every task of the order, in task order; Cast throws if any item of
            // AllProcesses is not a Process.
            _processes = order.AllTasks.SelectMany(task => task.AllProcesses.Cast<Process>()).ToList();
            foreach (Process process in _processes)
            {
                // The snapshot is taken before the grid is bound, because the grid writes edits
                // directly into these objects.
                _formerHandlers[process] = process.HandledBy;
            }
            Text = string.Format("任务指派 - {0} {1}", order.Id, order.Name);
            _orderLabel.Text = string.Format("订单：{0}    名称：{1}    客户：{2}", order.Id, order.Name, order.ClientName);
            _processGrid.DataSource = _processes;

            // Any result other than OK sets each HandledBy back to its snapshot, so unsaved grid
            // edits do not stay in the order's objects.
            if (ShowDialog() != DialogResult.OK)
            {
                foreach (Process process in _processes)
                {
                    process.HandledBy = _formerHandlers[process];
                }
            }
        }

        private void _assignSelectedButton_Click(object sender, EventArgs e)
        {
            // The picker text is trimmed, so a name of only spaces counts as empty and is refused
            // with a balloon.
            string name = _employeeEdit.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                UiUtil.ShowBalloonText(_employeeEdit, "输入有误", "请选择责任人", ToolTipIcon.Error);
                return;
            }
            // Commits a cell still being edited, so its value is written before the bulk
            // assignment overwrites the selected rows.
            _processGridView.PostEditor();
            foreach (int rowHandle in _processGridView.GetSelectedRows())
            {
                // Row handles that give no Process are skipped.
                var process = _processGridView.GetRow(rowHandle) as Process;
                if (process != null)
                {
                    process.HandledBy = name;
                }
            }
            _processGridView.RefreshData();
        }

        /// <summary>
        /// Only the processes whose responsible person changed are saved, in one transaction. The
        /// OK button's DialogResult is reset to None when the save fails, so the dialog stays open.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            _processGridView.PostEditor();
            // Null and empty count as the same person: a process loaded with null that now shows
            // an empty string is not saved.
            List<Process> changed = _processes.Where(process => (process.HandledBy ?? "") != (_formerHandlers[process] ?? "")).ToList();
            if (changed.Count == 0)
            {
                // With no change, no transaction is opened and nothing is written.
                return;
            }

            _db.BeginTransaction(_order);
            try
            {
                foreach (Process process in changed)
                {
                    _db.SaveProcess(process);
                }
                _db.Commit();
                foreach (Process process in changed)
                {
                    // After the commit the snapshot holds the saved values, so the restore in
                    // TaskAssign leaves them in place.
                    _formerHandlers[process] = process.HandledBy;
                }
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("任务指派失败", ex);
                UiUtil.mbError(this, ex.Message, "任务指派失败");
                DialogResult = DialogResult.None;
            }
        }
    }
}
