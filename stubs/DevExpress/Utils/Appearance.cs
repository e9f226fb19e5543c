// Plain stand-in for DevExpress (DevExpress.Utils appearance): only what the project calls, written from its callers.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public AppearanceDefault(Color foreColor, Color backColor, HorzAlignment hAlignment) : this(foreColor, backColor) { HAlignment = hAlignment; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public static AppearanceDefault Control { get { return new AppearanceDefault(SystemColors.ControlText, SystemColors.Control); } }
    }

    public class AppearanceObject : IDisposable
    {
        Font _font;
        public AppearanceObject() { }
        public AppearanceObject(AppearanceDefault def) { if (def != null) { ForeColor = def.ForeColor; BackColor = def.BackColor; _font = def.Font; TextOptions.HAlignment = def.HAlignment; } }
        public AppearanceObject(AppearanceObject source) { Assign(source); }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return _font ?? System.Windows.Forms.Control.DefaultFont; } set { _font = value; } }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Assign is the only place that raises Changed in this stub. Setting a color, font or
        /// image directly raises nothing, unlike DevExpress.
        /// </summary>
        public event EventHandler Changed;

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            _font = source._font; ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor; Image = source.Image;
            // Assign leaves out UseBorderColor, UseImage, WordWrap and Trimming, which DevExpress
            // copies along with the rest.
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Options and TextOptions are left as they were, while DevExpress resets them as well.
        /// </summary>
        public virtual void Reset() { _font = null; ForeColor = BackColor = BackColor2 = BorderColor = Color.Empty; Image = null; }

        public SizeF CalcTextSize(Graphics g, string text, int width)
        {
            if (g == null || string.IsNullOrEmpty(text)) return SizeF.Empty;
            return width > 0 ? g.MeasureString(text, Font, width) : g.MeasureString(text, Font);
        }
        public SizeF CalcTextSize(Drawing.GraphicsCache cache, string text, int width) { return CalcTextSize(cache == null ? null : cache.Graphics, text, width); }

        public Brush GetBackBrush(Drawing.GraphicsCache cache) { return new SolidBrush(BackColor.IsEmpty ? SystemColors.Control : BackColor); }
        /// <summary>
        /// The bounds are ignored and BackColor2 is never used, so this always gives a plain solid
        /// brush.
        /// </summary>
        public Brush GetBackBrush(Drawing.GraphicsCache cache, Rectangle bounds) { return GetBackBrush(cache); }
        public Brush GetForeBrush(Drawing.GraphicsCache cache) { return new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor); }
        public Color GetForeColor() { return ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor; }
        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            return sf;
        }
        /// <summary>
        /// The options argument is ignored, so the format always comes from this object's own
        /// TextOptions.
        /// </summary>
        public StringFormat GetStringFormat(TextOptions options) { return GetStringFormat(); }
        public void Dispose() { }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    public class OptionsLayoutGrid
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public class HideException : Exception
    {
        public HideException() { }
        public HideException(string message) : base(message) { }
    }
}
