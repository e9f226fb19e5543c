/*
 * Models a process category that holds a parent id, a name, a sequence number, four
 * CustomProcessData slots and an in-memory list of child categories. ProcessSortCollection finds
 * categories by id and gives the next free sequence number across the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    public class ProcessSort : CoreObject
    {
        private string _parentId;
        private string _name = string.Empty;
        /// <summary>
        /// The default sequence is -1 until a value is assigned, for example one from
        /// GetNewSequence.
        /// </summary>
        private int _sequence = -1;
        /// <summary>
        /// The children are separate from ParentId, which is not read or written by AddChild or
        /// RemoveChild.
        /// </summary>
        private readonly IList<ProcessSort> _children = new BindingList<ProcessSort>();

        public ProcessSort()
            : base()
        {
            // Each slot is created with its own index, 1 through 4.
            CustomProcessData1 = new CustomProcessData(1);
            CustomProcessData2 = new CustomProcessData(2);
            CustomProcessData3 = new CustomProcessData(3);
            CustomProcessData4 = new CustomProcessData(4);
        }

        protected ProcessSort(ProcessSort other)
            : base(other)
        {
            _id = other._id;
            _parentId = other._parentId;
            _name = other._name;
            _sequence = other._sequence;

            CustomProcessData1 = other.CustomProcessData1;
            CustomProcessData2 = other.CustomProcessData2;
            CustomProcessData3 = other.CustomProcessData3;
            CustomProcessData4 = other.CustomProcessData4;
        }

        [DecoratedName("上级编号")]
        public string ParentId { get => _parentId; set => _parentId = value; }
        [DecoratedName("名称")]
        public string Name { get => _name; set => _name = value; }
        [DecoratedName("顺序")]
        public int Sequence { get => _sequence; set => _sequence = value; }

        public IList<ProcessSort> AllChildren => _children;

        public CustomProcessData CustomProcessData1 { get; set; }

        public CustomProcessData CustomProcessData2 { get; set; }

        public CustomProcessData CustomProcessData3 { get; set; }

        public CustomProcessData CustomProcessData4 { get; set; }

        public override CoreObject Clone()
        {
            return new ProcessSort(this);
        }

        public void AddChild(ProcessSort child)
        {
            // Null and already-present children are ignored; Contains uses the children's Equals,
            // so duplicates are judged by that.
            if (null != child && !_children.Contains(child))
            {
                _children.Add(child);
            }
        }

        public void RemoveChild(ProcessSort child)
        {
            if (null != child && _children.Contains(child))
            {
                _children.Remove(child);
            }
        }

        public void RemoveAllChildren()
        {
            _children.Clear();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ProcessSortCollection : BindingList<ProcessSort>
    {
        public ProcessSortCollection()
            : base()
        {
        }

        public ProcessSortCollection(IList<ProcessSort> list)
            : base(list)
        {
        }

        public ProcessSort GetById(string id)
        {
            return Items.FirstOrDefault(it => it.Id == id);
        }

        public int GetNewSequence()
        {
            // Returns one more than the highest sequence, not the count. For example, sequences 0,
            // 3 and 1 give 4, and an empty collection gives 0.
            int result = Count > 0 ? Items.Select(it => it.Sequence).Max() + 1 : 0;

            return result;
        }
    }
}
