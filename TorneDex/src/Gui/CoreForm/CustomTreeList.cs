/*
 * Extends the DevExpress tree list so drag-and-drop code can read the pending insert direction and
 * redraw the insert arrow, both passed through to the handler the list builds for itself.
 */
using DevExpress.XtraTreeList.Handler;

namespace TorneDex.Gui.CoreForm
{
    public class CustomTreeList : DevExpress.XtraTreeList.TreeList
    {
        public DevExpress.XtraTreeList.DragInsertDirection DragInsertDirection
        {
            get
            {
                return Handler.DragInsertDirection;
            }
        }

        public void RefreshDragArrow(DevExpress.XtraTreeList.DragInsertDirection direction, System.Windows.Forms.DragEventArgs e)
        {
            Handler.RefreshDragArrow(direction, e);
        }

        protected override TreeListHandler CreateHandler()
        {
            return new CustomTreeListHandler(this);
        }

        /// <summary>
        /// The cast succeeds because CreateHandler supplies this type; otherwise it would yield
        /// null.
        /// </summary>
        protected new CustomTreeListHandler Handler
        {
            get { return base.Handler as CustomTreeListHandler; }
        }
    }
}
