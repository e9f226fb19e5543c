/*
 * Lists the navigator button roles: page moves, reload, or Custom.
 */
namespace GalvaDor.Components
{
    public enum PagingNavigatorButtonType
    {
        Custom, FirstPage, PrevPage, NextPage, LastPage, Reload
    }
}
