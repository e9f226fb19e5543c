/*
 * Material category node forming a tree. ParentId refers to the parent by Id while Children holds
 * child nodes in memory, and this class does not keep the two in step. Sequence orders siblings
 * and starts at -1 until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 材料分类。
    /// </summary>
    [DecoratedName("材料分类")]
    public class MaterialSort
    {
        private string _parentId;
        private int _sequence = -1;
        /// <summary>
        /// Children returns this list itself, so callers that add through it skip the null and
        /// duplicate checks in AddChild.
        /// </summary>
        private readonly IList<MaterialSort> _children = new BindingList<MaterialSort>();

        /// <summary>
        /// 
        /// </summary>
        public MaterialSort()
        {

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        protected MaterialSort(MaterialSort other)
        {
            // Only Id, ParentId and Name are copied, so a clone has Sequence -1 and no children.
            Id = other.Id;
            ParentId = other.ParentId;
            Name = other.Name;
        }

        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns></returns>
        public MaterialSort Clone()
        {
            return new MaterialSort(this);
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DecoratedName("编号")]
        public string Id { get; set; }

        /// <summary>
        /// 父节点编号。
        /// </summary>
        [DecoratedName("父分类编号")]
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public string Name { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DecoratedName("顺序")]
        public int Sequence { get { return _sequence; } set { _sequence = value; } }

        /// <summary>
        /// 子节点集合。
        /// </summary>
        public IList<MaterialSort> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// 添加一个子节点。
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(MaterialSort child)
        {
            // MaterialSort does not override Equals, so Contains compares references; a distinct
            // node with the same Id can still be added.
            if (child == null || _children.Contains(child))
            {
                return;
            }

            _children.Add(child);
        }

        /// <summary>
        /// 移除一个子节点。
        /// </summary>
        /// <param name="child"></param>
        public void RemoveChild(MaterialSort child)
        {
            // Null or absent children are ignored, so removing the same child twice does nothing
            // the second time.
            if (child == null || !_children.Contains(child))
            {
                return;
            }

            _children.Remove(child);
        }

        /// <summary>
        /// 移除所有子节点。
        /// </summary>
        public void RemoveChildren()
        {
            _children.Clear();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null Name formats as an empty string.
            return string.Format("{0}", Name);
        }
    }
}
