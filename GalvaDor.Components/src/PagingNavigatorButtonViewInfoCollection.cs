/*
 * Keeps an ordered, typed list of PagingNavigatorButtonViewInfo items on CollectionBase, with
 * indexed reads, appends and position lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars;

namespace GalvaDor.Components
{
    [ListBindable(false)]
    public class PagingNavigatorButtonViewInfoCollection : CollectionBase
    {
        public PagingNavigatorButtonViewInfo this[int index]
        {
            get
            {
                // An item of another type reads back as null; an out-of-range index throws.
                return base.List[index] as PagingNavigatorButtonViewInfo;
            }
        }
        public void Add(PagingNavigatorButtonViewInfo value)
        {
            // Adding through List runs CollectionBase's insert hooks.
            base.List.Add(value);
        }
        public int IndexOf(PagingNavigatorButtonViewInfo value)
        {
            // Returns -1 when absent.
            return base.InnerList.IndexOf(value);
        }
    }
}
