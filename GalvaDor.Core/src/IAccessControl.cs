/*
 * Models per-user access rules for the properties of classes and for named miscellaneous settings,
 * with lookup collections and copy helpers. When Access is changed through CanRead and CanWrite,
 * write access always comes with read access. Overlapped narrows a property rule by an
 * object-level rule. PropertyAccessPermissionCollection.get falls back from an exact property rule
 * to class-wide and then global wildcard rules. Both collections answer the user id "0" with a
 * newly built entry instead of searching. MiscAccessPermission holds an untyped value, and
 * GetConvertedValue turns it into a requested type or returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace GalvaDor.Core
{
	#region PropertyAccess

	/// <summary>
	/// 属性的访问权限设置类
	/// </summary>
	public class PropertyAccessPermission
	{
		public string UserId { get; set; }
		public string ClassName {get; set;}
		public string DecoratedClassName
		{
		    // Resolves ClassName with Type.GetType; when no type is found, the raw class name is
		    // shown instead.
		    get {
		        Type type = Type.GetType(ClassName);
		        return type != null ? CoreObject.GetDecoratedClassName(type) : ClassName;
		    }
		}
		public string PropertyName {get; set;}
		public string DecoratedPropertyName
		{
			get {
		        Type type = Type.GetType(ClassName);
		        if (type != null)
		        {
		            // Order's State property gets a fixed label here instead of its decorated
		            // name.
		            if(type == typeof(Order) && PropertyName == "State")
		                return "撤销";
					return CoreObject.GetDecoratedPropertyName(type, PropertyName);
		        }
		        return PropertyName;
		    }
		}
		public PropertyAccess Access {get; set;}
		public int Sequence {get; set;}
		public bool CanAccessAll
		{
		    get { return this.Access == PropertyAccess.All; }
		    // Setting true grants both flags; setting false drops straight to Invisible rather
		    // than removing a single flag.
		    set { this.Access = value ? PropertyAccess.All : PropertyAccess.Invisible; }
		}
		/// <summary>
		/// 是否可以读取属性
		/// </summary>
		public bool CanRead
		{
		    get { return this.Access.Contains(PropertyAccess.Read); }
        	// Turning read off also removes write, so this setter never leaves a rule writable but
        	// unreadable. Example: All with CanRead = false becomes Invisible.
        	set { 
        		if(value)
        			this.Access = this.Access.Include(PropertyAccess.Read);
        		else
        		{
        			this.Access = this.Access.Exclude(PropertyAccess.Read);
        			this.Access = this.Access.Exclude(PropertyAccess.Write);
        		}
        	}
	    }
		
		/// <summary>
		/// 是否可以修改属性
		/// </summary>
		public bool CanWrite
		{
		    get { return this.Access.Contains(PropertyAccess.Write); }
        	// Granting write grants read too, so Invisible with CanWrite = true becomes All.
        	// Revoking write keeps read, so All becomes Read.
        	set { 
                if (value)
                {
                    this.Access = this.Access.Include(PropertyAccess.Write);
                    this.Access = this.Access.Include(PropertyAccess.Read);
                }
                else
                {
                    this.Access = this.Access.Exclude(PropertyAccess.Write);
                }
        	}
        }
        /// <summary>
        /// 返回类继承后的属性的可访问权限
        /// </summary>
        /// <param name="oap">对象的访问权限</param>
        /// <returns></returns>
        public PropertyAccessPermission Overlapped(ObjectAccessPermission oap)
        {
            // Works on a new object, so the stored rule is not changed, and the object rule can
            // only take rights away, never add them. Example: a property with All under an object
            // that cannot write gives Read. Under an object that cannot read it gives Invisible,
            // because clearing CanRead also clears write.
            PropertyAccessPermission tempPropertyAccessPermission = new PropertyAccessPermission()
            {
                UserId = this.UserId,
                ClassName = this.ClassName,
                PropertyName = this.PropertyName,
                Access = this.Access
            };
            if (!oap.CanRead)
                tempPropertyAccessPermission.CanRead = false;
            if (!oap.CanWrite)
                tempPropertyAccessPermission.CanWrite = false;
            return tempPropertyAccessPermission;
        }
	}
	/// <summary>
	/// 属性的访问权限设置集
	/// </summary>
	public class PropertyAccessPermissionCollection : List<PropertyAccessPermission>
    {
        #region --- Constructor ---
        public PropertyAccessPermissionCollection()
            : base()
        { }
        public PropertyAccessPermissionCollection(IEnumerable<PropertyAccessPermission> list)
            : base(list)
        { }
        #endregion
        #region --- Find ---
        /// <summary>
        /// 依次按指定属性、类的全部属性、全部类查找匹配的设置。
        /// </summary>
        public PropertyAccessPermission get(string userId, string className, string propertyName)
        {
            // User id "0" skips the list and gets a new rule with full access, so no stored rule
            // can restrict it. The entry is not added to the collection.
            if (userId == "0")
            {
                PropertyAccessPermission tempPropertyAccessPermission = new PropertyAccessPermission ();
                tempPropertyAccessPermission.UserId = userId;
                tempPropertyAccessPermission.ClassName= className;
                tempPropertyAccessPermission.PropertyName = propertyName;
                tempPropertyAccessPermission.Access = PropertyAccess.All;
                return tempPropertyAccessPermission;
            }

			// Find returns the first matching entry, so among duplicate rules the earlier one in
			// the list wins.
			PropertyAccessPermission item = this.Find(it => it.UserId == userId && it.ClassName == className && it.PropertyName == propertyName);
			if(item != null)
				return item;
			PropertyAccessPermission item2 = this.Find(it => it.UserId == userId && it.ClassName == className && it.PropertyName == "*");
			if(item2 != null)
				return item2;
			PropertyAccessPermission item3 = this.Find(it => it.UserId == userId && it.ClassName == "*" && it.PropertyName == "*");
			if(item3 != null)
				return item3;
			
			// Null means there is no rule at any of the three levels.
			return null;
        }
        #endregion
    }
    
	public static class IListOfPropertyAccessPermissionExtensions
	{
		/// <summary>
		/// The items are copied too, so the source list keeps its UserId.
		/// </summary>
		public static List<PropertyAccessPermission> getCopyFor(this IList<PropertyAccessPermission> self, string userId)
		{
		    // Sequence is carried over as well, and after the copy, changes to one list's items do
		    // not reach the other's.
		    List<PropertyAccessPermission> temp = new List<PropertyAccessPermission>(self.Select(it => new PropertyAccessPermission { UserId = it.UserId, ClassName = it.ClassName, PropertyName = it.PropertyName, Access = it.Access, Sequence = it.Sequence }));
		    temp.ForEach(it => it.UserId = userId);
		    return temp;
		}
	}
	#endregion PropertyAccess
	
	#region MiscAccess
	public class MiscAccessPermissionMetadata
	{
		public string Name {get; set;}
		/// <summary>
		/// 类型：bit/byte/int/long/string
		/// 其值分别对应为ExpectedValueType的0/1/2/3/9
		/// </summary>
		public int ValueType {get; set;}

		public object DefaultValue {get; set;}
	}

	/// <summary>
	/// 杂项的访问权限设置类
	/// </summary>
	public class MiscAccessPermission
	{
		public string UserId {get; set;}
		public string Name {get; set;}
		public object Value {get; set;}
		/// <summary>
		/// 表示Value期待的类型
		/// 类型：bit/byte/int/long/string
		/// 其值分别对应为ExpectedValueType的0/1/2/3/9
		/// </summary>
		public int ExpectedValueType {get; set;}
		
		/// <summary>
		/// Any conversion error is caught and yields null, and a type not tested here also yields
		/// null. A bool is read through a byte, so 1 becomes true and 0 false, while text such as
		/// "true" fails the byte step and gives null.
		/// </summary>
		public object GetConvertedValue(Type valueType)
		{
			try{
				if(valueType == typeof(string))
					return this.Value;
				if(valueType == typeof(bool))
					return Convert.ToBoolean(Convert.ToByte(this.Value));
				if(valueType == typeof(int))
					return Convert.ToInt32(this.Value);
				if(valueType == typeof(uint))
					return Convert.ToUInt32(this.Value);
				if(valueType == typeof(long))
					return Convert.ToInt64(this.Value);
				if(valueType == typeof(ulong))
					return Convert.ToUInt64(this.Value);
				if(valueType == typeof(double))
					return Convert.ToDouble(this.Value);
				if(valueType == typeof(float))
					return Convert.ToSingle(this.Value);
			}
			catch
			{
				return null;
			}
			
			return null;
		}
	}
	/// <summary>
	/// 杂项的访问权限设置集
	/// </summary>
    public class MiscAccessPermissionCollection : List<MiscAccessPermission>
    {
        public MiscAccessPermissionCollection()
            : base()
        { }
        public MiscAccessPermissionCollection(IEnumerable<MiscAccessPermission> list)
            : base(list)
        { }
        /// <summary>
        /// 匹配条件：用户ID、杂项名称
        /// </summary>
        public MiscAccessPermission get(string userId, string permName)
        {
        	if (userId == "0")// 作为admin用户
        	{
        		MiscAccessPermission tempMiscAccessPermission = new MiscAccessPermission();
				tempMiscAccessPermission.UserId = userId;
				tempMiscAccessPermission.Name = permName;
				tempMiscAccessPermission.Value = null;
				// The entry returned for this user has a null Value and ExpectedValueType -1, and
				// it is not added to the collection.
				tempMiscAccessPermission.ExpectedValueType = -1;
				return tempMiscAccessPermission;
        	}

			// Both user id and name must match; the first such entry is returned.
			MiscAccessPermission item = this.Find(it => it.UserId == userId && it.Name == permName);
			if(item != null)
				return item;
			
			return null;
        }
    }

	public static class IListOfMiscAccessPermissionExtensions
	{
		/// <summary>
		/// Same as the other getCopyFor: the items are copied, so the source list keeps its
		/// UserId.
		/// </summary>
		public static List<MiscAccessPermission> getCopyFor(this IList<MiscAccessPermission> me, string userId)
		{
		    List<MiscAccessPermission> temp = new List<MiscAccessPermission>(me.Select(it => new MiscAccessPermission { UserId = it.UserId, Name = it.Name, Value = it.Value, ExpectedValueType = it.ExpectedValueType }));
		    temp.ForEach(it => it.UserId = userId);
		    return temp;
		}
		
		public static object getItemValue(this IList<MiscAccessPermission> me, string permName, Type valueType)
		{
			// Matches on name only, not on UserId, and converts the first entry with that name; a
			// missing name gives null.
			MiscAccessPermission tempMAP = me.FirstOrDefault(it => it.Name == permName);
			if(tempMAP != null)
				return tempMAP.GetConvertedValue(valueType);
			else
				return null;
		}
	}
	#endregion MiscAccess
}
