/*
 * Marks columns as plain or integer for QueryColumnOperand; rendering ignores it.
 */
namespace GalvaDor.Database.Query.Model
{
    public enum DbColumnType
    {
        Normal,
        Integer
    }
}
