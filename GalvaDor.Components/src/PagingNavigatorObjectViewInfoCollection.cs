/*
 * Holds PagingNavigatorObjectViewInfo items in an ordered list, supporting appending and read-only
 * indexed access.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections;
using GalvaDor.Database;

namespace GalvaDor.Components
{
    [ListBindable(false)]
    public class PagingNavigatorObjectViewInfoCollection : CollectionBase
    {
        public PagingNavigatorObjectViewInfo this[int index]
        {
            // The as cast returns null instead of throwing when an element is of another type.
            get { return List[index] as PagingNavigatorObjectViewInfo; }
        }

        public void Add(PagingNavigatorObjectViewInfo value)
        {
            List.Add(value);
        }
    }
}
