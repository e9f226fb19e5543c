/*
 * Process-wide registry of process remarks, held in a static SortedList keyed by an integer tag.
 * Entries stay in ascending tag order and are shared by all callers, and List hands out that live
 * list itself rather than a copy.
 */
using System.Collections.Generic;
using System.Linq;
using GalvaDor.Util;
using System.Collections;

namespace GalvaDor.Core
{
    /// <summary>
    /// 自定义备注功能
    /// </summary>
    public static class CustomRemark
    {
        private static readonly IniFile _iniFile = new IniFile(PathUtil.GetSystemPath() + "\\System.ini");
        static SortedList<int, CustomProcessRemark> _list = new SortedList<int, CustomProcessRemark>();

        /// <summary>
        /// 列出所有的工序备注
        /// </summary>
        /// <returns></returns>
        public static SortedList<int, CustomProcessRemark> List() { return _list; }

        /// <summary>
        /// 添加一个工艺备注
        /// </summary>
        /// <param name="tag">索引值</param>
        /// <param name="remark"></param>
        public static void AddCustomProcessRemark(int tag, CustomProcessRemark remark)
        {
            // SortedList.Add throws ArgumentException when the tag is already present, so each tag
            // can be registered only once.
            _list.Add(tag, remark);
        }

        /// <summary>
        /// 根据索引获取工序备注
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static CustomProcessRemark getProcessRemark(int tag)
        {
            // Tags above Count + 1 return null at once. Otherwise the keys are searched, and a
            // missing key yields the default pair, whose Value is null. Example: with 3 entries,
            // tag 5 returns null here, while tag 4 goes on to the search.
            if (_list.Count + 1 >= tag)
            {
                return _list.FirstOrDefault(e => e.Key == tag).Value;
            }
            else
            {
                return null;
            }
        }
    }
}
