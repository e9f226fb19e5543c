// Plain stand-in for DevExpress (DevExpress.Utils.Controls): only what the project calls, written from its callers.
using System.Drawing;
using System.Reflection;

namespace DevExpress.Utils.Controls
{
    public static class ImageHelper
    {
        /// <summary>Cuts an embedded image strip into images of <paramref name="size"/>; an empty collection when the resource is missing.</summary>
        public static ImageCollection CreateImageCollectionFromResources(string name, Assembly asm, Size size)
        {
            var ic = new ImageCollection { ImageSize = size };
            var stream = asm == null ? null : asm.GetManifestResourceStream(name);
            if (stream == null || size.Width <= 0 || size.Height <= 0) return ic;
            using (stream)
            using (var strip = new Bitmap(stream))
            {
                for (int x = 0; x + size.Width <= strip.Width; x += size.Width)
                    ic.Images.Add(strip.Clone(new Rectangle(x, 0, size.Width, System.Math.Min(size.Height, strip.Height)), strip.PixelFormat));
            }
            return ic;
        }
    }
}
