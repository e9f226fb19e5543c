/*
 * Client category record holding an Id and a Name. Its equality builds on CoreObject's: two
 * categories are equal only when the base comparison succeeds and their Names also match. Clone
 * copies just these two fields, and ToString joins them with a hyphen.
 */
namespace GalvaDor.Core
{
    /// <summary>
    /// 
    /// </summary>
    public class ClientCategory : CoreObject
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ClientCategory(string id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override CoreObject Clone()
        {
            return new ClientCategory(Id, Name);
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("编号")]
        public override string Id { get; set; }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("名称")]
        public string Name { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public static readonly string DefaultName = "新建客户分组...";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The base comparison must pass first, and Name is checked only on top of it, so
            // equality here is never looser than CoreObject's.
            bool result = base.Equals(obj);
            if (result)
            {
                if (object.ReferenceEquals(obj, this))
                {
                    return true;
                }
                ClientCategory other = obj as ClientCategory;
                // object.Equals treats two null Names as equal and a single null Name as unequal.
                return object.Equals(other.Name, this.Name);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash comes from the base alone, which fits Equals: categories equal here are
            // also equal under the base check, while categories that differ only by Name may share
            // a hash.
            return base.GetHashCode();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For example, Id "01" and Name "A" give "01-A".
            return string.Format("{0}-{1}", Id, Name);
        }
    }
}
