/*
 * Builds a pick list of one client's standard processes, lets the user tick them one by one, all
 * at once or by category, and reads a discount ratio that must be above zero. Each StandardProcess
 * is copied into a ProcessRow in _rows, and _rows feeds the grid. The category combo is filled
 * from the rows' SortName values, and picking a category runs checkRows. On OK the ratio and the
 * ticked ids are checked and then published through ResultRatio and ResultStdProcessIds. A refused
 * choice keeps the dialog open, and no StandardProcess object is changed here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;
using GalvaDor.Util;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 批量应用折扣率：选择标准工序（可按工序分类整批选择）与折扣率，协议价 = 基准价 × 折扣率。
    /// The dialog only chooses; the caller applies the ratio to the processes whose ids it returns.
    /// </summary>
    public partial class ApplyDeductionRatioToStandardProcessesDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// First combo entry, and choosing it ticks every row. It is compared by value in
        /// _sortEdit_SelectedIndexChanged, so a real SortName equal to it would also tick
        /// everything.
        /// </summary>
        private const string ALL_SORTS = "（全部分类）";

        /// <summary>
        /// Kept so ShowDialog can open over it; it may be null.
        /// </summary>
        private readonly IWin32Window _owner;
        /// <summary>
        /// Row copies made in the constructor; ticking in the grid changes only these rows, never
        /// the StandardProcess objects.
        /// </summary>
        private readonly BindingList<ProcessRow> _rows = new BindingList<ProcessRow>();

        public ApplyDeductionRatioToStandardProcessesDialog(IWin32Window owner, BindingList<StandardProcess> stdProcesses, string clientName)
        {
            InitializeComponent();

            _owner = owner;
            Text = string.Format("批量应用折扣率 - {0}", clientName);
            // A null list gives an empty grid and a combo holding only ALL_SORTS.
            if (stdProcesses != null)
            {
                foreach (StandardProcess stdProcess in stdProcesses)
                {
                    _rows.Add(new ProcessRow(stdProcess));
                }
            }
            _processGrid.DataSource = _rows;

            var sorts = new List<string> { ALL_SORTS };
            // Blank category names are dropped and duplicates collapse in first-seen order. For
            // example, rows A, A/B, A and one without a category give ALL_SORTS, A, A/B.
            sorts.AddRange(_rows.Select(row => row.SortName).Where(name => !string.IsNullOrEmpty(name)).Distinct());
            _sortEdit.fillCombo(sorts);

            // Attached only after the combo is filled, so filling it cannot run the category
            // handler.
            _sortEdit.SelectedIndexChanged += _sortEdit_SelectedIndexChanged;
            // Select all and select none reuse checkRows with constant predicates.
            _selectAllButton.Click += (sender, e) => checkRows(row => true);
            _selectNoneButton.Click += (sender, e) => checkRows(row => false);
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// 折扣率，例如 0.8 即按基准价八折
        /// </summary>
        public double ResultRatio { get; private set; }

        /// <summary>
        /// 选中的标准工序编号
        /// </summary>
        public IList<string> ResultStdProcessIds { get; private set; } = new List<string>();

        /// <summary>
        /// Shown over the owner given to the constructor.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return _owner != null ? base.ShowDialog(_owner) : base.ShowDialog();
        }

        /// <summary>
        /// Choosing a category ticks exactly the processes of that category.
        /// </summary>
        private void _sortEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sort = _sortEdit.EditValue as string;
            // An empty selection leaves the ticks as they are.
            if (string.IsNullOrEmpty(sort))
            {
                return;
            }
            // Ticks are replaced, not added. Picking A/B after A unticks the A rows.
            checkRows(row => sort == ALL_SORTS || row.SortName == sort);
        }

        private void checkRows(Func<ProcessRow, bool> isChecked)
        {
            // Posts any tick still held in the cell editor before the loop sets every row, so the
            // editor does not keep a stale value.
            _processGridView.PostEditor();
            foreach (ProcessRow row in _rows)
            {
                row.Selected = isChecked(row);
            }
            // ProcessRow raises no change notifications, so the view is refreshed by hand to show
            // the new ticks.
            _processGridView.RefreshData();
        }

        /// <summary>
        /// The OK button's DialogResult is applied before Click, so a refused choice resets it to
        /// None and the dialog stays open.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            // Posts the cell editor so a tick that was just clicked is counted below.
            _processGridView.PostEditor();
            double ratio;
            // A null EditValue becomes an empty string and fails to parse. Zero and negative
            // values fail isGreaterThan(0). For example, 0.8 passes, while 0 and abc fail.
            if (!double.TryParse(Convert.ToString(_ratioEdit.EditValue), out ratio) || !ratio.isGreaterThan(0))
            {
                UiUtil.ShowBalloonText(_ratioEdit, "输入有误", "“折扣率”必须为大于零的数值，例如 0.8", ToolTipIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            // Ids come back in grid row order.
            List<string> ids = _rows.Where(row => row.Selected).Select(row => row.Id).ToList();
            if (ids.Count == 0)
            {
                UiUtil.ShowBalloonText(_processGrid, "输入有误", "请至少选择一道工序", ToolTipIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            // Both results are set only after both checks pass, so a cancelled dialog leaves
            // ResultRatio at 0 and ResultStdProcessIds empty.
            ResultRatio = ratio;
            ResultStdProcessIds = ids;
        }

        /// <summary>
        /// One grid row: a standard process with its tick.
        /// </summary>
        private class ProcessRow
        {
            public ProcessRow(StandardProcess stdProcess)
            {
                Id = stdProcess.Id;
                Name = stdProcess.Name;
                Specification = stdProcess.Specification;
                BasePrice = stdProcess.BasePrice;
                NegotiatedPrice = stdProcess.NegotiatedPrice;
                // The category is the master name alone when there is no sub name, otherwise
                // master/sub; for example, A and B give A/B.
                SortName = string.IsNullOrEmpty(stdProcess.SortSubName)
                    ? stdProcess.SortMastName
                    : stdProcess.SortMastName + "/" + stdProcess.SortSubName;
            }

            /// <summary>
            /// The only writable column, and it starts unticked.
            /// </summary>
            public bool Selected { get; set; }

            public string Id { get; private set; }

            public string SortName { get; private set; }

            public string Name { get; private set; }

            public string Specification { get; private set; }

            public double BasePrice { get; private set; }

            public double NegotiatedPrice { get; private set; }
        }
    }
}
