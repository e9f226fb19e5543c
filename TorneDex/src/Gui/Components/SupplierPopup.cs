/*
 * Popup container that hosts one SupplierBox filling its whole area. It passes refresh calls, the
 * excluded supplier ids, the filter text and the selected result straight through to that box.
 * Callers work with the popup, while the box keeps all of that state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GalvaDor.Core;

using Box = TorneDex.Gui.Box;

namespace TorneDex.Gui.Components
{
    public class SupplierPopup : PopupContainerControl
    {
        private IContainer components = null;
        private readonly Box.SupplierBox _supplierBox = new Box.SupplierBox();

        public SupplierPopup()
        {
            InitializeComponent();
            // The box is added after InitializeComponent and docked to fill, so it covers the
            // whole popup.
            Controls.Add(_supplierBox);
            _supplierBox.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public void RefreshData()
        {
            _supplierBox.RefreshData();
        }

        public IList<string> SupplierIdsToExclude
        {
            get { return _supplierBox.SupplierIdsToExclude; }
            set { _supplierBox.SupplierIdsToExclude = value; }
        }

        public string FilterText
        {
            get { return _supplierBox.FilterText; }
            set { _supplierBox.FilterText = value; }
        }

        public Supplier Result
        {
            get { return _supplierBox.Result; }
            set { _supplierBox.Result = value; }
        }

        /// <summary>
        /// Only the designer's components container is disposed here; the hosted box, as a child
        /// control, is disposed by the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
