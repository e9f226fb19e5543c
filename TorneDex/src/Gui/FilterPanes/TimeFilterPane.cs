using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;

namespace TorneDex.Gui.FilterPanes
{
    /// <summary>
    /// 时间筛选面板：选择时间字段与时间范围，得到本地（表格）与远程（数据库）两种筛选条件。
    /// </summary>
    public class TimeFilterPane : XtraUserControl
    {
        /// <summary>
        /// 时间范围。全部 means no time condition at all.
        /// </summary>
        public enum TimeRange
        {
            全部,
            今天,
            昨天,
            本周,
            上周,
            本月,
            上月,
            本年,
            去年,
            自定义
        }

        public delegate void FilterChangedEventHandler(TimeFilterPane sender, EventArgs e);

        /// <summary>
        /// 可筛选的时间字段。FieldName is the entity's property name; the database column is
        /// taken from EntityType's FieldName attribute when an entity type is set.
        /// </summary>
        public class TimeColumn
        {
            public TimeColumn()
            {
            }

            public TimeColumn(string fieldName, string text)
            {
                FieldName = fieldName;
                Text = text;
            }

            public string FieldName { get; set; }
            public string Text { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Tells the owning pane about every change, so the column choice follows the list.
        /// </summary>
        public class TimeColumnCollection : Collection<TimeColumn>
        {
            internal event Action Changed;

            protected override void InsertItem(int index, TimeColumn item)
            {
                base.InsertItem(index, item);
                OnChanged();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                OnChanged();
            }

            protected override void SetItem(int index, TimeColumn item)
            {
                base.SetItem(index, item);
                OnChanged();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                OnChanged();
            }

            private void OnChanged()
            {
                if (Changed != null)
                    Changed();
            }
        }

        /// <summary>
        /// Bounds used for 全部 by callers that read StartTime/EndTime directly; both lie inside
        /// the range MySQL accepts for DATETIME.
        /// </summary>
        private static readonly DateTime MinTime = new DateTime(1900, 1, 1);
        private static readonly DateTime MaxTime = new DateTime(9999, 12, 31);

        private readonly TimeColumnCollection _columns = new TimeColumnCollection();
        private int _activeColumnIndex = -1;
        private TimeRange _activeRange = TimeRange.全部;
        /// <summary>
        /// Set while the pane itself writes into its editors, so their change events do not come
        /// back as user choices.
        /// </summary>
        private bool _updatingEditors;
        /// <summary>
        /// The custom range as the date editors show it. Kept in fields because list frames read
        /// the criteria on a worker thread, where the editors must not be touched.
        /// </summary>
        private DateTime _customStart;
        private DateTime _customLastDay;

        private LabelControl _columnLabel;
        private ComboBoxEdit _columnEdit;
        private LabelControl _rangeLabel;
        private ComboBoxEdit _rangeEdit;
        private LabelControl _startLabel;
        private DateEdit _startEdit;
        private LabelControl _endLabel;
        private DateEdit _endEdit;

        public event FilterChangedEventHandler FilterChanged;

        public TimeFilterPane()
        {
            InitializeComponent();

            foreach (TimeRange range in Enum.GetValues(typeof(TimeRange)))
            {
                _rangeEdit.Properties.Items.Add(range);
            }

            _columns.Changed += refreshColumnItems;
            _columnEdit.SelectedIndexChanged += _columnEdit_SelectedIndexChanged;
            _rangeEdit.SelectedIndexChanged += _rangeEdit_SelectedIndexChanged;
            _startEdit.EditValueChanged += dateEdit_EditValueChanged;
            _endEdit.EditValueChanged += dateEdit_EditValueChanged;

            updateEditors();
        }

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TimeColumnCollection Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// The entity whose FieldName attributes give the database columns for RemoteCriteria;
        /// null takes each TimeColumn.FieldName as the column name.
        /// </summary>
        [DefaultValue(null)]
        public Type EntityType { get; set; }

        /// <summary>
        /// Index into Columns; -1 (or an index past the end) means no column, hence no filter.
        /// </summary>
        [DefaultValue(-1)]
        public int ActiveColumnIndex
        {
            get { return _activeColumnIndex; }
            set
            {
                if (value == _activeColumnIndex)
                    return;
                _activeColumnIndex = value;
                updateEditors();
                OnFilterChanged();
            }
        }

        [DefaultValue(TimeRange.全部)]
        public TimeRange ActiveRange
        {
            get { return _activeRange; }
            set
            {
                if (value == _activeRange)
                    return;
                // Switching to 自定义 keeps the dates the editors show, i.e. the previous range's
                // first and last day, as the starting point of the custom range.
                _activeRange = value;
                updateEditors();
                OnFilterChanged();
            }
        }

        /// <summary>
        /// The active column, or null when the index does not point into Columns.
        /// </summary>
        private TimeColumn ActiveColumn
        {
            get
            {
                if (_activeColumnIndex < 0 || _activeColumnIndex >= _columns.Count)
                    return null;
                return _columns[_activeColumnIndex];
            }
        }

        /// <summary>
        /// 起始时间（含）。Fixed ranges are worked out from the system clock on each read, so a
        /// pane left open past midnight moves on with the day.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime StartTime
        {
            get
            {
                DateTime start, end;
                getRange(out start, out end);
                return start;
            }
        }

        /// <summary>
        /// 结束时间（不含）：the first moment after the range, e.g. tomorrow 00:00 for 今天.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime EndTime
        {
            get
            {
                DateTime start, end;
                getRange(out start, out end);
                return end;
            }
        }

        /// <summary>
        /// Condition for the data layer: column &gt;= StartTime AND column &lt; EndTime, as two
        /// operands of one And group so a list method can put its table alias before each. Null
        /// for 全部 or without an active column.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Criteria RemoteCriteria
        {
            get
            {
                TimeColumn column = ActiveColumn;
                if (column == null || string.IsNullOrEmpty(column.FieldName) || _activeRange == TimeRange.全部)
                    return null;

                string columnName = column.FieldName;
                if (EntityType != null)
                {
                    string fieldName = CoreObject.GetFieldName(EntityType, column.FieldName);
                    if (!string.IsNullOrEmpty(fieldName))
                        columnName = fieldName;
                }

                DateTime start, end;
                getRange(out start, out end);
                return Criteria.And(
                    new BinaryOperator(new QueryColumnOperand(columnName), new ConstantValue(start), BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator(new QueryColumnOperand(columnName), new ConstantValue(end), BinaryOperatorType.Less));
            }
        }

        /// <summary>
        /// Condition for grids and XPO over the entity's property: [Prop] &gt;= ? And [Prop] &lt; ?.
        /// Null for 全部 or without an active column.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CriteriaOperator FilterCriteria
        {
            get
            {
                TimeColumn column = ActiveColumn;
                if (column == null || string.IsNullOrEmpty(column.FieldName) || _activeRange == TimeRange.全部)
                    return null;

                DateTime start, end;
                getRange(out start, out end);
                string property = "[" + column.FieldName + "]";
                return CriteriaOperator.Parse(property + " >= ? And " + property + " < ?", start, end);
            }
        }

        #endregion

        protected virtual void OnFilterChanged()
        {
            if (FilterChanged != null)
                FilterChanged(this, EventArgs.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Column texts set after Add are picked up here, before the owners' Load handlers pick
            // the defaults.
            refreshColumnItems();
            // WinForms creates child controls, and raises their Load, before the parent's Load.
            // Several frames hook this event from their own Load and do their first reload in it,
            // so Load is raised once the frame has finished loading.
            if (IsHandleCreated && !DesignMode)
            {
                BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed)
                        base.OnLoad(e);
                }));
            }
            else
            {
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Start (inclusive) and end (exclusive) of the active range.
        /// </summary>
        private void getRange(out DateTime start, out DateTime end)
        {
            DateTime today = LoginInfo.Instance.SystemDateTime.Date;
            switch (_activeRange)
            {
                case TimeRange.今天:
                    start = today;
                    end = today.AddDays(1);
                    break;
                case TimeRange.昨天:
                    start = today.AddDays(-1);
                    end = today;
                    break;
                case TimeRange.本周:
                    // Weeks start on Monday.
                    start = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                    end = start.AddDays(7);
                    break;
                case TimeRange.上周:
                    end = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                    start = end.AddDays(-7);
                    break;
                case TimeRange.本月:
                    start = new DateTime(today.Year, today.Month, 1);
                    end = start.AddMonths(1);
                    break;
                case TimeRange.上月:
                    end = new DateTime(today.Year, today.Month, 1);
                    start = end.AddMonths(-1);
                    break;
                case TimeRange.本年:
                    start = new DateTime(today.Year, 1, 1);
                    end = start.AddYears(1);
                    break;
                case TimeRange.去年:
                    end = new DateTime(today.Year, 1, 1);
                    start = end.AddYears(-1);
                    break;
                case TimeRange.自定义:
                    // Both dates are whole days; the end date is included.
                    start = _customStart.Date;
                    end = _customLastDay.Date.AddDays(1);
                    break;
                default:
                    start = MinTime;
                    end = MaxTime;
                    break;
            }
        }

        private void refreshColumnItems()
        {
            bool updating = _updatingEditors;
            _updatingEditors = true;
            try
            {
                _columnEdit.Properties.Items.Clear();
                foreach (TimeColumn column in _columns)
                {
                    _columnEdit.Properties.Items.Add(column);
                }
            }
            finally
            {
                _updatingEditors = updating;
            }
            updateEditors();
        }

        /// <summary>
        /// Shows the current choice in the editors. The date editors show the active range's
        /// first and last day and are editable only for 自定义.
        /// </summary>
        private void updateEditors()
        {
            bool updating = _updatingEditors;
            _updatingEditors = true;
            try
            {
                _columnEdit.SelectedIndex = ActiveColumn != null ? _activeColumnIndex : -1;
                _rangeEdit.SelectedIndex = (int)_activeRange;

                bool isCustom = _activeRange == TimeRange.自定义;
                if (!isCustom)
                {
                    DateTime start, end;
                    if (_activeRange == TimeRange.全部)
                    {
                        // Nothing to show for 全部; today is offered as a custom range's start.
                        start = LoginInfo.Instance.SystemDateTime.Date;
                        end = start.AddDays(1);
                    }
                    else
                    {
                        getRange(out start, out end);
                    }
                    _customStart = start;
                    _customLastDay = end.AddDays(-1);
                    _startEdit.DateTime = _customStart;
                    _endEdit.DateTime = _customLastDay;
                }
                _startEdit.Properties.ReadOnly = !isCustom;
                _endEdit.Properties.ReadOnly = !isCustom;
            }
            finally
            {
                _updatingEditors = updating;
            }
        }

        #region Event Handlers

        private void _columnEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updatingEditors)
                return;
            ActiveColumnIndex = _columnEdit.SelectedIndex;
        }

