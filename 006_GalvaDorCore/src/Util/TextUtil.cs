namespace GalvaDor.Util
{
    public static class TextUtil
    {
        /// <summary>
        /// 取 begin 与其后第一个 end 之间的文本，找不到时为空串
        /// </summary>
        public static string findStr(string source, string begin, string end)
        {
            int start = source.IndexOf(begin);
            if (start < 0)
                return string.Empty;
            start += begin.Length;
            int stop = source.IndexOf(end, start);
            return stop < 0 ? string.Empty : source.Substring(start, stop - start);
        }
    }
}
