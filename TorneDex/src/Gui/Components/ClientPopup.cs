/*
 * A DevExpress popup container that hosts one ClientBox docked to fill it. RefreshData and every
 * property forward to that box, so the filter, the exclusions and the selected client all live in
 * the box and not in the popup.
 */
using TorneDex.Gui.Box;

namespace TorneDex.Gui.Components
{
    public class ClientPopup : DevExpress.XtraEditors.PopupContainerControl
    {
        /// <summary>
        /// Created once with the popup and kept for its lifetime, so values set before the popup
        /// opens persist across openings.
        /// </summary>
        private readonly ClientBox _content = new ClientBox();

        public ClientPopup()
        {
            _content.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(_content);
        }

        public void RefreshData()
        {
            _content.RefreshData();
        }

        #region 属性
        /// <summary>
        /// 获取或设置要排除的客户 Id。
        /// </summary>
        public System.Collections.Generic.IList<string> ClientIdsToExclude
        {
            get
            {
                return _content.ClientIdsToExclude;
            }
            set
            {
                _content.ClientIdsToExclude = value;
            }
        }

        /// <summary>
        /// 获取或设置过滤器文本。
        /// </summary>
        public string FilterText { get { return _content.FilterText; } set { _content.FilterText = value; } }

        /// <summary>
        /// 获取或设置代表 Client 对象的结果。
        /// </summary>
        public GalvaDor.Core.Client Result
        {
            get
            {
                return _content.Result;
            }
            set
            {
                _content.Result = value;
            }
        }

        /// <summary>
        /// 获取基于程序 Xpo 对象的结果。
        /// </summary>
        public global::EvmeZa.XpoBuffer.XpoClient XpoResult
        {
            // Read-only: there is no setter, so this value can only come from the box.
            get
            {
                return _content.XpoResult;
            }
        }
        #endregion

    }
}
