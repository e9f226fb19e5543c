/*
 * Holds StandardProcess items for binding, with a comma-joined name list, lookup by id, and
 * sequence numbering counted separately for each sort id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    public class StandardProcessCollection : BindingList<StandardProcess>
    {
        public StandardProcessCollection()
            : base()
        {
        }

        public StandardProcessCollection(IList<StandardProcess> list)
            : base(list)
        {
        }

        public override string ToString()
        {
            List<string> nameList = (from stp in Items select stp.Name).ToList();
            return string.Join(", ", nameList.ToArray());
        }

        public StandardProcess GetById(string id)
        {
            return Items.FirstOrDefault(it => it.Id == id);
        }

        /// <summary>
        /// Only items with a matching SortId count. For example, with sort A holding 2 and 5 and
        /// sort B holding 9, GetNewSequence("A") returns 6, and an unused sort id returns 0.
        /// </summary>
        public int GetNewSequence(string sortId)
        {
            List<int> sequencesBySortId =
                Items.Where(it => it.SortId == sortId)
                     .Select(it => it.Sequence)
                     .ToList();
            int result = sequencesBySortId.Count > 0 ? sequencesBySortId.Max() + 1 : 0;

            return result;
        }
    }
}
