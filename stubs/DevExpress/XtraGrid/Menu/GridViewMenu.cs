// Plain stand-in for DevExpress (XtraGrid.Menu): a grid's popup menu, shown as a ContextMenuStrip.
using System;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }

        /// <summary>Clears the items and builds them again with CreateItems.</summary>
        public virtual void Init(GridView view)
        {
            if (view != null) View = view;
            Items.Clear();
            CreateItems();
        }
        public virtual void Init(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo) { Init(View); }

        protected virtual void CreateItems() { }
        protected virtual void OnMenuItemClick(object sender, EventArgs e) { }

        protected DXMenuItem CreateMenuItem(string caption, Image image) { return CreateMenuItem(caption, image, null, true, false); }
        protected DXMenuItem CreateMenuItem(string caption, Image image, object tag) { return CreateMenuItem(caption, image, tag, true, false); }
        protected DXMenuItem CreateMenuItem(string caption, Image image, object tag, bool enabled) { return CreateMenuItem(caption, image, tag, enabled, false); }
        protected DXMenuItem CreateMenuItem(string caption, Image image, object tag, bool enabled, bool beginGroup)
        {
            var item = new DXMenuItem(caption, OnMenuItemClick, image);
            item.Tag = tag;
            item.Enabled = enabled;
            item.BeginGroup = beginGroup;
            return item;
        }

        /// <summary>Shows the items at a point in the grid control's client coordinates.</summary>
        public virtual void Show(Point point) { ShowPopup(View == null ? null : View.GridControl, point); }
    }
}
