// Plain stand-in for DevExpress (DevExpress.LookAndFeel): look-and-feel is a plain no-op; only what the project calls.
using System;

namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public ActiveLookAndFeelStyle ActiveStyle { get { return UseDefaultLookAndFeel && this != Default ? Default.ActiveStyle : Style == LookAndFeelStyle.Skin ? ActiveLookAndFeelStyle.Skin : (ActiveLookAndFeelStyle)(int)Style; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Office2003;
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        /// <summary>
        /// Returns this instance's own SkinName even when UseDefaultLookAndFeel is set, although
        /// ActiveStyle above defers to Default in that case. DevExpress reports the default
        /// look-and-feel's skin then.
        /// </summary>
        public string ActiveSkinName { get { return SkinName; } }
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; OnStyleChanged(); }
        protected virtual void OnStyleChanged() { if (StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
    }
}
