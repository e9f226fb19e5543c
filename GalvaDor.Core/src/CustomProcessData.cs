/*
 * Describes a user-defined process field by a numeric tag. Its display settings are fetched on
 * demand, and it holds a list of named option groups, each with the strings offered in a
 * drop-down. The collections are BindingLists so the UI can bind to them.
 */
using System.ComponentModel;

namespace GalvaDor.Core
{
    public class CustomProcessData
    {
        public CustomProcessData(int tag)
        {
            // Created here so a new instance starts with an empty list, though the setter can
            // replace it.
            SelectList = new BindingList<SelectList>();
            this.CustomRemarkTag = tag;
        }

        /// <summary>
        /// 自定义特征ID
        /// </summary>
        public int CustomRemarkTag
        {
            get;
            set;
        }

        public CustomProcessRemark CustomInfo()
        {
           // Looks the settings up through CustomRemark on each call; nothing is kept on this
           // object.
           return CustomRemark.getProcessRemark(CustomRemarkTag);
        }

        /// <summary>
        /// 下拉列表集合
        /// </summary>
        public BindingList<SelectList> SelectList
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Example: tag 3 gives "字段3".
            return "字段" + CustomRemarkTag;
        }
    }

    public class CustomProcessRemark
    {
        /// <summary>
        /// 该字段是否需要显示
        /// </summary>
        public bool IsShowing
        {
            get;
            set;
        }

        /// <summary>
        /// 是否是选择框（不为空，选择框否则为输入框）
        /// </summary>
        public bool IsSelectItem
        {
            get;
            set;
        }

        /// <summary>
        /// 字段名称，可以让用户自定义
        /// </summary>
        public string Caption
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 一个特征下有多个选项，比如客户跟生产一样都属于属性
    /// </summary>
    public class SelectList
    {
        public SelectList()
        {
            // Starts empty rather than null, so items can be added at once.
            DataList = new BindingList<SelectItem>();
        }

        /// <summary>
        /// 下拉项集合
        /// </summary>
        public BindingList<SelectItem> DataList
        {
            get;
            set;
        }

        /// <summary>
        /// 选项名称，比如客户，生产
        /// </summary>
        public string SelectName
        {
            get;
            set;
        }
    }

    public class SelectItem
    {
        public SelectItem()
        {

        }

        /// <summary>
        /// 下拉框的数据项
        /// </summary>
        public string SelectData
        {
            get;
            set;
        }
    }
}
