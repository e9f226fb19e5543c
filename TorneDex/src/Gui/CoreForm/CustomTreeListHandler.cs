/*
 * Exposes drag state held inside the DevExpress tree list handler. The insert direction is read by
 * reflection from a non-public field of the current drag info, and arrow redraws are forwarded to
 * the state data. Both members return early when no state data exists.
 */
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList;

namespace TorneDex.Gui.CoreForm
{
    public class CustomTreeListHandler : TreeListHandler
    {
        public CustomTreeListHandler(CustomTreeList treeList)
            : base(treeList)
        {

        }

        public DevExpress.XtraTreeList.DragInsertDirection DragInsertDirection
        {
            get
            {
                if (fStateData == null)
                {
                    return DevExpress.XtraTreeList.DragInsertDirection.None;
                }

                // The field is not public, so it is looked up by name; if GetField finds no such
                // field, the getter falls back to None.
                System.Reflection.FieldInfo fieldInfo = 
                    typeof(DevExpress.XtraTreeList.DragScrollInfo).GetField("dragInsertDirection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                if (fieldInfo != null)
                {
                    DevExpress.XtraTreeList.DragInsertDirection dir =
                        (DevExpress.XtraTreeList.DragInsertDirection)fieldInfo.GetValue(fStateData.DragInfo);

                    return dir;
                }

                return DevExpress.XtraTreeList.DragInsertDirection.None;
            }
        }

        public void RefreshDragArrow(DevExpress.XtraTreeList.DragInsertDirection direction, System.Windows.Forms.DragEventArgs e)
        {
            // With no state data there is no drag to redraw, so the call is skipped.
            if (fStateData == null)
            {
                return;
            }

            fStateData.RefreshDragArrow(direction, false, e);
        }
    }
}
