/*
 * Text box that filters one grid column: each text change adds a Contains filter for the target
 * column to that column's view, or removes the filter when the text is empty. Its first button
 * becomes a clear button that is shown only while there is text. Clicking it empties the text,
 * which removes the filter through the same change handler. Changing the target column drops the
 * old column's filter and resets the text.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using GalvaDor.Core;

namespace TorneDex.Gui.Components
{
    /// <summary>
    /// 筛选条件编辑框。
    /// </summary>
    public class FilterTextEdit : ButtonEdit
    {
        protected GridColumn _targetColumn;

        public FilterTextEdit()
        {
            // Removing each handler before adding it keeps it registered exactly once.
            EditValueChanged -= this_EditValueChanged;
            EditValueChanged += this_EditValueChanged;
            ButtonClick -= this_ButtonClick;
            ButtonClick += this_ButtonClick;
        }

        #region Component Designer generated code

        protected override void InitializeDefaultProperties()
        {
            base.InitializeDefaultProperties();

            // Making the first button a Delete button lets ShowClearButton find it as the clear
            // button.
            if (Properties.Buttons.Count > 0
                && Properties.Buttons[0].Kind != ButtonPredefines.Delete)
            {
                Properties.Buttons[0].Kind = ButtonPredefines.Delete;
            }
        }

        #endregion

        public GridColumn TargetColumn
        {
            get
            {
                return _targetColumn;
            }
            set
            {
                GridColumn temp = _targetColumn;
                if (!ReferenceEquals(value, temp))
                {
                    // The old column's filter is removed before the swap, so clearing EditValue
                    // afterwards acts only on the new column.
                    if (temp != null)
                        temp.View.ActiveFilter.Remove(temp);
                    _targetColumn = value;
                    this.EditValue = null;
                    ShowClearButton(false);
                }
            }
        }

        protected void ShowClearButton(bool visible = true)
        {
            var clearButton = Properties.Buttons.Cast<EditorButton>()
                    .FirstOrDefault(it => it.Kind == ButtonPredefines.Delete);
            if (clearButton != null)
            {
                clearButton.Visible = visible;
            }
        }

        #region Event Processing

        private void this_EditValueChanged(object sender, EventArgs e)
        {
            if (TargetColumn == null)
                return;
            string textvalue = (string)this.EditValue;
            bool canFilter = !String.IsNullOrEmpty(textvalue);
            ShowClearButton(canFilter);
            if (canFilter)
            {
                // Single quotes are doubled so the text stays one string literal, e.g. it's
                // becomes 'it''s'.
                ColumnFilterInfo info = new ColumnFilterInfo(
                    String.Format("Contains({0}, '{1}')", TargetColumn.FieldName, textvalue.Replace("'", "''"))
                    );
                TargetColumn.View.ActiveFilter.Add(TargetColumn, info);
            }
            else
            {
                TargetColumn.View.ActiveFilter.Remove(TargetColumn);
            }
        }

        private void this_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing the text raises EditValueChanged, which removes the column filter.
                this.EditValue = null;
                e.Button.Visible = false;
            }
        }

        #endregion

    }
}
