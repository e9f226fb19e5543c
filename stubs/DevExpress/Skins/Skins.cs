// Plain stand-in for DevExpress (DevExpress.Skins): skins are plain; colours come from the system palette.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>();
        /// <summary>A named skin colour; unknown names give the system control-dark colour.</summary>
        public Color this[string name]
        {
            get { Color c; return name != null && _colors.TryGetValue(name, out c) ? c : name == "Control" ? SystemColors.Control : SystemColors.ControlDark; }
            set { _colors[name] = value; }
        }
        public Color GetColor(string name) { return this[name]; }
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
        public Color GetSystemColor(Color color) { return color; }
    }

    public static class GridSkins
    {
        static readonly Skin _skin = new Skin();
        public static Skin GetSkin(object lookAndFeel) { return _skin; }
    }

    public static class CommonSkins
    {
        static readonly Skin _skin = new Skin();
        public static Skin GetSkin(object lookAndFeel) { return _skin; }
    }
}
