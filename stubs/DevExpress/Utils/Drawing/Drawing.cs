// Plain stand-in for DevExpress (DevExpress.Utils.Drawing): painting is a plain no-op; only what the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e == null ? null : e.Graphics; }
        public Graphics Graphics { get; private set; }
        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            if (Graphics != null && !string.IsNullOrEmpty(text) && font != null && brush != null)
                Graphics.DrawString(text, font, brush, bounds, format ?? StringFormat.GenericDefault);
        }
        public void FillRectangle(Brush brush, Rectangle r) { if (Graphics != null && brush != null) Graphics.FillRectangle(brush, r); }
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public Pen GetPen(Color color) { return new Pen(color); }
        public void Dispose() { }
    }

    public class ResourceCache
    {
        public static ResourceCache DefaultCache { get; } = new ResourceCache();
        readonly Dictionary<Color, Pen> _pens = new Dictionary<Color, Pen>();
        public Pen GetPen(Color color) { Pen p; if (!_pens.TryGetValue(color, out p)) _pens[color] = p = new Pen(color); return p; }
        /// <summary>
        /// Each call makes a new brush, whereas GetPen above keeps one pen per color.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
    }

    /// <summary>Hands out a Graphics for measuring outside of painting.</summary>
    public class GraphicsInfo
    {
        Bitmap _bmp;
        public static GraphicsInfo Default { get; } = new GraphicsInfo();
        public Graphics Graphics { get; private set; }
        public Graphics AddGraphics(Graphics g)
        {
            if (g != null) { Graphics = g; return g; }
            if (Graphics == null) { _bmp = new Bitmap(1, 1); Graphics = Graphics.FromImage(_bmp); }
            return Graphics;
        }
        /// <summary>
        /// Does nothing in this stub, so a Graphics set by AddGraphics stays until a later non-null
        /// one replaces it.
        /// </summary>
        public void ReleaseGraphics() { }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public StyleObjectInfoArgs(AppearanceObject appearance) { Appearance = appearance; }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public StyleObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, ObjectState state) : this(cache, bounds, appearance) { State = state; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }

    public class ObjectInfoArgsCollection : List<ObjectInfoArgs> { }

    public class GraphicsInfoArgs
    {
        public GraphicsInfoArgs() { }
        public GraphicsInfoArgs(GraphicsCache cache, Rectangle bounds) { Cache = cache; Bounds = bounds; }
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class ControlGraphicsInfoArgs : GraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(object viewInfo, GraphicsCache cache, Rectangle bounds) : base(cache, bounds) { ViewInfo = viewInfo; }
        public object ViewInfo { get; private set; }
    }

    public class ObjectPaintInfo
    {
        public ObjectPaintInfo() { }
        public ObjectPaintInfo(ObjectPainter painter, ObjectInfoArgs info) { Painter = painter; Info = info; }
        public ObjectPainter Painter { get; set; }
        public ObjectInfoArgs Info { get; set; }
    }

    /// <summary>Painters draw nothing in the stand-in.</summary>
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        /// <summary>
        /// Every painter reports a fixed 16 by 16 minimum size here, whatever the skin or content,
        /// where DevExpress painters measure the object.
        /// </summary>
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return new Rectangle(Point.Empty, new Size(16, 16)); }
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e == null ? Rectangle.Empty : e.Bounds; }
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) { return client; }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e)
        {
            if (painter == null || e == null) return;
            e.Cache = cache; painter.DrawObject(e);
        }
        public static Rectangle CalcObjectMinBounds(Graphics g, ObjectPainter painter, ObjectInfoArgs e) { return painter == null ? Rectangle.Empty : painter.CalcObjectMinBounds(e); }
        public static Rectangle GetObjectClientRectangle(Graphics g, ObjectPainter painter, ObjectInfoArgs e) { return painter == null ? Rectangle.Empty : painter.GetObjectClientRectangle(e); }
    }

    public class BorderPainter : ObjectPainter { }
    public class EmptyBorderPainter : BorderPainter { }
    public class UltraFlatBorderPainter : BorderPainter { }
    public class Office2003BorderPainter : BorderPainter { }
    public class UltraFlatButtonObjectPainter : ObjectPainter { }
}
