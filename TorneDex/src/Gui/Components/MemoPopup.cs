/*
 * Wraps a MemoBox in a popup container so the memo editor fills the popup, and passes the Result
 * string straight through to and from the box.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TorneDex.Gui.Box;
using GalvaDor.Core;
using GalvaDor.Util;

namespace TorneDex.Gui.Components
{
    public class MemoPopup : PopupContainerControl
    {
        private readonly MemoBox _content = new MemoBox();

        public MemoPopup()
        {
            // Fill docking makes the memo box resize with the popup.
            _content.Dock = DockStyle.Fill;
            Controls.Add(_content);
        }

        /// <summary>
        /// 获取或设置控件的值
        /// </summary>
        public string Result
        {
            get { return _content.Result; }
            set { _content.Result = value; }
        }
    }
}
