using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalvaDor.Util
{
    public static class FontExtensions
    {
        private static readonly Dictionary<Tuple<Font, FontStyle>, Font> __cache = new Dictionary<Tuple<Font, FontStyle>, Font>();

        /// <summary>
        /// 同一字体换样式（粗体、斜体、删除线……）。结果按（字体, 样式）缓存，频繁的单元格绘制不会
        /// 每次新建字体；样式相同时返回原字体。
        /// </summary>
        public static Font getCachedStyle(this Font self, FontStyle style)
        {
            if (self.Style == style)
            {
                return self;
            }
            // Font compares by family, size, style and unit, so equal fonts share one entry.
            var key = Tuple.Create(self, style);
            lock (__cache)
            {
                Font font;
                if (!__cache.TryGetValue(key, out font))
                {
                    font = new Font(self, style);
                    __cache[key] = font;
                }
                return font;
            }
        }
    }
}
