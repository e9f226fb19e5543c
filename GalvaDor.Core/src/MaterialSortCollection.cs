/*
 * Bindable list of material categories; CalculteSequence returns the largest Sequence present.
 */
using System.Collections.Generic;
using System.ComponentModel;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 材料分类集合。
    /// </summary>
    public class MaterialSortCollection : BindingList<MaterialSort>
    {
        /// <summary>
        /// 
        /// </summary>
        public MaterialSortCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public MaterialSortCollection(IList<MaterialSort> list) : base(list)
        { }


        /// <summary>
        /// 计算排序
        /// </summary>
        /// <returns></returns>
        public int CalculteSequence()
        {
            // Starting at 0 means an empty list, or one holding only unassigned -1 values, returns
            // 0. Sequences -1, 3 and 2 give 3.
            int maxSequence = 0;

            foreach (MaterialSort sort in this)
            {
                if (maxSequence < sort.Sequence)
                {
                    maxSequence = sort.Sequence;
                }
            }

            return maxSequence;
        }
    }
}
