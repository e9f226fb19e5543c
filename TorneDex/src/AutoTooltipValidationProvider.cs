/*
 * Extends the DevExpress validation provider so a failed validation also pops a balloon tip over
 * the failing control, showing the rule's error text; when the whole container is checked, only
 * the first invalid control gets the tip.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using TorneDex.Util;

namespace TorneDex
{
    /// <summary>
    /// 验证失败时，在第一个未通过验证的控件上以气泡提示显示其规则的错误文字
    /// </summary>
    public class AutoTooltipValidationProvider : DXValidationProvider
    {
        private const int TOOLTIP_DURATION = 3000;

        public override bool Validate()
        {
            bool isValid = base.Validate();
            if (!isValid)
            {
                showError(GetInvalidControls().FirstOrDefault());
            }
            return isValid;
        }

        public override bool Validate(Control control)
        {
            bool isValid = base.Validate(control);
            if (!isValid)
            {
                showError(control);
            }
            return isValid;
        }

        private void showError(Control control)
        {
            if (control == null)
            {
                return;
            }
            var rule = GetValidationRule(control);
            // No tip appears without a rule or its error text, so rules that leave ErrorText empty
            // fail without a visible message.
            if (rule == null || string.IsNullOrEmpty(rule.ErrorText))
            {
                return;
            }
            // Critical rules get the error icon; every other ErrorType gets the warning icon.
            var icon = rule.ErrorType == ErrorType.Critical ? ToolTipIcon.Error : ToolTipIcon.Warning;
            UiUtil.ShowBalloonText(control, "输入有误", rule.ErrorText, icon, TOOLTIP_DURATION);
        }
    }
}
