using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorneDex.Gui.Box;
using GalvaDor.Core;

namespace TorneDex.Gui.Components
{
    /// <summary>
    /// Drop-down panel holding one CustomRemarkBox that fills the area, used to pick the preset
    /// options of a custom process remark.
    /// </summary>
    public class CustomRemarkPopup : PopupContainerControl
    {
        private readonly CustomRemarkBox _content = new CustomRemarkBox();

        public CustomRemarkPopup()
        {
            _content.Dock = DockStyle.Fill;
            Controls.Add(_content);
        }

        /// <summary>
        /// 获取选择结果，如 "[名称:值][名称:值]"
        /// </summary>
        public string Result
        {
            get { return _content.Result; }
        }

        /// <summary>
        /// Replaces the options shown with the given list.
        /// </summary>
        public void RefreshData(BindingList<SelectList> list)
        {
            _content.RefreshData(list);
        }
    }
}
