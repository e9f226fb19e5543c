/*
 * Signature for handlers of navigator button click events.
 */
namespace GalvaDor.Components
{
    public delegate void PagingNavigatorButtonClickEventHandler(object sender, PagingNavigatorButtonClickEventArgs e);
}