        private void _rangeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updatingEditors || _rangeEdit.SelectedIndex < 0)
                return;
            ActiveRange = (TimeRange)_rangeEdit.SelectedIndex;
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Only a custom range follows the dates; the fixed ranges fill them in themselves.
            if (_updatingEditors || _activeRange != TimeRange.自定义)
                return;
            _customStart = _startEdit.DateTime;
            _customLastDay = _endEdit.DateTime;
            OnFilterChanged();
        }

        #endregion

        private void InitializeComponent()
        {
            _columnLabel = new LabelControl();
            _columnEdit = new ComboBoxEdit();
            _rangeLabel = new LabelControl();
            _rangeEdit = new ComboBoxEdit();
            _startLabel = new LabelControl();
            _startEdit = new DateEdit();
            _endLabel = new LabelControl();
            _endEdit = new DateEdit();
            SuspendLayout();

            const AnchorStyles stretch = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            _columnLabel.Location = new Point(6, 9);
            _columnLabel.Name = "_columnLabel";
            _columnLabel.Text = "时间字段";

            _columnEdit.Anchor = stretch;
            _columnEdit.Location = new Point(60, 6);
            _columnEdit.Name = "_columnEdit";
            _columnEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _columnEdit.Size = new Size(123, 20);
            _columnEdit.TabIndex = 0;

            _rangeLabel.Location = new Point(6, 37);
            _rangeLabel.Name = "_rangeLabel";
            _rangeLabel.Text = "时间范围";

            _rangeEdit.Anchor = stretch;
            _rangeEdit.Location = new Point(60, 34);
            _rangeEdit.Name = "_rangeEdit";
            _rangeEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _rangeEdit.Size = new Size(123, 20);
            _rangeEdit.TabIndex = 1;

            _startLabel.Location = new Point(6, 65);
            _startLabel.Name = "_startLabel";
            _startLabel.Text = "起始日期";

            _startEdit.Anchor = stretch;
            _startEdit.Location = new Point(60, 62);
            _startEdit.Name = "_startEdit";
            _startEdit.Size = new Size(123, 20);
            _startEdit.TabIndex = 2;

            _endLabel.Location = new Point(6, 93);
            _endLabel.Name = "_endLabel";
            _endLabel.Text = "结束日期";

            _endEdit.Anchor = stretch;
            _endEdit.Location = new Point(60, 90);
            _endEdit.Name = "_endEdit";
            _endEdit.Size = new Size(123, 20);
            _endEdit.TabIndex = 3;

            Controls.Add(_columnLabel);
            Controls.Add(_columnEdit);
            Controls.Add(_rangeLabel);
            Controls.Add(_rangeEdit);
            Controls.Add(_startLabel);
            Controls.Add(_startEdit);
            Controls.Add(_endLabel);
            Controls.Add(_endEdit);
            Name = "TimeFilterPane";
            Size = new Size(189, 208);
            ResumeLayout(false);
        }
    }
}
