/*
 * Wraps a SelectMaterialBox in a DevExpress popup container so a material can be picked from a
 * dropdown. The box is docked to fill the popup, and data refresh and the selected Material are
 * passed straight through to it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TorneDex.Gui.Box;
using GalvaDor.Core;
using Material = GalvaDor.Core.Material;
namespace TorneDex.Gui.Components
{
    public class SelectMaterialPopup : PopupContainerControl
    {
        private IContainer components;

        private readonly SelectMaterialBox _materialBox = new SelectMaterialBox();

        public SelectMaterialPopup()
        {
            InitializeComponent();
            _materialBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(_materialBox);
        }

        public void RefreshData()
        {
            _materialBox.RefreshData();
        }

        public Material Result
        {
            get { return _materialBox.Result; }
            // Setting Result writes the value into the box, so a material can be preselected
            // before the popup is shown.
            set { _materialBox.Result = value; }
        }

        /// <summary>
        /// Only the designer container is disposed here; the box, as a child control, is disposed
        /// by the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
