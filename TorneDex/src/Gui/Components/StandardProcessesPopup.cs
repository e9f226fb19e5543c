/*
 * Hosts a StandardProcessesBox in a DevExpress popup and exposes its chosen Process as read-only.
 */
using System;
using DevExpress.XtraEditors;
using TorneDex.Gui.Box;
using GalvaDor.Core;

namespace TorneDex.Gui.Components
{
    public class StandardProcessesPopup : PopupContainerControl
    {
        private readonly StandardProcessesBox _content = new StandardProcessesBox();

        public StandardProcessesPopup()
        {
            _content.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(_content);
        }

        public void RefreshData()
        {
            // Invoke runs the refresh synchronously on the thread that owns the control's handle,
            // so worker threads can call this; the handle must already exist.
            Invoke(new Action(_content.RefreshData));
        }

        public Process Result
        {
            get { return _content.Result; }
        }
    }
}
