/*
 * A numeric text editor that asks its linked FilterNumberConditionEdit to re-run filtering each
 * time its value changes; with no buddy set, edits only change the text.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

namespace TorneDex.Gui.Components
{
	/// <summary>
	/// 数值筛选文本框
	/// 有效字符范围是 - . 1234567890
	/// </summary>
	public class FilterNumberEdit : TextEdit
	{
		FilterNumberConditionEdit _buddy;
        public FilterNumberEdit() {
            // Removing the handler before adding it keeps it attached once, so each value change
            // starts one filter pass.
            EditValueChanged -= FilterNumberEdit_EditValueChanged;
            EditValueChanged += FilterNumberEdit_EditValueChanged;
        }

		protected override void InitializeDefaultProperties()
		{
			base.InitializeDefaultProperties();
			// The numeric mask is applied only at run time, so the designer shows a plain editor.
			if (!IsDesignMode) {
				Properties.Mask.MaskType = MaskType.Numeric;
			} 
		}

		public FilterNumberConditionEdit Buddy {
		    get {
		        return _buddy;
		    }
		    set {
		        if (value != _buddy) {
					_buddy = value;
				}
			}
		}

		/// <summary>
		/// 回调，让它输入后，下拉框中筛选出结果
		/// </summary>
		void FilterNumberEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (_buddy != null) {
				_buddy.TriggerFilter();
			}
		}
	}
}
