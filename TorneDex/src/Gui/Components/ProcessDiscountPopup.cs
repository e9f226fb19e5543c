/*
 * Hosts a ProcessDiscountBox inside a popup container, docked to fill it. DataSource passes the
 * StandardProcess straight through to the box, so reading or setting it acts on the box directly.
 */
using System.ComponentModel;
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
    public class ProcessDiscountPopup : PopupContainerControl
    {
        private IContainer components;

        /// <summary>
        /// Releases components only on explicit disposal and only when one exists, then lets base
        /// disposal handle the popup itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private readonly ProcessDiscountBox _discountBox = new ProcessDiscountBox();

        public ProcessDiscountPopup()
        {
            // Fill docking keeps the discount box sized to the popup.
            _discountBox.Dock = DockStyle.Fill;
            Controls.Add(_discountBox);
        }

        /// <summary>
        /// 获取或设置控件使用的数据
        /// </summary>
        public StandardProcess DataSource
        {
            get { return _discountBox.DataSource; }
            set { _discountBox.DataSource = value; }
        }
    }
}
