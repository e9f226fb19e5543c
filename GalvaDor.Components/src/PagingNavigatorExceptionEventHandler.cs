/*
 * Signature for handlers receiving PagingNavigatorExceptionEventArgs from the navigator.
 */
namespace GalvaDor.Components
{
    public delegate void PagingNavigatorExceptionEventHandler(object sender, PagingNavigatorExceptionEventArgs e);
}
