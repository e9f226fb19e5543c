/*
 * Builds a filter from conditions the user adds one at a time: a column from Columns, a comparison
 * that fits the column's type, and a typed value. Each added condition goes into a locked list and
 * into the list box at the same position, so removing by the selected index keeps the two in step.
 * FilterCriteria copies that list under the lock and joins the copies with And. Every add, remove
 * or clear raises FilterChanged so listeners can read FilterCriteria again. Columns must be filled
 * before the control loads, because OnLoad copies them into the column choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TorneDex.Gui.FilterPanes
{
    /// <summary>
    /// 组合查询面板：按所选字段、比较方式和值添加条件，各条件以 And 组合成 FilterCriteria。
    /// </summary>
    public class CustomFilterPane : XtraUserControl
    {
        /// <summary>
        /// Comparisons offered for text columns; EqualsValue is the criteria form, {0} the
        /// property and ? the value.
        /// </summary>
        private static readonly FilterEqualsCollection StringEquals = new FilterEqualsCollection
        {
            new FilterEqual { EqualsName = "包含", EqualsValue = "Contains({0}, ?)" },
            new FilterEqual { EqualsName = "等于", EqualsValue = "{0} = ?" },
            new FilterEqual { EqualsName = "开头是", EqualsValue = "StartsWith({0}, ?)" },
            new FilterEqual { EqualsName = "不等于", EqualsValue = "{0} <> ?" },
        };

        /// <summary>
        /// Comparisons offered for number columns.
        /// </summary>
        private static readonly FilterEqualsCollection NumberEquals = new FilterEqualsCollection
        {
            new FilterEqual { EqualsName = "=", EqualsValue = "{0} = ?" },
            new FilterEqual { EqualsName = ">", EqualsValue = "{0} > ?" },
            new FilterEqual { EqualsName = ">=", EqualsValue = "{0} >= ?" },
            new FilterEqual { EqualsName = "<", EqualsValue = "{0} < ?" },
            new FilterEqual { EqualsName = "<=", EqualsValue = "{0} <= ?" },
            new FilterEqual { EqualsName = "<>", EqualsValue = "{0} <> ?" },
        };

        /// <summary>
        /// One condition the user added: column, comparison and the value (a string, or a double
        /// for number columns).
        /// </summary>
        private class Condition
        {
            public FilterColumn Column;
            public FilterEqual Equal;
            public object Value;

            /// <summary>
            /// The bracketed field name replaces {0}, and Value is passed as the parameter for ?,
            /// so the value is never pasted into the criteria text; for example, a column with
            /// field Price and comparison "&gt;" gives "[Price] &gt; ?" bound to 12.5.
            /// </summary>
            public CriteriaOperator ToCriteria()
            {
                string criteria = string.Format(Equal.EqualsValue, "[" + Column.FieldName + "]");
                return CriteriaOperator.Parse(criteria, Value);
            }

            /// <summary>
            /// This is the text the list box shows for the condition; a double is formatted in the
            /// current culture, so it shows the local decimal separator.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} {1} {2}", Column.Text, Equal.EqualsName,
                    Convert.ToString(Value, CultureInfo.CurrentCulture));
            }
        }

        private readonly FilterColumnCollection _columns = new FilterColumnCollection();
        /// <summary>
        /// The conditions the list shows, kept apart from the list box because list frames read
        /// FilterCriteria on a worker thread.
        /// </summary>
        private readonly List<Condition> _conditions = new List<Condition>();

        private LabelControl _columnLabel;
        private ComboBoxEdit _columnEdit;
        private ComboBoxEdit _equalEdit;
        private TextEdit _valueEdit;
        private SimpleButton _addButton;
        private ListBox _conditionList;
        private SimpleButton _removeButton;
        private SimpleButton _clearButton;

        public event EventHandler FilterChanged;

        public CustomFilterPane()
        {
            InitializeComponent();

            _columnEdit.SelectedIndexChanged += _columnEdit_SelectedIndexChanged;
            _addButton.Click += _addButton_Click;
            _removeButton.Click += _removeButton_Click;
            _clearButton.Click += _clearButton_Click;
            // Pressing Enter in the value box works the same as clicking the add button, with all
            // of its checks.
            _valueEdit.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                    _addButton_Click(_addButton, EventArgs.Empty);
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FilterColumnCollection Columns
        {
            get { return _columns; }
        }

        [DefaultValue(null)]
        public Type EntityType { get; set; }

        /// <summary>
        /// All added conditions joined by And; null when there are none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CriteriaOperator FilterCriteria
        {
            // The list is copied under the lock and the criteria are built outside it, so a worker
            // thread can read while the UI thread adds or removes conditions; result starts as
            // null and stays null when there is nothing to join.
            get
            {
                CriteriaOperator result = null;
                Condition[] conditions;
                lock (_conditions)
                {
                    conditions = _conditions.ToArray();
                }
                foreach (Condition condition in conditions)
                {
                    result = CriteriaOperator.And(result, condition.ToCriteria());
                }
                return result;
            }
        }

        protected virtual void OnFilterChanged()
        {
            if (FilterChanged != null)
                FilterChanged(this, EventArgs.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The designer adds the columns after construction, so the choice is filled here.
            _columnEdit.Properties.Items.Clear();
            foreach (FilterColumn column in _columns)
            {
                _columnEdit.Properties.Items.Add(column);
            }
            // Moving from -1 to 0 raises SelectedIndexChanged, which the constructor has already
            // hooked, so the comparison box gets filled; with no columns both boxes stay empty and
            // the add button does nothing.
            _columnEdit.SelectedIndex = _columns.Count > 0 ? 0 : -1;
            base.OnLoad(e);
        }

        #region Event Handlers

        /// <summary>
        /// The comparisons are rebuilt on each column change: text columns get StringEquals, all
        /// others NumberEquals, and the first entry is preselected; with no column selected the
        /// comparison box stays empty.
        /// </summary>
        private void _columnEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterColumn column = _columnEdit.SelectedItem as FilterColumn;
            _equalEdit.Properties.Items.Clear();
            if (column != null)
            {
                foreach (FilterEqual equal in column.IsString ? StringEquals : NumberEquals)
                {
                    _equalEdit.Properties.Items.Add(equal);
                }
                _equalEdit.SelectedIndex = 0;
            }
        }

        private void _addButton_Click(object sender, EventArgs e)
        {
            FilterColumn column = _columnEdit.SelectedItem as FilterColumn;
            FilterEqual equal = _equalEdit.SelectedItem as FilterEqual;
            // The value is trimmed, so input made only of spaces counts as empty and is rejected
            // together with a missing column or comparison.
            string text = _valueEdit.Text == null ? string.Empty : _valueEdit.Text.Trim();
            if (column == null || equal == null || text.Length == 0)
                return;

            object value = text;
            if (!column.IsString)
            {
                double number;
                // The current culture is tried first, then the invariant culture; under a culture
                // with a comma decimal, "1.5" fails the first parse because Float does not allow
                // group separators, and the invariant parse gives 1.5.
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                    && !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    // Not a number: the condition is not added and the text stays for correction.
                    _valueEdit.Focus();
                    return;
                }
                value = number;
            }

            // The condition is added to _conditions and to the list box in the same order, because
            // remove uses one index for both.
            Condition added = new Condition { Column = column, Equal = equal, Value = value };
            lock (_conditions)
            {
                _conditions.Add(added);
            }
            _conditionList.Items.Add(added);
            _valueEdit.Text = string.Empty;
            OnFilterChanged();
        }

        private void _removeButton_Click(object sender, EventArgs e)
        {
            // The list box selection is also used as the index into _conditions, which is only
            // valid because every change is made to both lists together.
            int index = _conditionList.SelectedIndex;
            if (index < 0)
                return;
            lock (_conditions)
            {
                _conditions.RemoveAt(index);
            }
            _conditionList.Items.RemoveAt(index);
            OnFilterChanged();
        }

        private void _clearButton_Click(object sender, EventArgs e)
        {
            // An empty list returns early, so FilterChanged is never raised when nothing has
            // changed.
            if (_conditionList.Items.Count == 0)
                return;
            lock (_conditions)
            {
                _conditions.Clear();
            }
            _conditionList.Items.Clear();
            OnFilterChanged();
        }

        #endregion

        private void InitializeComponent()
        {
            _columnLabel = new LabelControl();
            _columnEdit = new ComboBoxEdit();
            _equalEdit = new ComboBoxEdit();
            _valueEdit = new TextEdit();
            _addButton = new SimpleButton();
            _conditionList = new ListBox();
            _removeButton = new SimpleButton();
            _clearButton = new SimpleButton();
            SuspendLayout();

            const AnchorStyles stretch = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            _columnLabel.Location = new Point(6, 9);
            _columnLabel.Name = "_columnLabel";
            _columnLabel.Text = "字段";

            _columnEdit.Anchor = stretch;
            _columnEdit.Location = new Point(40, 6);
            _columnEdit.Name = "_columnEdit";
            _columnEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _columnEdit.Size = new Size(143, 20);
            _columnEdit.TabIndex = 0;

            _equalEdit.Location = new Point(6, 34);
            _equalEdit.Name = "_equalEdit";
            _equalEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _equalEdit.Size = new Size(64, 20);
            _equalEdit.TabIndex = 1;

            _valueEdit.Anchor = stretch;
            _valueEdit.Location = new Point(76, 34);
            _valueEdit.Name = "_valueEdit";
            _valueEdit.Size = new Size(107, 20);
            _valueEdit.TabIndex = 2;

            _addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _addButton.Location = new Point(123, 60);
            _addButton.Name = "_addButton";
            _addButton.Size = new Size(60, 22);
            _addButton.TabIndex = 3;
            _addButton.Text = "添加条件";

            _conditionList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _conditionList.IntegralHeight = false;
            _conditionList.Location = new Point(6, 88);
            _conditionList.Name = "_conditionList";
            _conditionList.Size = new Size(177, 84);
            _conditionList.TabIndex = 4;

            _removeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _removeButton.Location = new Point(57, 178);
            _removeButton.Name = "_removeButton";
            _removeButton.Size = new Size(60, 22);
            _removeButton.TabIndex = 5;
            _removeButton.Text = "删除";

            _clearButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _clearButton.Location = new Point(123, 178);
            _clearButton.Name = "_clearButton";
            _clearButton.Size = new Size(60, 22);
            _clearButton.TabIndex = 6;
            _clearButton.Text = "清空";

            Controls.Add(_columnLabel);
            Controls.Add(_columnEdit);
            Controls.Add(_equalEdit);
            Controls.Add(_valueEdit);
            Controls.Add(_addButton);
            Controls.Add(_conditionList);
            Controls.Add(_removeButton);
            Controls.Add(_clearButton);
            Name = "CustomFilterPane";
            Size = new Size(189, 206);
            ResumeLayout(false);
        }
    }
}
