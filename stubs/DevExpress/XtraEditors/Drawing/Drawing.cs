// Plain stand-in for DevExpress (DevExpress.XtraEditors.Drawing): simple system-style painting; only what the project calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseControlPainter
    {
        /// <summary>Paints the control: background, then content.</summary>
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo as BaseStyleControlViewInfo;
            // Fills one flat system-colour rectangle in this stub, while DevExpress paints the
            // background through the active skin or look and feel.
            if (vi != null && info.Graphics != null)
                using (var b = new SolidBrush(vi.PaintAppearance.BackColor.IsEmpty ? SystemColors.Control : vi.PaintAppearance.BackColor))
                    info.Graphics.FillRectangle(b, vi.Bounds);
            DrawContent(info);
        }
        protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
    }

    public class CheckEditPainter : BaseControlPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo as CheckEditViewInfo;
            if (vi == null || info.Graphics == null || vi.CheckBounds.Width <= 0) return;
            ControlPaint.DrawCheckBox(info.Graphics, vi.CheckBounds, vi.IsChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }
        public override void Draw(ControlGraphicsInfoArgs info) { DrawContent(info); }
    }

    public class EditorButtonObjectInfoArgs : StyleObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button, AppearanceObject appearance) : base(appearance) { Button = button; }
        public EditorButtonObjectInfoArgs(GraphicsCache cache, EditorButton button, AppearanceObject appearance) : this(button, appearance) { Cache = cache; }
        public EditorButton Button { get; private set; }
        public bool DrawFocusRectangle { get; set; }
    }

    public class NavigatorEditorButtonInfoArgs : EditorButtonObjectInfoArgs
    {
        public NavigatorEditorButtonInfoArgs(EditorButton button, AppearanceObject appearance) : base(button, appearance) { }
        public Orientation Orientation { get; set; }
    }

    /// <summary>Draws an editor button as a plain system button with its image or caption.</summary>
    public class EditorButtonPainter : ObjectPainter
    {
        public EditorButtonPainter(ObjectPainter buttonPainter) { ButtonPainter = buttonPainter; }
        public ObjectPainter ButtonPainter { get; private set; }

        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e)
        {
            var a = e as EditorButtonObjectInfoArgs;
            var img = a == null || a.Button == null ? null : a.Button.Image;
            var size = img == null ? new Size(16, 16) : img.Size;
            return new Rectangle(0, 0, size.Width + 6, size.Height + 6);
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            var g = e == null ? null : e.Graphics;
            if (g == null || e.Bounds.Width <= 0 || e.Bounds.Height <= 0) return;
            var state = (e.State & ObjectState.Pressed) != 0 ? ButtonState.Pushed : (e.State & ObjectState.Disabled) != 0 ? ButtonState.Inactive : ButtonState.Normal;
            ControlPaint.DrawButton(g, e.Bounds, state | ButtonState.Flat);
            DrawTextOnly(e);
            var a = e as EditorButtonObjectInfoArgs;
            if (a != null && a.DrawFocusRectangle) { var r = e.Bounds; r.Inflate(-3, -3); ControlPaint.DrawFocusRectangle(g, r); }
        }

        /// <summary>Draws the button's image (or caption) without its frame.</summary>
        public void DrawTextOnly(ObjectInfoArgs e)
        {
            var a = e as EditorButtonObjectInfoArgs;
            var g = e == null ? null : e.Graphics;
            if (a == null || g == null || a.Button == null) return;
            var img = a.Button.Image;
            if (img != null)
            {
                // The image is always centred and the caption is not drawn beside it, whatever
                // ImageLocation says; DevExpress places the image by ImageLocation next to the
                // caption.
                var p = new Point(e.Bounds.X + (e.Bounds.Width - img.Width) / 2, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                if ((e.State & ObjectState.Disabled) != 0 || !a.Button.Enabled) ControlPaint.DrawImageDisabled(g, img, p.X, p.Y, Color.Transparent);
                else g.DrawImage(img, p.X, p.Y, img.Width, img.Height);
            }
            else
            {
                var text = a.Button.GetDisplayText();
                TextRenderer.DrawText(g, text, a.Appearance.Font, e.Bounds, a.Button.Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public static class EditorButtonHelper
    {
        public static EditorButtonPainter GetPainter(BorderStyles style, UserLookAndFeel lookAndFeel) { return GetPainter(style, lookAndFeel, false); }
        public static EditorButtonPainter GetPainter(BorderStyles style, UserLookAndFeel lookAndFeel, bool allowNone)
        {
            // lookAndFeel and allowNone are ignored in this stub, and only UltraFlat gets its own
            // painter, while DevExpress also picks the painter from the look and feel.
            return new EditorButtonPainter(style == BorderStyles.UltraFlat ? (ObjectPainter)new UltraFlatButtonObjectPainter() : new ObjectPainter());
        }
    }
}
