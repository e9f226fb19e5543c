/*
 * Defines a named account subject that points to its parent through ParentId and carries a
 * Sequence number. A BindingList collection of these subjects supports data binding.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core {
    public class AccountSubject : CoreObject {
        public AccountSubject() {

        }

        public override CoreObject Clone() {
            // Builds a new instance and copies the four data fields into it. The base constructor
            // gives the copy its own persistence record.
            AccountSubject clone = new AccountSubject();
            clone.Id = this.Id;
            clone.ParentId = this.ParentId;
            clone.Name = this.Name;
            clone.Sequence = this.Sequence;
            return clone;
        }

        public string ParentId { get; set; }

        public string Name { get; set; }

        public int Sequence { get; set; }
    }

    public class AccountSubjectCollection : BindingList<AccountSubject> {
        #region public constructors

        public AccountSubjectCollection() {
        }
        public AccountSubjectCollection(IList<AccountSubject> list) : base(list) { }

        #endregion
    }
}
