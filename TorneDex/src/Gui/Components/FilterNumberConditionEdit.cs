/*
 * A combo box of comparison operators that filters one grid column by a number. The chosen
 * operator and the value of the Buddy number editor are joined into a filter string that is added
 * to the column's view. An empty choice, a missing Buddy or a null Buddy value removes that
 * filter. Picking an item reapplies the filter at once.
 */
namespace TorneDex.Gui.Components {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;

    public class FilterNumberConditionEdit : ComboBoxEdit {
        private GridColumn _targetColumn;
        private FilterNumberEdit _buddy;

        public FilterNumberConditionEdit() {
            // Removing the handler before adding it keeps one subscription, so each selection
            // change runs TriggerFilter only once.
            this.SelectedIndexChanged -= this_SelectedIndexChanged;
            this.SelectedIndexChanged += this_SelectedIndexChanged;
        }

        protected override void InitializeDefaultProperties() {
            base.InitializeDefaultProperties();
            // The operator list is filled only at run time, so items set in the designer are kept
            // at design time.
            if (!this.IsDesignMode) {
                // With the text editor hidden, the user can only pick a listed item, so
                // TriggerFilter sees only these operators or the empty entry.
                this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                this.Properties.Items.Clear();
                this.Properties.Items.AddRange(new object[] {
                    string.Empty,
                    "<",
                    "<=",
                    "=",
                    ">",
                    ">="
                });
            }
        }

        /// <summary>
        /// Gets/Sets the column to be filtered.
        /// Setting a new column will clear the filter.
        ///</summary>
        public GridColumn TargetColumn {
            get { return _targetColumn; }
            set {
                GridColumn oldMode = _targetColumn;
                if (value != oldMode) {
                    if (oldMode != null) {
                        // The old column's filter is removed before the switch, so it does not
                        // stay in that view.
                        oldMode.View.ActiveFilter.Remove(oldMode);
                    }
                    _targetColumn = value;
                    this.EditValue = string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the filter number editor that will provide the values for the filtering process.
        /// </summary>
        public FilterNumberEdit Buddy {
            get { return _buddy; }
            set {
                FilterNumberEdit oldMode = _buddy;
                // Changing the Buddy does not reapply the filter; it takes effect on the next
                // TriggerFilter call.
                if (value != oldMode) {
                    _buddy = value;
                }
            }
        }

        /// <summary>
        /// Applies the number filter (based on the combo selection) to the target column.
        /// </summary>
        public void TriggerFilter() {
            if (this.TargetColumn == null) {
                return;
            }
            string strCond = this.EditValue.ToString();
            if (string.IsNullOrEmpty(strCond) || _buddy == null || _buddy.EditValue == null) {
                this.TargetColumn.View.ActiveFilter.Remove(this.TargetColumn);
            } else {
                // For field "Price", operator "<=" and a Buddy value of 10, the filter string is
                // "Price <= 10".
                ColumnFilterInfo filter =
                    new ColumnFilterInfo(string.Format("{0} {1} {2}", this.TargetColumn.FieldName, strCond,
                                                       _buddy.EditValue));
                this.TargetColumn.View.ActiveFilter.Add(TargetColumn, filter);
            }
        }

        #region Event Handlers

        private void this_SelectedIndexChanged(object sender, System.EventArgs e) {
            TriggerFilter();
        }

        #endregion
    }
}
