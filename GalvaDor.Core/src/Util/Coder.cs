/*
 * Wraps one System.Text encoding, chosen at construction, and uses it for every conversion between
 * strings and bytes.
 */
using System.Text;

namespace GalvaDor.Util
{
    /// <summary>
    /// 按指定编码在字符串与字节之间转换
    /// </summary>
    public class Coder
    {
        public enum EncodingMethod
        {
            Default,
            Unicode,
            UTF8,
            Ascii
        }

        private readonly Encoding _encoding;

        public Coder(EncodingMethod method)
        {
            switch (method)
            {
                case EncodingMethod.Unicode: _encoding = Encoding.Unicode; break;
                case EncodingMethod.UTF8: _encoding = Encoding.UTF8; break;
                case EncodingMethod.Ascii: _encoding = Encoding.ASCII; break;
                // Default and any unlisted value use Encoding.Default, whose code page depends on
                // the platform and machine.
                default: _encoding = Encoding.Default; break;
            }
        }

        public string GetEncodingString(byte[] data, int size)
        {
            // Decodes only the first size bytes, such as the filled part of a receive buffer. A
            // size larger than data throws.
            return _encoding.GetString(data, 0, size);
        }

        public byte[] GetEncodingBytes(string text)
        {
            return _encoding.GetBytes(text);
        }
    }
}
