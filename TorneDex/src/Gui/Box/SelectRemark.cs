/*
 * Wraps a SelectList for binding by copying its name and its DataList items into a new
 * BindingList; SelectData is left unset for the caller to fill.
 */
using GalvaDor.Core;
using System.ComponentModel;

namespace TorneDex.Gui.Box
{
    public class SelectRemark
    {
        public SelectRemark(SelectList item)
        {
            SelectItems = new BindingList<SelectItem>();
            this.SelectName = item.SelectName;
            foreach (var data in item.DataList)
            {
                SelectItems.Add(data);
            }
        }

        public string SelectName { get; set; }

        public string SelectData { get; set; }

        public BindingList<SelectItem> SelectItems { get; set; }
    }
}
