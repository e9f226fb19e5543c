namespace TorneDex.Gui.Components {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// Filters TargetColumn to rows equal to the item picked here. The empty item (or no
    /// selection) removes the column's filter.
    /// </summary>
    public class FilterComboBoxEdit : ComboBoxEdit {
        private GridColumn _targetColumn;

        public FilterComboBoxEdit() {
            // Removing before adding keeps the handlers attached once.
            this.EditValueChanged -= this_EditValueChanged;
            this.EditValueChanged += this_EditValueChanged;
            this.ButtonClick -= this_ButtonClick;
            this.ButtonClick += this_ButtonClick;
        }

        /// <summary>
        /// Gets/Sets the column to be filtered.
        /// Setting a new column will clear the filter.
        /// </summary>
        public GridColumn TargetColumn {
            get { return _targetColumn; }
            set {
                GridColumn oldColumn = _targetColumn;
                if (value != oldColumn) {
                    if (oldColumn != null && oldColumn.View != null) {
                        oldColumn.View.ActiveFilter.Remove(oldColumn);
                    }
                    _targetColumn = value;
                    // Resetting the value raises EditValueChanged, which clears any filter on the
                    // new column.
                    this.EditValue = string.Empty;
                }
            }
        }

        /// <summary>
        /// Applies the equality filter for the current value to the target column.
        /// </summary>
        public void TriggerFilter() {
            // The designer sets TargetColumn before the column joins its view; there is nothing
            // to filter until it has one.
            if (this.TargetColumn == null || this.TargetColumn.View == null) {
                return;
            }
            string value = this.EditValue == null ? string.Empty : this.EditValue.ToString();
            if (string.IsNullOrEmpty(value)) {
                this.TargetColumn.View.ActiveFilter.Remove(this.TargetColumn);
            } else {
                // Doubling single quotes keeps the text inside the criteria literal.
                ColumnFilterInfo filter = new ColumnFilterInfo(
                    string.Format("[{0}] = '{1}'", this.TargetColumn.FieldName, value.Replace("'", "''")));
                this.TargetColumn.View.ActiveFilter.Add(this.TargetColumn, filter);
            }
        }

        #region Event Handlers

        private void this_EditValueChanged(object sender, System.EventArgs e) {
            TriggerFilter();
        }

        private void this_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // A Delete button, where the form gives one, clears the choice and so the filter.
            if (e.Button.Kind == ButtonPredefines.Delete) {
                this.EditValue = string.Empty;
            }
        }

        #endregion
    }
}
