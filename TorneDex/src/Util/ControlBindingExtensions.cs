/*
 * Forces a control's Windows Forms data bindings to sync in one direction on demand, either
 * reading every binding's source value into the control or writing every bound property back to
 * its source; a control with no bindings is left unchanged.
 */
using System.Windows.Forms;

namespace TorneDex.Util
{
    /// <summary>
    /// 控件数据绑定的手动同步
    /// </summary>
    public static class ControlBindingExtensions
    {
        /// <summary>
        /// 从数据源重新读取绑定值到控件属性（如数据源的值在绑定之外被改动后）
        /// </summary>
        public static void pushBindingsToProperties(this Control self)
        {
            foreach (Binding binding in self.DataBindings)
            {
                binding.ReadValue();
            }
        }

        /// <summary>
        /// 把控件属性的当前值写回数据源
        /// </summary>
        public static void pushPropertiesToBindings(this Control self)
        {
            foreach (Binding binding in self.DataBindings)
            {
                binding.WriteValue();
            }
        }
    }
}
