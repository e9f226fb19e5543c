/*
 * Supplies the common base for domain entities: an id, an optional parent, a print count and a
 * nested persistence record. That record tracks completeness and save time, and reports whether
 * the object still lacks an id. Equality builds on the record, so two distinct instances match
 * only when both have non-empty, equal ids. Static helpers read naming attributes through
 * reflection to map classes and properties to display, table and field names. MaterialFlow builds
 * on this base and keeps a cached total price over its consume lines. The cache is reset when a
 * line's price changes or a line is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using GalvaDor.Util;

namespace GalvaDor.Core {
    public abstract class CoreObject {
        protected CoreObject _parent;
        /// <summary>
        /// Each constructor creates this record and binds it to this instance, so IsTransient
        /// always reads the owner's current Id.
        /// </summary>
        private readonly CoreObjectPersistence _persistence;
        public abstract CoreObject Clone();

        protected string _id = string.Empty;

        protected CoreObject() {
            _persistence = new CoreObjectPersistence(this);
        }

        protected CoreObject(string id) : this() {
            _id = id;
        }

        /// <summary>
        /// Copy constructor used by subclasses' Clone. It copies the id and parent references and
        /// makes a new persistence record. That record takes over the source's completeness and
        /// save time but belongs to this object.
        /// </summary>
        protected CoreObject(CoreObject other) {
            _id = other._id;
            _parent = other._parent;
            _persistence = new CoreObjectPersistence(other._persistence, this);
        }

        [DecoratedName("编号")]
        public virtual string Id {
            get { return _id; }
            set { _id = value; }
        }

        public virtual CoreObject Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public CoreObjectPersistence Persistence {
            get { return _persistence; }
        }


        #region Extra

        public static string GetDecoratedClassName(Type type) {
            DecoratedNameAttribute attribute = type.GetAttribute<DecoratedNameAttribute>();
            if(attribute == null) {
                return type.Name;
            }
            return attribute.Value;
        }

        public static string GetDecoratedPropertyName(Type type, string propertyName) {
            // Takes the first member with that name. If no such member exists, the given name is
            // returned unchanged; if the member lacks the attribute, its own name is used.
            MemberInfo member = type.GetMember(propertyName).FirstOrDefault();
            if(member != null) {
                DecoratedNameAttribute attribute = member.GetAttribute<DecoratedNameAttribute>();
                if(attribute == null) {
                    return member.Name;
                }
                return attribute.Value;
            }
            return propertyName;
        }

        public static string GetTableName(Type type) {
            TableNameAttribute attribute = type.GetAttribute<TableNameAttribute>();
            if(attribute == null) {
                // Without a TableName attribute, the table name is derived from the class name
                // through toUnderscoredLowercased.
                return type.Name.toUnderscoredLowercased();
            }
            return attribute.Value;
        }

        public static string GetFieldName(Type type, string propertyName) {
            MemberInfo member = type.GetMember(propertyName).FirstOrDefault();
            if(member != null) {
                FieldNameAttribute attribute = member.GetAttribute<FieldNameAttribute>();
                if(attribute == null) {
                    return member.Name.toUnderscoredLowercased();
                }
                return attribute.Value;
            }
            // An unknown property yields an empty string, whereas GetDecoratedPropertyName returns
            // the input name unchanged.
            return "";
        }

        public static string GetFieldName<T>(Type type, Expression<Func<T>> propertyLambda) {
            var name = GetPropertyName<T>(propertyLambda);
            return GetFieldName(type, name);
        }

        public static string GetPropertyName<T>(Expression<Func<T>> propertyLambda) {
            // Only a plain member-access body counts: () => bill.Remark gives "Remark". A
            // method-call or constant body gives an empty string.
            var me = propertyLambda.Body as MemberExpression;
            if (me == null) return "";
            return me.Member.Name;
        }
        #endregion

        private static readonly Random __random = new Random();
        #region equals and hash code
        public override bool Equals(object obj) {
            // Instances of different runtime types never match, even when their ids are the same.
            if(obj == null || obj.GetType() != GetType()) {
                return false;
            }
            if(ReferenceEquals(obj, this)) {
                return true;
            }
            var another = obj as CoreObject;
            // Distinct instances match only when both have non-empty ids and those ids are equal.
            // Two new objects without ids are never equal to each other.
            return !another.Persistence.IsTransient && !Persistence.IsTransient && Object.Equals(another.Id, Id);
        }

        public override int GetHashCode() {
            if(string.IsNullOrEmpty(Id)) {
                return __random.Next();
            }
            return Id.GetHashCode();
        }

        #endregion

        public int PrintCount {
            get;
            set;
        }

        public bool IsPrinted {
            get { return PrintCount > 0; }
            private set { }
        }

        public class CoreObjectPersistence {
            protected CoreObject _ownerObject;
            protected bool _isComplete = true;
            /// <summary>
            /// Each record takes the login's current system time when it is created. The copy
            /// constructor then overwrites that time with the source's.
            /// </summary>
            protected DateTime? _saveTime = LoginInfo.Instance.SystemDateTime;

            public CoreObjectPersistence(CoreObject ownerObject) {
                _ownerObject = ownerObject;
            }
            public CoreObjectPersistence(CoreObjectPersistence other, CoreObject ownerObject) : this(ownerObject) {
                _isComplete = other._isComplete;
                _saveTime = other._saveTime;
            }

            public bool IsComplete {
                get { return _isComplete; }
                set { _isComplete = value; }
            }

            public DateTime? SaveTime {
                get { return _saveTime; }
                set { _saveTime = value; }
            }

            public bool IsTransient {
                // This is read live from the owner, so assigning an Id moves the object out of the
                // transient state without touching this record.
                get { return string.IsNullOrEmpty(_ownerObject.Id); }
            }
        }
    }

    [IdGeneration("material_flow", "CR")]
    [DecoratedName("材料出入库记录")]
    public class MaterialFlow : CoreObject {
        #region define and static fields

        /// <summary>
        /// Holds InvalidTotalPrice until a total is assigned. While it holds that sentinel,
        /// TotalPrice is summed from the consume lines.
        /// </summary>
        private double _totalPrice = InvalidTotalPrice;

        #endregion


        #region public constructors

        public MaterialFlow() {
        }
        public MaterialFlow(MaterialFlowDirection direction) {
            _direction = direction;
            // Picks one of two default flow names according to the direction.
            if(_direction == MaterialFlowDirection.In) {
                MaterialFlowName = "新建入库单";
            } else {
                MaterialFlowName = "新建出库单";
            }
        }

        /// <summary>
        /// The base constructor copies the id, parent and persistence state. This constructor adds
        /// the time, handler, direction and flow name.
        /// </summary>
        protected MaterialFlow(MaterialFlow other) : base(other) {
            if(other != this) {
                _time = other._time;
                _handledBy = other._handledBy;
                _direction = other._direction;
                MaterialFlowName = other.MaterialFlowName;
            }
        }

        public override CoreObject Clone() {
            return new MaterialFlow(this);
        }

        #endregion

        #region View Field
        private MaterialConsumeCollection _materials = new MaterialConsumeCollection();

        

        public MaterialConsumeCollection Materials {
            get { return _materials; }
            set { _materials = value; }
        }
        #endregion


        /// <summary>
        /// Only Flow-type consumes are accepted; false means nothing changed. Each accepted consume
        /// is parented to this flow. Its OnTotalPriceChanged event resets the cached total, so the
        /// next TotalPrice read sums the list again.
        /// </summary>
        public bool AddMaterialConsume(MaterialConsume consume) {
            if(consume.Type == ConsumeType.Flow) {
                _materials.Add(consume);
                consume.Parent = this;
                consume.OnTotalPriceChanged += () => {
                    _totalPrice = InvalidTotalPrice;
                };
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removing a consume clears the cached total, so TotalPrice is recomputed from the list.
        /// </summary>
        public bool DeleteMaterialConsume(MaterialConsume consume) {
            if(consume.Type == ConsumeType.Flow) {
                _materials.Remove(consume);
                _totalPrice = InvalidTotalPrice;
                return true;
            }
            return false;
        }

        #region view fiedls

        
        private MaterialFlowDirection _direction = MaterialFlowDirection.In;
        [DecoratedName("材料流向")]
        public MaterialFlowDirection Direction {
            get { return _direction; }
            set { _direction = value; }
        }

        
        /// <summary>
        /// Defaults to the login's system time at construction.
        /// </summary>
        private DateTime? _time = LoginInfo.Instance.SystemDateTime;
        [DecoratedName("发生时间")]
        public DateTime? Time {
            get { return _time; }
            set { _time = value; }
        }


        private string _handledBy = string.Empty;
        [DecoratedName("经手人")]
        public string HandledBy {
            get { return _handledBy; }
            set { _handledBy = value; }
        }


        public string AuditHandle {
            get;
            set;
        }

        public bool IsAudited {
            get;
            set;
        }

        public DateTime? AuditTime {
            get;
            set;
        }

        public Supplier Supplier {
            get; set;
        }

        private string _supplierId = String.Empty;
        public string SupplierId {
            get {
                // While the persistence record is complete and a Supplier object is set, the id
                // comes from that object; otherwise the stored _supplierId is returned. IsComplete
                // starts as true, so a set Supplier wins by default.
                if(Persistence.IsComplete && Supplier != null) {
                    return Supplier.Id;
                }
                return _supplierId;
            }

            set {
                _supplierId = value;
            }
        }

        private string _supplierName = string.Empty;
        public string SupplierName {
            get {
                // Follows the same rule as SupplierId: the Supplier object's name wins while the
                // record is complete.
                if(Persistence.IsComplete && Supplier != null) {
                    return Supplier.Name;
                }
                return _supplierName;
            }

            set {
                _supplierName = value;
            }
        }

        public Contact Contact {
            get;
            set;
        }

        private string _contactId = String.Empty;
        public string ContactId {
            get {
                // Follows the same rule with the Contact object.
                if(Persistence.IsComplete && Contact != null) {
                    return Contact.Id;
                }
                return _contactId;
            }

            set {
                _contactId = value;
            }
        }

        private string _contactName = String.Empty;
        public string ContactName {
            get {
                if(Persistence.IsComplete && Contact != null) {
                    return Contact.Name;
                }
                return _contactName;
            }

            set {
                _contactName = value;
            }
        }

        private const double InvalidTotalPrice = -1.0;
        public double TotalPrice {
            get {
                // Any value other than -1 is returned as cached. At -1 the getter sums each
                // consume's TotalPrice and does not store the result, so every read sums again.
                // For example, lines of 20.5 and 30 give 50.5. Assigning -1 brings back the
                // computed sum.
                if(!_totalPrice.Equals(InvalidTotalPrice)) {
                    return _totalPrice;
                }
                return _materials.Sum(consume => consume.TotalPrice);
            }
            set {
                _totalPrice = value;
            }
        }

        public String MaterialFlowName {
            get;
            set;
        }

        public String Remark {
            get;
            set;
        }
        #endregion
    }

    public class MaterialFlowCollection : BindingList<MaterialFlow> {
        #region public constructors

        public MaterialFlowCollection() {
        }
        public MaterialFlowCollection(IList<MaterialFlow> list) : base(list) {
        }

        #endregion
    }

}
