/*
 * Keeps in-memory, process-wide permission tables and answers access questions against them. Four
 * static lists hold global, per-class, per-property and named misc permissions. Each kind has
 * lookup methods that fall back to a default when no entry exists, and Add/Set methods that either
 * change the stored entry in place or append a new one. Overloads without a user id read
 * DefaultUserId, and overloads taking a Type key by its FullName, so DefaultUserId must be set
 * before those overloads are used. The collection classes further down supply the global and
 * object lookups, including the special user id "0", which those lookups answer with full access.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// All members are static, so every table and DefaultUserId is one shared instance for the
    /// whole process; replacing a table through its property setter changes what every later lookup
    /// sees.
    /// </summary>
    public static class SecurityStrategy
    {
        public const string MaskText = "*****";

        /// <summary>
        /// User id used by every overload that omits one; it starts null, and a null id matches
        /// only entries whose UserId is null.
        /// </summary>
        public static string DefaultUserId { get; set; }

        /// <summary>
        /// Per-user global flags that all global lookups and updates go through; Add and Set search
        /// before appending, so through them each user ends up with at most one entry.
        /// </summary>
        private static GlobalAccessPermissionCollection __globalAccessPermissions = new GlobalAccessPermissionCollection();//缓存所有用户的访问权限
               
        /// <summary>
        /// Direct access permissions of the current user.
        /// </summary>
        public static GlobalAccessPermissionCollection GlobalAccessPermissions
        {
            get { return __globalAccessPermissions; }
            // Replacing the list swaps the table used by IsGranted, Add and Set, because they all
            // read this backing field.
            set { __globalAccessPermissions = value; }
        }
        
        /// <summary>
        /// IsGranted and the Get methods in this class read only the per-user tables, so entries
        /// placed in this role table do not change their answers.
        /// </summary>
        private static GlobalAccessPermissionCollection __globalAccessPermissionsForUserRoles = new GlobalAccessPermissionCollection();        

        /// <summary>
        /// Direct access permissions of the current user roles.
        /// </summary>
        public static GlobalAccessPermissionCollection GlobalAccessPermissionsForUserRoles
        {
            get { return __globalAccessPermissionsForUserRoles; }
            set { __globalAccessPermissionsForUserRoles = value; }
        }

        /// <summary>
        /// True only if the user's global flags contain the requested flag; a user with no entry
        /// gets the None fallback from GetGlobalPermission and so is refused, while user "0" gets
        /// All from the collection lookup.
        /// </summary>
        public static bool IsGranted(string userId, GlobalAccess access)
        {
            var gap = GetGlobalPermission(userId);
            return gap == null ? false : gap.Access.Contains(access);
        }

        public static bool IsGranted(GlobalAccess access)
        {
            return IsGranted(DefaultUserId, access);
        }

        /// <summary>
        /// A found entry is the live stored object, so changing it changes the table; when nothing
        /// is stored, a new detached entry with None is returned and is not added to the table.
        /// </summary>
        public static GlobalAccessPermission GetGlobalPermission(string userId)
        {
            var result = __globalAccessPermissions.get(userId);
            if (result != null) return result;

            return new GlobalAccessPermission { UserId = userId, Access = GlobalAccess.None };
        }

        public static GlobalAccessPermission GetGlobalPermission()
        {
            return GetGlobalPermission(DefaultUserId);
        }

        /// <summary>
        /// Widens a user's flags: an existing entry has its current flags and the new ones passed
        /// through Include, otherwise a new entry holding just the given flags is appended. For
        /// user "0" the lookup returns a fresh All entry, so the change lands on that temporary
        /// object and the table stays as it was.
        /// </summary>
        public static void Add(string userId, GlobalAccess access)
        {
            var gap = __globalAccessPermissions.get(userId);
            if (gap != null)
            {
                gap.Access = gap.Access.Include(access);
            }
            else
            {
                __globalAccessPermissions.Add(new GlobalAccessPermission { UserId = userId, Access = access });
            }
        }

        /// <summary>
        /// Null is ignored; otherwise only UserId and Access are read, and the passed object itself
        /// is never stored.
        /// </summary>
        public static void Add(GlobalAccessPermission gap)
        {
            if (gap == null) return;

            Add(gap.UserId, gap.Access);
        }

        /// <summary>
        /// Unlike Add, replaces the flags outright, so Set(id, GlobalAccess.None) takes away every
        /// global right while keeping the entry in the table.
        /// </summary>
        public static void Set(string userId, GlobalAccess access)
        {
            var gap = __globalAccessPermissions.get(userId);
            if (gap != null)
            {
                gap.Access = access;
            }
            else
            {
                __globalAccessPermissions.Add(new GlobalAccessPermission { UserId = userId, Access = access });
            }
        }

        public static void Set(GlobalAccessPermission gap)
        {
            if (gap == null) return;

            Set(gap.UserId, gap.Access);
        }

        /// <summary>
        /// Per-user, per-class entries keyed by ClassName, which the Type overloads fill with
        /// Type.FullName; an entry whose ClassName is "*" acts as the user's fallback for every
        /// class without its own entry.
        /// </summary>
        private static ObjectAccessPermissionCollection __objectAccessPermissions = new ObjectAccessPermissionCollection();//缓存所有用户的访问权限

        /// <summary>
        /// Direct access permissions of the current user.
        /// </summary>
        public static ObjectAccessPermissionCollection ObjectAccessPermissions
        {
            get { return __objectAccessPermissions; }
            set { __objectAccessPermissions = value; }
        }
        
        private static ObjectAccessPermissionCollection __objectAccessPermissionsForUserRoles = new ObjectAccessPermissionCollection();        

        /// <summary>
        /// Direct access permissions of the current user roles.
        /// </summary>
        public static ObjectAccessPermissionCollection ObjectAccessPermissionsForUserRoles
        {
            get { return __objectAccessPermissionsForUserRoles; }
            set { __objectAccessPermissionsForUserRoles = value; }
        }

        /// <summary>
        /// A missing entry defaults to All, so a class nobody configured is granted, which is the
        /// opposite of the global default of None.
        /// </summary>
        public static bool IsGranted(string userId, Type classType, ObjectAccess access)
        {
            var access0 = GetObjectPermission(userId, classType).Access;
            return access0.Contains(access);
        }

        public static bool IsGranted(Type classType, ObjectAccess access)
        {
            return IsGranted(DefaultUserId, classType, access);
        }

        /// <summary>
        /// Lookup order comes from the collection: exact class, then the user's "*" entry, then
        /// this method's fallback, a detached entry with All that is not stored. A found entry is
        /// returned as the live stored object.
        /// </summary>
        public static ObjectAccessPermission GetObjectPermission(string userId, string className)
        {
            var result = __objectAccessPermissions.get(userId, className);
            if (result != null) return result;

            return new ObjectAccessPermission { UserId = userId, ClassName = className, Access = ObjectAccess.All };
        }

        /// <summary>
        /// classType must be non-null; its FullName, for example "GalvaDor.Core.Task", is the key,
        /// so entries saved under another form of the name do not match.
        /// </summary>
        public static ObjectAccessPermission GetObjectPermission(string userId, Type classType)
        {
            return GetObjectPermission(userId, classType.FullName);
        }

        public static ObjectAccessPermission GetObjectPermission(string className)
        {
            return GetObjectPermission(DefaultUserId, className);
        }

        public static ObjectAccessPermission GetObjectPermission(Type classType)
        {
            return GetObjectPermission(DefaultUserId, classType);
        }

        /// <summary>
        /// The ClassName check tells an exact hit from a "*" fallback hit. An exact hit is widened
        /// in place. After a "*" hit, a new exact entry is appended holding the wildcard's flags
        /// plus the new ones, so the class keeps what it inherited and the wildcard entry is left
        /// unchanged. Example: "*" holds Read; Add(u, "X", Write) appends an X entry whose flags
        /// are Read passed through Include with Write.
        /// </summary>
        public static void Add(string userId, string className, ObjectAccess access)
        {
            var objAccPerm = __objectAccessPermissions.get(userId, className);
            if (objAccPerm != null && objAccPerm.ClassName == className)
            {
                objAccPerm.Access = objAccPerm.Access.Include(access);
            }
            else
            {
                __objectAccessPermissions.Add(new ObjectAccessPermission { UserId = userId, ClassName = className, Access = objAccPerm != null ? objAccPerm.Access.Include(access) : access });
            }
        }

        public static void Add(ObjectAccessPermission objectAccessPermission)
        {
            if (objectAccessPermission == null) return;

            Add(objectAccessPermission.UserId, objectAccessPermission.ClassName, objectAccessPermission.Access);
        }

        /// <summary>
        /// Same split as Add, but a "*" hit does not seed the new entry: the appended exact entry
        /// holds only the given flags and from then on shadows the wildcard for that class.
        /// </summary>
        public static void Set(string userId, string className, ObjectAccess access)
        {
            var objAccPerm = __objectAccessPermissions.get(userId, className);
            if (objAccPerm != null && objAccPerm.ClassName == className)
            {
                objAccPerm.Access = access;
            }
            else
            {
                __objectAccessPermissions.Add(new ObjectAccessPermission { UserId = userId, ClassName = className, Access = access });
            }
        }

        public static void Set(ObjectAccessPermission objectAccessPermission)
        {
            if (objectAccessPermission == null) return;

            Set(objectAccessPermission.UserId, objectAccessPermission.ClassName, objectAccessPermission.Access);
        }

        /// <summary>
        /// Per-user, per-class, per-property entries; every property lookup and update in this
        /// class goes through the collection's get method.
        /// </summary>
        private static PropertyAccessPermissionCollection __propertyAccessPermissions = new PropertyAccessPermissionCollection();//缓存所有用户的访问权限

        /// <summary>
        /// Direct access permissions of the current user.
        /// </summary>
        public static PropertyAccessPermissionCollection PropertyAccessPermissions
        {
            get { return __propertyAccessPermissions; }
            set { __propertyAccessPermissions = value; }
        }

        private static PropertyAccessPermissionCollection __propertyAccessPermissionsForUserRoles = new PropertyAccessPermissionCollection();

        /// <summary>
        /// Direct access permissions of the current user roles.
        /// </summary>
        public static PropertyAccessPermissionCollection PropertyAccessPermissionsForUserRoles
        {
            get { return __propertyAccessPermissionsForUserRoles; }
            set { __propertyAccessPermissionsForUserRoles = value; }
        }
        /// <summary>
        /// Checks the property entry only; the class-level entry is not consulted here, whereas
        /// GetOverlappedPropertyPermission combines the two.
        /// </summary>
        public static bool IsGranted(string userId, string className, string propertyName, PropertyAccess access)
        {
            var access0 = GetPropertyPermission(userId, className, propertyName).Access;
            return access0.Contains(access);
        }

        public static bool IsGranted(string userId, Type classType, string propertyName, PropertyAccess access)
        {
            return IsGranted(userId, classType.FullName, propertyName, access);
        }

        public static bool IsGranted(string className, string propertyName, PropertyAccess access)
        {
            return IsGranted(DefaultUserId, className, propertyName, access);
        }

        public static bool IsGranted(Type classType, string propertyName, PropertyAccess access)
        {
            return IsGranted(classType.FullName, propertyName, access);
        }

        /// <summary>
        /// A missing entry yields a detached entry with All, so unconfigured properties are fully
        /// accessible; a found entry is the live stored object.
        /// </summary>
        public static PropertyAccessPermission GetPropertyPermission(string userId, string className, string propertyName)
        {
            var result = __propertyAccessPermissions.get(userId, className, propertyName);
            if (result != null) return result;

            return new PropertyAccessPermission() { UserId = userId, ClassName = className, PropertyName = propertyName, Access = PropertyAccess.All };
        }

        public static PropertyAccessPermission GetPropertyPermission(string userId, Type classType, string propertyName)
        {
            return GetPropertyPermission(userId, classType.FullName, propertyName);
        }

        public static PropertyAccessPermission GetPropertyPermission(string className, string propertyName)
        {
            return GetPropertyPermission(DefaultUserId, className, propertyName);
        }

        public static PropertyAccessPermission GetPropertyPermission(Type classType, string propertyName)
        {
            return GetPropertyPermission(classType.FullName, propertyName);
        }

        /// <summary>
        /// Fetches the class entry and the property entry, each with its own fallback to All, and
        /// returns whatever the property entry's Overlapped produces when given the class entry.
        /// </summary>
        public static PropertyAccessPermission GetOverlappedPropertyPermission(string userId, string className, string propertyName)
        {
            var objAccPerm = GetObjectPermission(userId, className);
            var propAccPerm = GetPropertyPermission(userId, className, propertyName);
            var result = propAccPerm.Overlapped(objAccPerm);
            return result;
        }

        public static PropertyAccessPermission GetOverlappedPropertyPermission(string userId, Type classType, string propertyName)
        {
            return GetOverlappedPropertyPermission(userId, classType.FullName, propertyName);
        }

        public static PropertyAccessPermission GetOverlappedPropertyPermission(string className, string propertyName)
        {
            return GetOverlappedPropertyPermission(DefaultUserId, className, propertyName);
        }

        public static PropertyAccessPermission GetOverlappedPropertyPermission(Type classType, string propertyName)
        {
            return GetOverlappedPropertyPermission(classType.FullName, propertyName);
        }

        /// <summary>
        /// Builds one entry per name in array order, with default entries for unconfigured names; a
        /// name repeated in the array gives repeated entries, and these entries are not combined
        /// with the class permissions.
        /// </summary>
        public static PropertyAccessPermissionCollection GetPropertyPermissionCollection(string userId, Type classType, string[] propertyNames)
        {
            return new PropertyAccessPermissionCollection(propertyNames.Select(it => GetPropertyPermission(userId, classType, it)));
        }

        public static PropertyAccessPermissionCollection GetPropertyPermissionCollection(Type classType, string[] propertyNames)
        {
            return new PropertyAccessPermissionCollection(propertyNames.Select(it => GetPropertyPermission(DefaultUserId, classType, it)));
        }

        /// <summary>
        /// When the lookup returns an entry whose class or property name differs from the requested
        /// ones, a new exact entry is appended, seeded with that entry's flags plus the new ones,
        /// the same pattern as the class-level Add; an exact hit is widened in place.
        /// </summary>
        public static void Add(string userId, string className, string propertyName, PropertyAccess access)
        {
            var propAccPerm = __propertyAccessPermissions.get(userId, className, propertyName);
            if (propAccPerm != null && propAccPerm.ClassName == className && propAccPerm.PropertyName == propertyName)
            {
                propAccPerm.Access = propAccPerm.Access.Include(access);
            }
            else
            {
                __propertyAccessPermissions.Add(new PropertyAccessPermission() { UserId = userId, ClassName = className, PropertyName = propertyName, Access = propAccPerm != null ? propAccPerm.Access.Include(access) : access });
            }
        }

        public static void Add(PropertyAccessPermission propertyAccessPermission)
        {
            if (propertyAccessPermission == null) return;

            Add(propertyAccessPermission.UserId, propertyAccessPermission.ClassName, propertyAccessPermission.PropertyName, propertyAccessPermission.Access);
        }

        /// <summary>
        /// Replaces the flags on an exact hit; otherwise appends an entry with only the given
        /// flags, leaving any differently named entry returned by the lookup untouched.
        /// </summary>
        public static void Set(string userId, string className, string propertyName, PropertyAccess access)
        {
            var propAccPerm = __propertyAccessPermissions.get(userId, className, propertyName);
            if (propAccPerm != null && propAccPerm.ClassName == className && propAccPerm.PropertyName == propertyName)
            {
                propAccPerm.Access = access;
            }
            else
            {
                __propertyAccessPermissions.Add(new PropertyAccessPermission() { UserId = userId, ClassName = className, PropertyName = propertyName, Access = access });
            }
        }

        public static void Set(PropertyAccessPermission propertyAccessPermission)
        {
            if (propertyAccessPermission == null) return;

            Set(propertyAccessPermission.UserId, propertyAccessPermission.ClassName, propertyAccessPermission.PropertyName, propertyAccessPermission.Access);
        } 

        /// <summary>
        /// Named per-user settings that carry a value read through GetConvertedValue, rather than
        /// access flags.
        /// </summary>
        private static MiscAccessPermissionCollection __miscAccessPermissions = new MiscAccessPermissionCollection();//缓存所有用户的访问权限

        /// <summary>
        /// Direct misc permissions of the current user.
        /// </summary>
        public static MiscAccessPermissionCollection MiscAccessPermissions
        {
            get { return __miscAccessPermissions; }
            set { __miscAccessPermissions = value; }
        }

        private static MiscAccessPermissionCollection __miscAccessPermissionsForUserRoles = new MiscAccessPermissionCollection();

        /// <summary>
        /// Direct misc permissions of the current user roles.
        /// </summary>
        public static MiscAccessPermissionCollection MiscAccessPermissionsForUserRoles
        {
            get { return __miscAccessPermissionsForUserRoles; }
            set { __miscAccessPermissionsForUserRoles = value; }
        }

        /// <summary>
        /// Returns whatever the collection's lookup gives for the user and name; no default entry
        /// is made here, so callers must handle null.
        /// </summary>
        public static MiscAccessPermission GetMiscPermission(string userId, string permName)
        {
            return __miscAccessPermissions.get(userId, permName);
        }

        /// <summary>
        /// get misc permission of the current user. <para/>
        /// 获取当前用户的杂项权限。
        /// </summary>
        /// <param name="permName">misc perm name</param>
        public static object GetMiscPermissionValue(string permName, Type valueType)
        {
            // Uses DefaultUserId; a missing entry gives null rather than a converted default, so
            // callers asking for a value type must check for null before unboxing.
            var perm = GetMiscPermission(DefaultUserId, permName);
            return perm == null ? null : perm.GetConvertedValue(valueType);
        }

        /// <summary>
        /// Updates only an entry that already exists and returns true; when none is found it adds
        /// nothing and returns false, so new misc entries have to be put into MiscAccessPermissions
        /// directly.
        /// </summary>
        public static bool SetMiscPermission(string userId, string permName, object permValue)
        {
            var perm = GetMiscPermission(userId, permName);
            if (perm != null)
            {
                perm.Value = permValue;
                return true;
            }
            else return false;
        }

        public static bool SetMiscPermission(MiscAccessPermission map)
        {

            // Copies UserId, Name and Value from the argument onto the stored entry; the argument
            // object itself is not stored.
            return SetMiscPermission(map.UserId, map.Name, map.Value);
        }     
    }

    /// <summary>
    /// One user's global flags. Each Can property after CanAccessAll reads one flag with Contains,
    /// and its setter passes Access and that flag to Include for true or Exclude for false, storing
    /// the result.
    /// </summary>
    public class GlobalAccessPermission
    {
        public string UserId { set; get; }
        public GlobalAccess Access { set; get; }

        /// <summary>
        /// True only when Access equals All exactly, not when it merely contains some flags;
        /// assigning false sets None, clearing every flag rather than undoing a single one.
        /// </summary>
        public bool CanAccessAll
        {
            get { return Access == GlobalAccess.All; }
            set { Access = value ? GlobalAccess.All : GlobalAccess.None; }
        }

        public bool CanCash
        {
            get { return Access.Contains(GlobalAccess.Cash); }
            set { Access = value ? Access.Include(GlobalAccess.Cash) : Access.Exclude(GlobalAccess.Cash); }
        }

        public bool CanAuditCredit
        {
            get { return Access.Contains(GlobalAccess.AuditCredit); }
            set { Access = value ? Access.Include(GlobalAccess.AuditCredit) : Access.Exclude(GlobalAccess.AuditCredit); }
        }

        public bool CanManageCashTransfer
        {
            get { return Access.Contains(GlobalAccess.ManageCashTransfer); }
            set { Access = value ? Access.Include(GlobalAccess.ManageCashTransfer) : Access.Exclude(GlobalAccess.ManageCashTransfer); }
        }

        public bool CanAuditCashTransfer
        {
            get { return Access.Contains(GlobalAccess.AuditCashTransfer); }
            set { Access = value ? Access.Include(GlobalAccess.AuditCashTransfer) : Access.Exclude(GlobalAccess.AuditCashTransfer); }
        }

        public bool CanConfigReports
        {
            get { return Access.Contains(GlobalAccess.ConfigReports); }
            set { Access = value ? Access.Include(GlobalAccess.ConfigReports) : Access.Exclude(GlobalAccess.ConfigReports); }
        }

        public bool CanConfigProcess
        {
            get { return Access.Contains(GlobalAccess.ConfigProcess); }
            set { Access = value ? Access.Include(GlobalAccess.ConfigProcess) : Access.Exclude(GlobalAccess.ConfigProcess); }
        }

        public bool CanConfigParameters
        {
            get { return Access.Contains(GlobalAccess.ConfigParameters); }
            set { Access = value ? Access.Include(GlobalAccess.ConfigParameters) : Access.Exclude(GlobalAccess.ConfigParameters); }
        }

        public bool CanPrint
        {
            get { return Access.Contains(GlobalAccess.Print); }
            set { Access = value ? Access.Include(GlobalAccess.Print) : Access.Exclude(GlobalAccess.Print); }
        }

        public bool CanViewEmployeeScore
        {
            get { return Access.Contains(GlobalAccess.ViewEmployeeScore); }
            set { Access = value ? Access.Include(GlobalAccess.ViewEmployeeScore) : Access.Exclude(GlobalAccess.ViewEmployeeScore); }
        }

        public bool CanViewClientRanking
        {
            get { return Access.Contains(GlobalAccess.ViewClientRanking); }
            set { Access = value ? Access.Include(GlobalAccess.ViewClientRanking) : Access.Exclude(GlobalAccess.ViewClientRanking); }
        }

        public bool CanViewBuisinessCircumstance
        {
            get { return Access.Contains(GlobalAccess.ViewBuisinessCircumstance); }
            set { Access = value ? Access.Include(GlobalAccess.ViewBuisinessCircumstance) : Access.Exclude(GlobalAccess.ViewBuisinessCircumstance); }
        }

        public bool CanViewSalesPerformance
        {
            get { return Access.Contains(GlobalAccess.ViewSalesPerformance); }
            set { Access = value ? Access.Include(GlobalAccess.ViewSalesPerformance) : Access.Exclude(GlobalAccess.ViewSalesPerformance); }
        }

        public bool CanViewProfit
        {
            get { return Access.Contains(GlobalAccess.ViewProfit); }
            set { Access = value ? Access.Include(GlobalAccess.ViewProfit) : Access.Exclude(GlobalAccess.ViewProfit); }
        }

        public bool CanGridToExcel
        {
            get { return Access.Contains(GlobalAccess.GridToExcel); }
            set { Access = value ? Access.Include(GlobalAccess.GridToExcel) : Access.Exclude(GlobalAccess.GridToExcel); }
        }

        public bool CanAssignTask
        {
            get { return Access.Contains(GlobalAccess.AssignTask); }
            set { Access = value ? Access.Include(GlobalAccess.AssignTask) : Access.Exclude(GlobalAccess.AssignTask); }
        }


        public bool CanViewOperationLog
        {
            get { return Access.Contains(GlobalAccess.ViewOperationLog); }
            set { Access = value ? Access.Include(GlobalAccess.ViewOperationLog) : Access.Exclude(GlobalAccess.ViewOperationLog); }
        }

        public bool CanSetClientBorrowAccount
        {
            get { return Access.Contains(GlobalAccess.SetClientBorrowAccount); }
            set { Access = value ? Access.Include(GlobalAccess.SetClientBorrowAccount) : Access.Exclude(GlobalAccess.SetClientBorrowAccount); }
        }

        public bool CanSetClientNegotiatedPrice
        {
            get { return Access.Contains(GlobalAccess.SetClientNegotiatedPrice); }
            set { Access = value ? Access.Include(GlobalAccess.SetClientNegotiatedPrice) : Access.Exclude(GlobalAccess.SetClientNegotiatedPrice); }
        }
    }

    /// <summary>
    /// Per-user entries searched linearly by UserId; if two entries share a user, Find returns the
    /// first.
    /// </summary>
    public class GlobalAccessPermissionCollection : List<GlobalAccessPermission>
    {
        public GlobalAccessPermissionCollection() : base() { }

        public GlobalAccessPermissionCollection(IEnumerable<GlobalAccessPermission> list) : base(list) { }

        /// <summary>
        /// User "0" always gets a fresh All entry that is not in the list, so stored entries for
        /// "0" are never returned and edits to the result are not kept. Any other id returns the
        /// first matching entry, or null.
        /// </summary>
        public GlobalAccessPermission get(string userId)
        {
            /*
             * 0 represents system userid, create temp GlobalAccessPermission instance for it.
             */
            if (userId == "0")
            {
                var o = new GlobalAccessPermission();
                o.UserId = userId;
                o.Access = GlobalAccess.All;
                return o;
            }

            var gap = this.Find(item => item.UserId == userId);
            if (gap != null) return gap;
            
            return null;
        }
    }

    public static class IListOfGlobalAccessPermissionExtensions
    {
        /// <summary>
        /// Copies each entry into a new instance with the same Access, then overwrites every copy's
        /// UserId with userId, so one user's entries can serve as a template for another while the
        /// source list is left unchanged.
        /// </summary>
        public static List<GlobalAccessPermission> getCopyFor(this IList<GlobalAccessPermission> self, string userId)
        {
            var result = new List<GlobalAccessPermission>(self.Select(it => new GlobalAccessPermission { UserId = it.UserId, Access = it.Access }));
            result.ForEach(it => it.UserId = userId);
            return result;
        }
    }

    /// <summary>
    /// One user's flags for one class name, or for every class when ClassName is "*".
    /// </summary>
    public class ObjectAccessPermission
    {
        public string UserId { set; get; }
        public string ClassName { set; get; }
        /// <summary>
        /// Type.GetType returns null for names it cannot resolve, such as "*" or a type outside the
        /// assemblies it searches; in that case the raw ClassName is returned, otherwise the name
        /// comes from CoreObject.GetDecoratedClassName.
        /// </summary>
        public string DecoratedClassName
        {
            get
            {
                var ct = Type.GetType(this.ClassName);
                return ct != null ? CoreObject.GetDecoratedClassName(ct) : this.ClassName;
            }
        }
        public ObjectAccess Access { set; get; }
        public int Sequence { set; get; }

        /// <summary>
        /// Same exact-equality rule as the global CanAccessAll: only All reads true, and false
        /// resets to None.
        /// </summary>
        public bool CanAccessAll
        {
            get { return Access == ObjectAccess.All; }
            set { Access = value ? ObjectAccess.All : ObjectAccess.None; }
        }

        /// <summary>
        /// Turning Read off also turns Write off, so these setters never leave Write without Read;
        /// turning Read on adds only Read.
        /// </summary>
        public bool CanRead
        {
            get { return Access.Contains(ObjectAccess.Read); }
            set
            {
                if (value)
                    Access = Access.Include(ObjectAccess.Read);
                else
                {
                    Access = Access.Exclude(ObjectAccess.Read);
                    Access = Access.Exclude(ObjectAccess.Write);
                }
            }
        }

        /// <summary>
        /// Turning Write on also adds Read, matching the rule in CanRead; turning Write off keeps
        /// Read.
        /// </summary>
        public bool CanWrite
        {
            get { return Access.Contains(ObjectAccess.Write); }
            set
            {
                if (value)
                {
                    Access = Access.Include(ObjectAccess.Write);
                    Access = Access.Include(ObjectAccess.Read);
                }
                else
                    Access = Access.Exclude(ObjectAccess.Write);
                
            }
        }

        public bool CanCreate
        {
            get { return Access.Contains(ObjectAccess.Create); }
            set
            {
                Access =  value ? Access.Include(ObjectAccess.Create) : Access.Exclude(ObjectAccess.Create);
            }
        }

        public bool CanDelete
        {
            get { return Access.Contains(ObjectAccess.Delete); }
            set { Access = value ? Access.Include(ObjectAccess.Delete) : Access.Exclude(ObjectAccess.Delete); }
        }
    }

    public class ObjectAccessPermissionCollection : List<ObjectAccessPermission>
    {
        public ObjectAccessPermissionCollection() : base() { }

        public ObjectAccessPermissionCollection(IEnumerable<ObjectAccessPermission> list) : base(list) { }

        /// <summary>
        /// Search order: user "0" gets a fresh All entry not held in the list; then the first entry
        /// matching both user and class; then that user's "*" entry; otherwise null. Example: with
        /// (u, "*", Read) and (u, "A", Write) stored, get(u, "A") yields the Write entry, get(u,
        /// "B") the Read wildcard, and get(v, "A") null.
        /// </summary>
        public ObjectAccessPermission get(string userId, string className)
        {
            /*
             * 0 represents system userid, create temp ObjectAccessPermission instance for it.
             */
            if (userId == "0")
            {
                var o = new ObjectAccessPermission();
                o.UserId = userId;
                o.ClassName = className;
                o.Access = ObjectAccess.All;
                return o;
            }
            var oap = this.Find(it => it.UserId == userId && it.ClassName == className);
            if (oap != null) return oap;
            var oap1 = this.Find(it => it.UserId == userId && it.ClassName == "*");
            if (oap1 != null)
            {
                return oap1;
            }
            return null;            
        }
    }

    public static class IListOfObjectAccessPermissionExtensions
    {
        /// <summary>
        /// Same copy-then-rename as the global version, also carrying ClassName and Sequence, so
        /// "*" entries stay wildcards for the new user.
        /// </summary>
        public static List<ObjectAccessPermission> getCopyFor(this IList<ObjectAccessPermission> self, string userId)
        {
            var result = new List<ObjectAccessPermission>(self.Select(it => new ObjectAccessPermission { UserId = it.UserId, ClassName = it.ClassName, Access = it.Access, Sequence = it.Sequence }));
            result.ForEach(it => it.UserId = userId);
            return result;
        }
    }
}
