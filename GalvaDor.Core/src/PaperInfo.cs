/*
 * Holds the description of a paper stock: its type, width, height, size unit, weight and unit
 * price, each labeled through DecoratedName. Type starts as an empty string, and the other values
 * start at their defaults.
 */
using System;

namespace GalvaDor.Core
{
    /// <summary>
    /// 纸张信息
    /// </summary>
    [DecoratedName("纸张信息")]
    public class PaperInfo
    {
        private string _type = string.Empty;
        private PaperSizeUnit _sizeUnit;

        [DecoratedName("类型")]
        public string Type { set { _type = value; } get { return _type; } }

        [DecoratedName("宽")]
        public int Width { get; set; }

        [DecoratedName("高")]
        public int Height { get; set; }

        [DecoratedName("尺寸单位")]
        public PaperSizeUnit SizeUnit { set { _sizeUnit = value; } get { return _sizeUnit; } }

        [DecoratedName("重量")]
        public double Weight { get; set; }

        [DecoratedName("单价")]
        public double Price { get; set; }

    }
}
