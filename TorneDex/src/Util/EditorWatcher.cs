/*
 * Funnels value changes from registered DevExpress editors and grid views into the single
 * onValueChanged event, passing the control that changed as sender. Callers register controls with
 * addEditor, addEditors or addGridView, then subscribe to onValueChanged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;

namespace TorneDex.Util
{
    public class EditorWatcher
    {
        public void addEditor(BaseEdit editor)
        {
            if (editor != null)
            {
                // Removing the handler before adding it means registering the same editor twice
                // still leaves one handler, so each change raises onValueChanged once.
                editor.EditValueChanged -= this.editor_EditValueChanged;
                editor.EditValueChanged += this.editor_EditValueChanged;
            }
        } 
        
        public void addEditors(IList<BaseEdit> editors)
        {
            // A null list is ignored, and null items in it are skipped by addEditor.
            if (editors != null)
            {
                foreach (var edit in editors)
                {
                    addEditor(edit);
                }
            } 
        }

        public void addGridView(GridView gridView)
        {
            if (gridView != null)
            {
                gridView.CellValueChanged -= gridView_CellValueChanged;
                gridView.CellValueChanged += gridView_CellValueChanged;
            }
        }

        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            raiseValueChangedEvent(sender);
        }

        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            raiseValueChangedEvent(sender);
        }

        public event EventHandler onValueChanged;

        private void raiseValueChangedEvent(object sender)
        {
            if (onValueChanged != null)
            {
                // Sender is the editor or grid view that changed, not this watcher.
                this.onValueChanged(sender, new EventArgs());
            }
        }
    }
}
