/*
 * Popup container that fills itself with a QuantifiedPricesBox and passes DataSource and Result
 * straight through to it, holding no state of its own.
 */
using TorneDex.Gui.Box;
using GalvaDor.Core;

namespace TorneDex.Gui.Components
{
    public class QuantifiedPricesPopup : DevExpress.XtraEditors.PopupContainerControl
    {
        /// <summary>
        /// Created once with the popup, so the same box and its data are reused each time the popup
        /// is shown.
        /// </summary>
        private readonly QuantifiedPricesBox _content = new QuantifiedPricesBox();

        public QuantifiedPricesPopup()
        {
            _content.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(_content);
        }

        public QuantifiedPriceCollection DataSource
        {
            get
            {
                return _content.DataSource;

            }

            set
            {
                _content.DataSource = value;
            }
        }

        public string Result => _content.Result;
    }
}
