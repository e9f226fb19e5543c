// Plain stand-in for DevExpress (XPO persistent objects): written from the project's callers.
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    /// <summary>An object bound to a session, saved and deleted through it.</summary>
    public class XPBaseObject
    {
        Session session;

        /// <summary>Binds the object to the default session (XpoDefault.ConnectionString).</summary>
        public XPBaseObject() { session = XpoDefault.DefaultSession; }

        public XPBaseObject(Session session) { this.session = session ?? XpoDefault.DefaultSession; }

        public Session Session { get { return session; } }

        public virtual void Save() { session.Save(this); }

        public virtual void Delete() { session.Delete(this); }

        /// <summary>Called after Save has written the row (an inserted XPObject already has its Oid).</summary>
        protected virtual void OnSaved() { }

        internal void RaiseSaved() { OnSaved(); }

        internal void SetSession(Session value) { session = value; }
    }

    /// <summary>Rows of these classes carry GCRecord: Delete marks them, PurgeDeletedObjects removes them.</summary>
    public class XPCustomObject : XPBaseObject
    {
        public XPCustomObject() { }

        public XPCustomObject(Session session) : base(session) { }
    }

    /// <summary>Keyed by the auto-increment column OID; 0 until the first Save.</summary>
    public class XPObject : XPCustomObject
    {
        public XPObject() { }

        public XPObject(Session session) : base(session) { }

        [Persistent("OID"), Key]
        public int Oid { get; private set; }
    }

    /// <summary>The objects of T that fit the criteria, loaded when the collection is made.</summary>
    public class XPCollection<T> : System.Collections.Generic.List<T>
    {
        public XPCollection(Session session) : this(session, null) { }

        public XPCollection(CriteriaOperator criteria) : this(null, criteria) { }

        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            AddRange((session ?? XpoDefault.DefaultSession).Load<T>(criteria, sortProperties));
        }
    }

    public class SortProperty
    {
        public SortProperty(string propertyName, DB.SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        internal string PropertyName { get; private set; }
        internal DB.SortingDirection Direction { get; private set; }
    }
}
