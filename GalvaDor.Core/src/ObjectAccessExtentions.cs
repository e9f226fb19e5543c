namespace GalvaDor.Core
{
    public static class ObjectAccessExtentions
    {
        /// <summary>
        /// 访问表达式是否包含特定标记
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static bool Contains(this ObjectAccess value, ObjectAccess flag)
        {
            // This is true only when every bit of the flag is present. With a zero flag it is
            // always true.
            return (value & flag) == flag;
        }

        /// <summary>
        /// 添加标记
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static ObjectAccess Include(this ObjectAccess value, ObjectAccess flag)
        {
            return value | flag;
        }

        /// <summary>
        /// 移除标记
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static ObjectAccess Exclude(this ObjectAccess value, ObjectAccess flag)
        {
            // This clears the flag's bits by masking through int, so it assumes that ObjectAccess
            // values fit in an int.
            return (ObjectAccess)((int)value & ~(int)flag);
        }
    }
}
