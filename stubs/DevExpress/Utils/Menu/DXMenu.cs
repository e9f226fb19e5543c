// Plain stand-in for DevExpress (DevExpress.Utils.Menu): only what the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;

        /// <summary>Raises Click as a user click would.</summary>
        public void GenerateClickEvent() { OnClick(); }
        protected virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }

        /// <summary>A WinForms menu item that mirrors this item and raises its Click.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += delegate { GenerateClickEvent(); };
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            foreach (var i in Items) { if (i.BeginGroup) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(i.CreateToolStripItem()); }
            return t;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }

        /// <summary>Shows the items as a context menu at <paramref name="pos"/> (client coordinates of <paramref name="control"/>).</summary>
        public virtual void ShowPopup(Control control, Point pos)
        {
            var menu = new ContextMenuStrip();
            foreach (var i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(i.CreateToolStripItem());
            }
            menu.Closed += delegate { menu.BeginInvoke(new Action(menu.Dispose)); };
            if (control != null) menu.Show(control, pos); else menu.Show(pos);
        }
    }
}
