using System.Drawing;
using System.Globalization;
using System.Resources;

namespace TorneDex.Properties
{
    /// <summary>
    /// Properties/Resources.resx 的访问类
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("TorneDex.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap calendar_16
        {
            get { return (Bitmap)ResourceManager.GetObject("calendar_16", Culture); }
        }

        internal static Bitmap edit_16
        {
            get { return (Bitmap)ResourceManager.GetObject("edit_16", Culture); }
        }

        internal static Bitmap export_to_excel_16
        {
            get { return (Bitmap)ResourceManager.GetObject("export_to_excel_16", Culture); }
        }

        /// <summary>
        /// 加载中的标签页图标
        /// </summary>
        internal static Bitmap loading_ani_16
        {
            get { return (Bitmap)ResourceManager.GetObject("loading_ani_16", Culture); }
        }

        internal static Bitmap reload_16
        {
            get { return (Bitmap)ResourceManager.GetObject("reload_16", Culture); }
        }
    }
}
