// Plain stand-in for DevExpress (DevExpress.XtraEditors.ViewInfo): only what the project calls, written from its callers.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout of a BaseStyleControl: bounds, client rectangle (inside a 1-pixel border) and appearance.</summary>
    public class BaseStyleControlViewInfo
    {
        AppearanceObject _paintAppearance;
        public BaseStyleControlViewInfo(BaseStyleControl owner) { Owner = owner; }
        public BaseStyleControl Owner { get; private set; }
        public Rectangle Bounds { get; set; }
        public Rectangle ClientRect { get; set; }
        public ObjectState State { get; set; }
        public BorderPainter BorderPainter { get; set; } = new Office2003BorderPainter();
        public AppearanceObject PaintAppearance
        {
            get
            {
                if (_paintAppearance == null)
                {
                    _paintAppearance = new AppearanceObject(CreateDefaultAppearance());
                    if (Owner != null && Owner.Appearance.Options.UseFont) _paintAppearance.Font = Owner.Appearance.Font;
                }
                return _paintAppearance;
            }
        }
        public bool IsReady { get; protected set; }
        public virtual Color GetSystemColor(Color color) { return color; }
        protected virtual AppearanceDefault CreateDefaultAppearance() { return AppearanceDefault.Control; }
        public virtual ObjectState CalcBorderState() { return State; }
        /// <summary>
        /// In this stub the client rectangle is always the owner's client area shrunk by one pixel
        /// per side, while DevExpress takes it from the border painter.
        /// </summary>
        public virtual void CalcViewInfo(Graphics g)
        {
            if (Owner == null) return;
            Bounds = Owner.ClientRectangle;
            var r = Bounds;
            r.Inflate(-1, -1);
            ClientRect = r.Width < 0 || r.Height < 0 ? Rectangle.Empty : r;
            State = !Owner.Enabled ? ObjectState.Disabled : ObjectState.Normal;
            IsReady = true;
        }
        public virtual void UpdatePaintAppearance() { _paintAppearance = null; }
    }

    public class CheckEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItemCheckEdit item) { Item = item; }
        public RepositoryItemCheckEdit Item { get; private set; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        public Rectangle CheckBounds { get; private set; }
        public virtual void CalcViewInfo(Graphics g)
        {
            // This stub always uses a fixed 13-pixel square centred in Bounds, while DevExpress
            // sizes the check glyph from its check style and painter.
            const int size = 13;
            CheckBounds = new Rectangle(Bounds.X + (Bounds.Width - size) / 2, Bounds.Y + (Bounds.Height - size) / 2, size, size);
        }
        public bool IsChecked { get { return EditValue is bool ? (bool)EditValue : Item != null && Equals(EditValue, Item.ValueChecked); } }
    }
}
