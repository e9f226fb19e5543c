namespace GalvaDor.Core
{
	/// <summary>
	/// Access方式
	/// </summary>
	public enum PropertyAccess
	{
		/// <summary>
		/// 不可见
		/// 不可读
		/// 不可修改
		/// </summary>
	    Invisible = 0, // 0

		/// <summary>
		/// 可读
		/// </summary>
	    Read = 1, // 1
	    
		/// <summary>
		/// 可修改
		/// </summary>
	    Write = 2, // 2

		/// <summary>
		/// 读写
		/// </summary>
	    All = Read | Write // 3
	}
	
	/// <summary>
	/// PropertyAccess的扩展类，用来实现Flags的方法
	/// </summary>
	public static class PropertyAccessExtentions
	{
	    /// <summary>
	    /// Checks that every bit of flag is set, so Contains(All) needs both Read and Write.
	    /// Contains(Invisible) is always true, because 0 has no bits to check.
	    /// </summary>
	    public static bool Contains(this PropertyAccess value, PropertyAccess flag)
	    {
	        return (value & flag) == flag;
	    }
	
	    /// <summary>
	    /// Adds the bits, for example Read | Write = All (1 | 2 = 3).
	    /// </summary>
	    public static PropertyAccess Include(this PropertyAccess value, PropertyAccess flag)
	    {
	        return (value | flag);
	    }
	
	    /// <summary>
	    /// Removes the bits, for example All &amp; ~Write = Read (3 &amp; ~2 = 1).
	    /// </summary>
	    public static PropertyAccess Exclude(this PropertyAccess value, PropertyAccess flag)
	    {
	        return value & ~flag;
	    }
	}
}
