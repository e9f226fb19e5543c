/*
 * Selection mode by standard or coefficient, for score or for price.
 */
namespace GalvaDor.Core
{
    public enum SelectMode
    {
        无 = 0,
        标准得分 = 1,
        系数得分 = 2,
        标准价格 = 3,
        系数价格 = 4,
    }
}
