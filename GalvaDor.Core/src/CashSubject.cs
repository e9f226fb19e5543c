/*
 * Defines a cash subject with a parent reference, a name, a sequence and a remark. Its BindingList
 * collection can hand out the next free sequence number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core {
    public class CashSubject : CoreObject {
        public CashSubject() {
            // A new subject starts at -1. CalculateSequence scans upward from a floor of 0, so
            // unnumbered entries never raise the next number.
            Sequence = -1;
        }

        public override CoreObject Clone() {
            CashSubject clone = new CashSubject();
            clone.Id = this.Id;
            clone.ParentId = this.ParentId;
            clone.ParentName = this.ParentName;
            clone.Name = this.Name;
            clone.Sequence = this.Sequence;
            clone.Remark = this.Remark;
            return clone;
        }

        public string ParentId { get; set; }

        public string ParentName { get; set; }

        public string Name { get; set; }

        public int Sequence { get; set; }

        public string Remark { get; set; }

        public override string ToString() {
            // A subject whose ParentId matches the text form of Guid.Empty shows only its name.
            // Any other subject shows as "ParentName : Name".
            if (ParentId == Guid.Empty.ToString()) {
                return Name;
            }
            return String.Format("{0} : {1}", ParentName, Name);
        }
    }

    public class CashSubjectCollection : BindingList<CashSubject> {
        #region public constructors

        public CashSubjectCollection() {
        }
        public CashSubjectCollection(IList<CashSubject> list) : base(list) {
        }

        #endregion

        /// <summary>
        /// Returns the highest Sequence plus one and never less than 1. An empty list gives 1, and
        /// sequences 3, 7 and -1 give 8.
        /// </summary>
        public int CalculateSequence() {
            int sequence = 0;
            foreach (var cashSubject in this) {
                if (cashSubject.Sequence > sequence) {
                    sequence = cashSubject.Sequence;
                }
            }
            return sequence + 1;
        }

    }
}
