// Plain stand-in for DevExpress (DevExpress.Utils.Drawing.Animation): no animation is run; only what the project calls.
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing.Animation
{
    public interface ISupportXtraAnimation
    {
        bool CanAnimate { get; }
        Control OwnerControl { get; }
    }

    public class BaseAnimationInfo
    {
        public object AnimationId { get; set; }
        public int CurrentFrame { get; set; }
        public int FrameCount { get; set; }
    }
}

namespace DevExpress.Utils.Drawing.Animation
{
    using System.Drawing;

    public delegate Bitmap BitmapAnimationImageCallback(BaseAnimationInfo info);

    /// <summary>No animation runs in the stand-in: frames are never drawn by the animator.</summary>
    public class XtraAnimator
    {
        public static XtraAnimator Current { get; } = new XtraAnimator();
        public static void RemoveObject(ISupportXtraAnimation obj, object animationId) { }
        public void AddBitmapAnimation(ISupportXtraAnimation obj, object animationId, int length, object bounds, ObjectPaintInfo paintInfo, BitmapAnimationImageCallback callback) { }
        public int CalcAnimationLength(ObjectState oldState, ObjectState newState) { return 0; }
        public Bitmap CreateBitmap(ObjectPainter painter, ObjectInfoArgs info) { return null; }
        public bool DrawFrame(GraphicsCache cache, ISupportXtraAnimation obj, object animationId) { return false; }
    }
}
