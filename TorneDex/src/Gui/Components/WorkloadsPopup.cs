/*
 * Hosts a WorkloadsBox in a DevExpress popup. Workloads and a total consumption value are passed
 * into the box, and validity and the edited result are read back from it.
 */
using DevExpress.XtraEditors;
using TorneDex.Gui.Box;
using GalvaDor.Core;

namespace TorneDex.Gui.Components
{
    public class WorkloadsPopup : PopupContainerControl
    {
        private readonly WorkloadsBox _content = new WorkloadsBox();

        public WorkloadsPopup()
        {
            // Docking to fill makes the box follow the popup's size.
            _content.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(_content);
        }
        public WorkloadCollection Workloads
        {
            get { return _content.Worloads; }
            set { _content.Worloads = value; }
        }
        public double TotalConsume
        {
            get { return _content.TotalConsume; }
            set { _content.TotalConsume = value; }
        }

        /// <summary>
        /// Validity is decided entirely by the box; callers can check it before reading Result.
        /// </summary>
        public bool IsValid
        {
            get { return _content.IsValid; }
        }

        public WorkloadCollection Result
        {
            get { return _content.Result; }
        }
    }
    
}
